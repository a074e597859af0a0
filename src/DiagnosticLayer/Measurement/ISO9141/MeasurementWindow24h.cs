/*
 * Decodes an ECU frame of three space-separated fields, whose middle field is a one-byte hex
 * value, into the key states of the PushButtonStates object exposed as GearRangeSelector. The
 * MeasurementWindow setter checks the "F4" header, field count and byte length, maps bits of the
 * byte to keys and sets DataIsValid. A rejected or failing frame replaces GearRangeSelector with a
 * new PushButtonStates and clears DataIsValid.
 */
using System;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{	public class MeasurementWindow24h : INotifyPropertyChanged
	{
        /// <summary>
        /// On a valid frame its keys are changed in place; this class raises no PropertyChanged for
        /// those key changes, only when the whole object is replaced.
        /// </summary>
        private PushButtonStates objGearRangeSelector;
        private string strECUResponse;
        private bool bDataIsValid;

        public event PropertyChangedEventHandler PropertyChanged;

        

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
           NotifyPropertyChanged(value);            
        }

		public MeasurementWindow24h()
		{
            strECUResponse = "";
            objGearRangeSelector = new PushButtonStates();
            DataIsValid = false;
		}
        
        public bool DataIsValid
        {
            get
            {
                return bDataIsValid;
            }

            set
            {
                if (bDataIsValid != value)
                {
                    bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// Replaced with a fresh PushButtonStates on every rejected frame, so holders of the old
        /// instance keep its last key states.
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

        public string MeasurementWindow
        {
            get
            {
                return strECUResponse;
            }


            set
            {
                try
                {
                    if (strECUResponse != value)
                    {
                        strECUResponse = value.Trim();
                        // Empty or one-character text makes Substring throw, and a null value
                        // throws at Trim; the catch below then clears the text.
                        if (strECUResponse.Substring(0, 2) == "F4")
                        {
                            string[] substrings = strECUResponse.Split(' ');

                            // Three fields are required, and only the middle one is decoded.
                            if (substrings != null && substrings.Length == 3)
                            {
                                string strHexValue = substrings[1].Trim();
                                // Longer values are rejected, which keeps the number within one
                                // byte: "3F" passes, "13F" does not. A non-hex pair such as "ZZ"
                                // makes Convert.ToInt32 throw and lands in the catch.
                                if (strHexValue.Length <= 2)
                                {
                                    BitArray objBitArray = Converter.IntToBitArray(Convert.ToInt32(strHexValue, 16));
                                    if (objBitArray[0])
                                        GearRangeSelector.Key1 = SignalStates.Active;
                                    else
                                        GearRangeSelector.Key1 = SignalStates.NotActive;

                                    if (objBitArray[1])
                                        GearRangeSelector.Key2 = SignalStates.Active;
                                    else
                                        GearRangeSelector.Key2 = SignalStates.NotActive;


                                    if (objBitArray[2])
                                        GearRangeSelector.Key3 = SignalStates.Active;
                                    else
                                        GearRangeSelector.Key3 = SignalStates.NotActive;

                                    if (objBitArray[3])
                                        GearRangeSelector.D = SignalStates.Active;
                                    else
                                        GearRangeSelector.D = SignalStates.NotActive;

                                    if (objBitArray[4])
                                        GearRangeSelector.R = SignalStates.Active;
                                    else
                                        GearRangeSelector.R = SignalStates.NotActive;

                                    // Bit 5 sets no key of its own, but it still counts in the N
                                    // test below.
                                    if (objBitArray[6])
                                        GearRangeSelector.NS = SignalStates.Active;
                                    else
                                        GearRangeSelector.NS = SignalStates.NotActive;

                                    if (objBitArray[7])
                                        GearRangeSelector.RS = SignalStates.Active;
                                    else
                                        GearRangeSelector.RS = SignalStates.NotActive;

                                    // N is active only when all eight bits are clear, so "00"
                                    // gives N active with every other key NotActive, while any set
                                    // bit, bit 5 included, makes N NotActive.
                                    if (!objBitArray[0] && !objBitArray[1] && !objBitArray[2] && !objBitArray[3] && !objBitArray[4] && !objBitArray[5] && !objBitArray[6] && !objBitArray[7])
                                    {
                                        GearRangeSelector.N = SignalStates.Active;
                                    }
                                    else
                                    {
                                        GearRangeSelector.N = SignalStates.NotActive;
                                    }

                                    DataIsValid = true;
                                }
                                else
                                {
                                    // Same fallback as the two branches below: a new empty
                                    // PushButtonStates and DataIsValid false, while the rejected
                                    // text stays in MeasurementWindow.
                                    GearRangeSelector = new PushButtonStates();
                                    DataIsValid = false;
                                }
                               
                            }
                            else
                            {
                                GearRangeSelector = new PushButtonStates();
                                DataIsValid = false;
                            }
                        }
                        else
                        {
                            GearRangeSelector = new PushButtonStates();
                            DataIsValid = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger logger = new Logger();
                    logger.Log(ex);
                    // Clearing the text means MeasurementWindow reads as empty after a failure,
                    // unlike the rejections above, which keep it.
                    strECUResponse = "";
                    GearRangeSelector = new PushButtonStates();
                    DataIsValid = false;
                }
                // Raised at the end of every set, also when the value was unchanged or the frame
                // was rejected, so listeners are notified even when nothing was parsed.
                SendPropertyChanged("MeasurementWindow");
            }
        }
    }
}
