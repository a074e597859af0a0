/*
 * Decodes a 20-token hex text frame into supply voltages, three temperatures, three speed-sensor
 * OK/ERROR texts and a set of faulty temperature-sensor indices, raising property-change events
 * for listeners. Setting MeasurementWindow starts the work: a trimmed text beginning with F4 goes
 * to SetData. Another prefix, a token count other than 20 or a thrown exception goes to ResetData.
 * SetData writes into measurement objects created by ResetData, which the constructor calls first.
 * Each two-token number here is read as one 16-bit hex value.
 */
using System;
using System.Collections;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    ///  Class for modeling the measurement window 22h e.g. for "Intarder"
    /// </summary>
    public class MeasurementWindow22h : INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// Last trimmed frame text, used to skip parsing an unchanged frame again.
        /// </summary>
        private string strECUMeasurementWindow;
        private MeasurementValue objSupplyVoltage;
        private MeasurementValue objMinSupplyVoltage;
        private MeasurementValue objTemperature;
        private MeasurementValue objTemperatureMaxInCycle;
        private MeasurementValue objTemperatureMax;

        /// <summary>
        /// Holds the indices of the set bits, 0 to 7, in token 6 of the last decoded frame.
        /// </summary>
        private TemperatureSensorState objTemperatureState;

        /// <summary>
        /// The speed sensors carry only OK or ERROR text, taken from bit 7 of their tokens.
        /// </summary>
        private MeasurementString objSpeedSensorN1;
        private MeasurementString objSpeedSensorN2;
        private MeasurementString objSpeedSensorN3;

        private bool bDataIsValid;
        #endregion

        
        /// <summary>
        /// Constructor for the measurement window object
        /// </summary>
        public MeasurementWindow22h()
        {
            strECUMeasurementWindow = string.Empty;
            // Creates the objects SetData writes into; SetData has no null checks of its own.
            ResetData();
        }

        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }

            set
            {
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }
          
        /// <summary>
        /// Property to read/write the datafrom/to the object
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
                  // Compared against the stored trimmed text, so identical input with surrounding
                  // whitespace is parsed again.
                  if (this.strECUMeasurementWindow != value)
                  {
                     // Null input throws here and input shorter than two characters throws in
                     // Substring; both end in the catch below.
                     this.strECUMeasurementWindow = value.Trim(); ;

                     if (this.strECUMeasurementWindow.Substring(0, 2) == "F4" )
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
                  // Also catches format errors from Convert.ToInt32 inside SetData; readings
                  // written before the error are replaced by the reset.
                  Logger objLogger = new Logger();
                  objLogger.Log(pException);
                  ResetData();
               }
            }
        }

        /// <summary>
        /// ECU supply voltage
        /// </summary>
        public MeasurementValue SupplyVoltage
        {
           get { return objSupplyVoltage; }
           set
           {
              if (objSupplyVoltage != value)
              {
                  this.objSupplyVoltage = value;
                  SendPropertyChanged("SupplyVoltage");
              }
           }
        }

        /// <summary>
        /// ECU minimum supply voltage
        /// </summary>
        public MeasurementValue MinSupplyVoltage
        {
            get { return objMinSupplyVoltage; }
            set
            {
                if (objMinSupplyVoltage != value)
                {
                    objMinSupplyVoltage = value;
                    SendPropertyChanged("MinSupplyVoltage");
                }
            }
        }

        /// <summary>
        /// Intarder temperature
        /// </summary>
        public MeasurementValue Temperature
        {
           get { return objTemperature; }
           set
           {
              if (objTemperature != value)
              {
                  objTemperature = value;
                  SendPropertyChanged("Temperature");
              }
           }
        }

        /// <summary>
        /// Intarder maximum temperature in the current cycle
        /// </summary>
        public MeasurementValue TemperatureMaxInCycle
        {
            get { return objTemperatureMaxInCycle; }
            set
            {
                if (objTemperatureMaxInCycle != value)
                {
                    objTemperatureMaxInCycle = value;
                    SendPropertyChanged("TemperatureMaxInCycle");
                }
            }
        }

        /// <summary>
        /// Intarder maximum temperature
        /// </summary>
        public MeasurementValue TemperatureMax
        {
            get { return objTemperatureMax; }
            set
            {
                if (objTemperatureMax != value)
                {
                    objTemperatureMax = value;
                    SendPropertyChanged("TemperatureMax");
                }
            }
        }

        /// <summary>
        /// Sensor state
        /// </summary>
        public TemperatureSensorState TemperatureState
        {
            get 
            {
                return this.objTemperatureState;
            }
            set
            {
                if (this.objTemperatureState != value)
                {
                    this.objTemperatureState = value;
                    SendPropertyChanged("TemperatureState");
                }
            }
        }

        /// <summary>
        /// Engine speed sensor N1
        /// </summary>
        public MeasurementString SpeedSensorN1
        {
            get { return objSpeedSensorN1; }
            set
            {
                if (objSpeedSensorN1 != value)
                {
                    objSpeedSensorN1 = value;
                    SendPropertyChanged("SpeedSensorN1");
                }
            }
        }

        /// <summary>
        /// Engine speed sensor N2
        /// </summary>
        public MeasurementString SpeedSensorN2
        {
            get { return objSpeedSensorN2; }
            set
            {
                if (objSpeedSensorN2 != value)
                {
                    objSpeedSensorN2 = value;
                    SendPropertyChanged("SpeedSensorN2");
                }
            }
        }

        /// <summary>
        /// Retarder speed sensor N3
        /// </summary>
        public MeasurementString SpeedSensorN3
        {
            get { return objSpeedSensorN3; }
            set
            {
                if (objSpeedSensorN3 != value)
                {
                    objSpeedSensorN3 = value;
                    SendPropertyChanged("SpeedSensorN3");
                }
            }
        }

        /// <summary>
        /// Fields are replaced directly, so the only event raised here is DataIsValid changing from
        /// true to false; TemperatureState starts again with an empty list.
        /// </summary>
        private void ResetData()
        {
            objSupplyVoltage = new MeasurementValue();
            objMinSupplyVoltage = new MeasurementValue();
            objTemperature = new MeasurementValue();
            objTemperatureMaxInCycle = new MeasurementValue();
            objTemperatureMax = new MeasurementValue();
            
            objTemperatureState = new TemperatureSensorState();

            objSpeedSensorN1 = new MeasurementString();
            objSpeedSensorN2 = new MeasurementString();
            objSpeedSensorN3 = new MeasurementString();

            this.DataIsValid = false;
        }

        
         private void SetData()
         {
            // Token 0 is the F4 header; a doubled space yields an empty token and the count no
            // longer matches 20.
            string[] strMeasurementValueList = strECUMeasurementWindow.Split(' ');

            if ((strMeasurementValueList != null) && (strMeasurementValueList.Length == 20))
            {
                // Tokens 1 and 2 form one hex number, token 1 high: 01 and 18 give 0x0118 = 280,
                // stored with scaling 10.
                int iSup = Convert.ToInt32(strMeasurementValueList[1] + strMeasurementValueList[2], 16); 

                /* Spannung in Volt */
                SupplyVoltage.Value = iSup;
                SupplyVoltage.DisplayScaling = 10;  
                SupplyVoltage.Unit = "V";           
                this.SupplyVoltage.State = MeasurementValueState.Value;

                // A raw zero is published as NotAvailable rather than as a value; the same rule
                // applies to each numeric reading below.
                if (SupplyVoltage.Value == 0)
                    SupplyVoltage.State = MeasurementValueState.NotAvailable;

                // The minimum voltage is built from tokens 15 and 16 in the same way.
                int iSupMin = Convert.ToInt32(strMeasurementValueList[15] + strMeasurementValueList[16], 16); /* erst 15.10.2012 auf Basis neuer SW */

                /* Spannung in Volt */
                MinSupplyVoltage.Value = iSupMin;
                MinSupplyVoltage.DisplayScaling = 10;
                MinSupplyVoltage.Unit = "V";
                this.MinSupplyVoltage.State = MeasurementValueState.Value;

                if (MinSupplyVoltage.Value == 0)
                    MinSupplyVoltage.State = MeasurementValueState.NotAvailable;


                // Token 6 is a bit field; set bits here do not mark the other readings Faulty.
                BitArray objTempSens = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[6], Endian.big));

                // Each of bits 0 to 7 adds or removes its own index in the existing state object,
                // so the list follows the latest frame and raises StateList changes only when
                // membership changes.
                for (int i = 0; i < 8; i++)
                {
                    if (objTempSens[i] == true)
                    {
                        this.TemperatureState.SetValue(i);
                    }
                    else
                    {
                        this.TemperatureState.ResetValue(i);
                    }
                }

                /* Temperatur in Grad Celsius */
                int iTemp = Convert.ToInt32(strMeasurementValueList[7] + strMeasurementValueList[8], 16); /* erst 15.10.2012 auf Basis neuer SW */
                // Tokens 7 and 8 form the temperature as one hex number; for example, 00 and 5A
                // give 90.
                Temperature.Value = iTemp;
                Temperature.DisplayScaling = 0;
                Temperature.Unit = "°C";
                this.Temperature.State = MeasurementValueState.Value;

                if (Temperature.Value == 0)
                    Temperature.State = MeasurementValueState.NotAvailable;

                // The in-cycle maximum comes from tokens 11 and 12 and the absolute maximum from
                // tokens 13 and 14, both decoded like the temperature above.
                int iTempMax = Convert.ToInt32(strMeasurementValueList[11] + strMeasurementValueList[12], 16); /* erst 15.10.2012 auf Basis neuer SW */

                /* Temperatur in Grad Celsius */
                TemperatureMaxInCycle.Value = iTempMax;
                TemperatureMaxInCycle.DisplayScaling = 0;
                TemperatureMaxInCycle.Unit = "°C";
                this.TemperatureMaxInCycle.State = MeasurementValueState.Value;

                if (TemperatureMaxInCycle.Value == 0)
                    TemperatureMaxInCycle.State = MeasurementValueState.NotAvailable;

                int iTempAbMax = Convert.ToInt32(strMeasurementValueList[13] + strMeasurementValueList[14], 16); /* erst 15.10.2012 auf Basis neuer SW */

                /* Temperatur in Grad Celsius */
                TemperatureMax.Value = iTempAbMax;
                TemperatureMax.DisplayScaling = 0;
                TemperatureMax.Unit = "°C";
                this.TemperatureMax.State = MeasurementValueState.Value;

                if (TemperatureMax.Value == 0)
                    TemperatureMax.State = MeasurementValueState.NotAvailable;


                // Tokens 3, 4 and 5 each hold one speed sensor's status; only bit 7 is read, set
                // meaning ERROR and clear meaning OK.
                BitArray objSpeedSensN1 = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[3], Endian.big));

                if (objSpeedSensN1[7] == true)
                    this.SpeedSensorN1.FromatedValue = "ERROR";
                else
                   this.SpeedSensorN1.FromatedValue = "OK";

                // The State is Value in both cases; the error shows only in the text.
                this.SpeedSensorN1.State = MeasurementValueState.Value;

                BitArray objSpeedSensN2 = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[4], Endian.big));

                if (objSpeedSensN2[7] == true)
                   this.SpeedSensorN2.FromatedValue = "ERROR";
                else
                   this.SpeedSensorN2.FromatedValue = "OK";

                this.SpeedSensorN2.State = MeasurementValueState.Value;

                BitArray objSpeedSensN3 = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[5], Endian.big));
            
                if (objSpeedSensN3[7] == true)
                    this.SpeedSensorN3.FromatedValue = "ERROR";
                else
                    this.SpeedSensorN3.FromatedValue = "OK";

                this.SpeedSensorN3.State = MeasurementValueState.Value;

                // DataIsValid becomes true only after every reading of the 20-token frame is
                // written.
                DataIsValid = true;
            }
            else
            {
                // Any other token count discards all readings.
                ResetData();
            }



         }

         

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Propertychanged handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the thread that set MeasurementWindow.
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
