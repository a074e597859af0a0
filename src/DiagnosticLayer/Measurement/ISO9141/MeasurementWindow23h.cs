/*
 * Turns one ECU measurement frame, given as space-separated text, into actuator status,
 * speed-signal, input and voltage properties that raise PropertyChanged when they change. The
 * MeasurementWindow setter trims the text and checks the "F4" header. It then hands the text to
 * SetData, which fills the properties and sets DataIsValid to true. A rejected or failing frame
 * goes through ResetData instead, which restores the "no data" defaults.
 */
using System;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{	public class MeasurementWindow23h : INotifyPropertyChanged
	{
        private bool bDataIsValid;
        /// <summary>
        /// Holds the trimmed text of the last changed frame; a frame that SetData rejects stays
        /// stored here, and only an exception in the MeasurementWindow setter clears it.
        /// </summary>
        private string strECUMeasurementWindow;
        private int iAktorStatus;
        private bool bIsAktorStatusOK;
        private bool bIsdSOK;
        private bool bIsMVInputActive;
        private double dVoltageIgr1;
        private double dVoltageIgr2;

		public MeasurementWindow23h()
		{
            DataIsValid = false;
            strECUMeasurementWindow = string.Empty;
            // Puts AktorStatus at 255 instead of the field default 0, so a new object shows the
            // same values as after a rejected frame.
            ResetData();
		}

        /// <summary>
        /// Reads the stored frame by position: index 1 is the actuator status, 2 and 3 together the
        /// input word, 8 and 9 the voltages and 10 the speed signal. Properties change one by one,
        /// so listeners may see a mix of old and new values until DataIsValid turns true at the
        /// end.
        /// </summary>
        private void SetData()
        {
            try
            {
                string[] substrings = strECUMeasurementWindow.Split(' ');
                // Exactly eleven fields are required; a double space adds an empty field, the
                // count fails and everything is reset.
                if (substrings != null && substrings.Length == 11)
                {
                    AktorStatus = Converter.strHex2Int32(substrings[1], Endian.big);
                    // Only 0x00, 0x20, 0x30 and 0x80 count as OK; any other code, including the
                    // reset value 255, sets IsAktorStatusOK to false.
                    switch (AktorStatus)
                    {
                        case 0x00:
                            // no error
                            IsAktorStatusOK = true;
                            break;
                        case 0x20:
                            // no error
                            IsAktorStatusOK = true;
                            break;
                        case 0x30:
                            // no error
                            IsAktorStatusOK = true;
                            break;
                        case 0x80:
                            // no error
                            IsAktorStatusOK = true;
                            break;
                        default:
                            // error
                            IsAktorStatusOK = false;
                            break;

                    }
                    int raw = Converter.strHex2Int32(substrings[10], Endian.big);
                    if (raw == 0)
                    {// drehzahlsignal ist nicht ok
                        IsdSOK = false;
                    }
                    else
                    {// drehzahlsignal ok
                        IsdSOK = true;
                    }

                    // The two fields are joined before conversion, so "00" and "01" become "0001"
                    // and the input is active; only both fields zero leave it passive.
                    raw = Converter.strHex2Int32(substrings[2] + substrings[3], Endian.big);

                    if (raw != 0)
                    {// eingang ist active
                        IsMVInputActive = true;
                    }
                    else
                    {// eingang ist passiv
                        IsMVInputActive = false;
                    }

                    int temp = Converter.strHex2Int32(substrings[8], Endian.big);
                    int temp2 = Converter.strHex2Int32(substrings[9], Endian.big);

                    // Dividing by 100.0 keeps the fraction: a converted 1234 gives 12.34, where
                    // integer division would give 12.
                    VoltageIgr1 = temp / 100.0;
                    VoltageIgr2 = temp2 / 100.0;
                    DataIsValid = true;

                }
                else
                {
                    // Wrong field count: values fall back to defaults and DataIsValid becomes
                    // false, but the frame text is kept.
                    ResetData();
                }
            }
            catch (Exception ex)
            {
                // A conversion that throws part way leaves some properties already changed;
                // ResetData overwrites them all so no partial frame stays visible.
                Logger logger = new Logger();
                logger.Log(ex);
                ResetData();
            }
        }

        private void ResetData()
        {
            DataIsValid = false;
            IsAktorStatusOK = false;
            AktorStatus = 255;
            IsdSOK = false;
            IsMVInputActive = false;
            VoltageIgr1 = 0;
            VoltageIgr2 = 0;
        }

        /// <summary>
        /// Each property setter writes its field and raises PropertyChanged only when the value
        /// differs, so a repeated identical frame produces no notifications.
        /// </summary>
        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set
            {
                if (bDataIsValid != value)
                {
                    bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

        public bool IsAktorStatusOK
        {
            get { return bIsAktorStatusOK; }
            set
            {
                if (bIsAktorStatusOK != value)
                {
                    bIsAktorStatusOK = value;
                    SendPropertyChanged("IsAktorStatusOK");
                }
            }
        }

        public int AktorStatus
        {
            get { return iAktorStatus; }
            set
            {
                if (iAktorStatus != value)
                {
                    iAktorStatus = value;
                    SendPropertyChanged("AktorStatus");
                }
            }
        }

        public bool IsdSOK
        {
            get { return bIsdSOK; }
            set
            {
                if (bIsdSOK != value)
                {
                    bIsdSOK = value;
                    SendPropertyChanged("IsdSOK");
                }
            }
        }

        public bool IsMVInputActive
        {
            get { return bIsMVInputActive; }
            set
            {
                if (bIsMVInputActive != value)
                {
                    bIsMVInputActive = value;
                    SendPropertyChanged("IsMVInputActive");
                }
            }
        }

        public double VoltageIgr1
        {
            get { return dVoltageIgr1; }
            set
            {
                if (dVoltageIgr1 != value)
                {
                    dVoltageIgr1 = value;
                    SendPropertyChanged("VoltageIgr1");
                }
            }
        }

        public double VoltageIgr2
        {
            get { return dVoltageIgr2; }
            set
            {
                if (dVoltageIgr2 != value)
                {
                    dVoltageIgr2 = value;
                    SendPropertyChanged("VoltageIgr2");
                }
            }
        }

        /// <summary>
        /// The untrimmed value is compared with the stored trimmed text, and the trimmed text is
        /// stored before the header check. No PropertyChanged is raised for MeasurementWindow
        /// itself.
        /// </summary>
        public string MeasurementWindow
        {
            get { return strECUMeasurementWindow; }
            set
            {
                try
                {
                    if (strECUMeasurementWindow != value)
                    {
                        strECUMeasurementWindow = value.Trim();
                        // A null value throws at Trim and text shorter than two characters throws
                        // at Substring; both end in the catch below with the text cleared.
                        if (strECUMeasurementWindow.Substring(0, 2) == "F4")
                        {
                            SetData();
                        }
                        else
                        {
                            ResetData();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger logger = new Logger();
                    logger.Log(ex);
                    strECUMeasurementWindow = string.Empty;
                    ResetData();
                }
            }
        }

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
    }
}
