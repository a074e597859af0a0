/*
 * Decodes a 13-token hex frame that begins with F4 into an actuator status, a download flag, input
 * and output activity and two voltages, and exposes them as change-notifying properties. Assigning
 * MeasurementWindow drives everything. The setter trims the text and checks the F4 prefix. It then
 * calls SetData, which checks the token count and fills the properties, or ResetData, which
 * restores the defaults and clears DataIsValid. Exceptions in the setter or in parsing are logged
 * and end in a reset.
 */
using System;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// Diagnostic function FI-zirk: Messfenster 1 (46h)
    /// </summary>
    public class MeasurementWindow46h : INotifyPropertyChanged
    {
        #region Fields
        private bool bDataIsValid;//Data is valid
        private string strECUMeasurementWindow; //measurement window/Messfenster
        private int iAktorStatus; //B1:aktivierte Zustaende: comment: 0, 20h, 30h(48) or 80h
        private bool bIsAktorStatusOK;

        private bool bIsdSOK; //B10: dSO (=0 kein SW-Download: comment: B10: dSO = 0 no SW-Download)
        private bool bIsMVInputActive; //B2_B3:comment: Eingaenge aktiv: all bits zero
        private bool bIsMVOutputActive; //B11_B12:Ausgaenge aktiv: 
        private Double dVoltageIgr1; //B8: Hilfsvariable U1_igr, U1 is zirkulare igr-Spannung o.a. Form: Einheit 0,01V
        private Double dVoltageIgr2; //B9
        #endregion

        #region Constructor
        /// <summary>
        /// Because the window starts empty, the first assignment of any other string counts as a
        /// change and is parsed.
        /// </summary>
        public MeasurementWindow46h()
        {
            DataIsValid = false;
            strECUMeasurementWindow = string.Empty;
            ResetData();
        }

        #endregion

        #region Private Member
        /// <summary>
        /// Expects exactly 13 space-separated tokens; the caller has already checked that the text
        /// starts with F4. Tokens 1, 2 and 3, 8, 9, 10, 11 and 12 are read, and the others are
        /// ignored. Every value goes through its property setter, so each change notifies
        /// listeners, and DataIsValid is set last, once all values are in place.
        /// </summary>
        private void SetData()
        { 
            try
            {
                string[] sParts = strECUMeasurementWindow.Split(' ');
                if (sParts!= null && sParts.Length == 13)
                {
                    AktorStatus = Converter.strHex2Int32(sParts[1], Endian.big);
                    // Only 0x00, 0x20, 0x30 and 0x80 count as OK. Any other code, such as 0x10, is
                    // still stored in AktorStatus, but IsAktorStatusOK becomes false.
                    switch (AktorStatus)
                    {
                        case 0:
                            IsAktorStatusOK = true;
                            break;
                        case 32: //20 hexa
                            IsAktorStatusOK = true;
                            break;
                        case 48: //30 hexa
                            IsAktorStatusOK = true;
                            break;
                        case 128://80 hexa
                            IsAktorStatusOK = true;
                            break;
                        default:
                            IsAktorStatusOK = false;
                            break;
                    }
                    // Any nonzero byte in token 10 makes IsdSOK true; zero makes it false.
                    int iTemp = Converter.strHex2Int32(sParts[10], Endian.big);
                    if (iTemp == 0)
                        IsdSOK = false;
                    else
                        IsdSOK = true;
                    // Tokens 2 and 3, and tokens 11 and 12, are each joined into one 16-bit value.
                    // Any set bit makes the inputs, or the outputs, count as active.
                    int iTemp1 = Converter.strHex2Int32(sParts[2] + sParts[3], Endian.big);
                    int iTemp2 = Converter.strHex2Int32(sParts[11] + sParts[12], Endian.big);
                    if (iTemp1!=0)
                        IsMVInputActive=true;
                    else 
                        IsMVInputActive = false;
                    if (iTemp2 != 0)
                        IsMVOutputActive = true;
                    else
                        IsMVOutputActive = false;

                    //converting Voltage1&2 igr values
                    int iTemp3=Converter.strHex2Int32(sParts[8],Endian.big);//igrIn
                    int iTemp4 = Converter.strHex2Int32(sParts[9], Endian.big);//igrOut
                    // Tokens 8 and 9 count in 0.01 V steps, so a raw 200 becomes 2.00. Dividing by
                    // 100.0 keeps the fraction, which integer division would drop.
                    VoltageIgr1 = iTemp3/100.0;
                    VoltageIgr2 = iTemp4 / 100.0;
                    DataIsValid = true;
                }//if statement is ended here
                else
                {
                    //There is some problem with the length of the command or data
                    ResetData();
                }
            }
            catch(Exception ex)
            {
              // A token that is not valid hex lands here; the error is logged and all values are
              // reset.
              Logger l=new Logger();
              l.Log(ex);
              ResetData();
            }
        }
        /// <summary>
        /// Restores the defaults through the setters, so listeners see each change. AktorStatus
        /// becomes 0xFF, which is none of the four accepted codes and matches IsAktorStatusOK being
        /// false.
        /// </summary>
        private void ResetData()
        {
            DataIsValid = false;
            IsAktorStatusOK = false;
            AktorStatus = 0xFF;
            IsdSOK = false;
            IsMVInputActive = false;
            IsMVOutputActive = false;
            VoltageIgr1 = 0;
            VoltageIgr2 = 0;

        }
        #endregion
        #region Public Member
        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }
            set
            {
                // Notifies only on a real change, so a second reset in a row fires nothing.
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    this.SendPropertyChanged("DataIsValid");
                }
            }
        }
        public bool IsAktorStatusOK
        {
            get
            {
                return this.bIsAktorStatusOK;
            }
            set
            {
                if (this.bIsAktorStatusOK != value)
                {
                    this.bIsAktorStatusOK = value;
                    this.SendPropertyChanged("IsAktorStatusOK");
                }
            }
        }
        public int AktorStatus
        {
            get
            {
                return this.iAktorStatus;
            }
            set
            {
                if ((this.iAktorStatus != value))
                {
                    this.iAktorStatus = value;
                    this.SendPropertyChanged("AktorStatus");
                }
            }
        }
        public bool IsdSOK
        {
            get
            {
                return this.bIsdSOK;
            }
            set
            {
                if (this.bIsdSOK != value)
                {
                    this.bIsdSOK = value;
                    this.SendPropertyChanged("IsdSOK");
                }
            }
        }
        public bool IsMVInputActive
        {
            get
            {
                return this.bIsMVInputActive;
            }
            set
            {
                if (this.bIsMVInputActive != value)
                {
                    this.bIsMVInputActive = value;
                    this.SendPropertyChanged("IsMVInputActive");
                }
            }
        }
        public bool IsMVOutputActive
        {
            get
            {
                return this.bIsMVOutputActive;
            }
            set
            {
                if (this.bIsMVOutputActive != value)
                {
                    this.bIsMVOutputActive = value;
                    this.SendPropertyChanged("IsMVOutputActive");
                }
            }
        }

        public Double VoltageIgr1
        {
            get
            {
                return this.dVoltageIgr1;
            }
            set
            {
                if ((this.dVoltageIgr1 != value))
                {
                    this.dVoltageIgr1 = value;
                    this.SendPropertyChanged("VoltageIgr1");
                }
            }
        }
        public Double VoltageIgr2
        {
            get
            {
                return this.dVoltageIgr2;
            }
            set
            {
                if ((this.dVoltageIgr2 != value))
                {
                    this.dVoltageIgr2 = value;
                    this.SendPropertyChanged("VoltageIgr2");
                }
            }
        }

        /// <summary>
        /// An unchanged string is skipped. Otherwise the trimmed text is stored and parsed only if
        /// it starts with F4. A null value makes Trim throw, and a string shorter than two
        /// characters makes Substring throw; both are caught, the stored window is emptied and the
        /// data reset. No PropertyChanged is raised for MeasurementWindow itself.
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
                    if (this.strECUMeasurementWindow != value)
                    {
                        this.strECUMeasurementWindow = value.Trim();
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
                    Logger l = new Logger();
                    l.Log(ex);
                    strECUMeasurementWindow = string.Empty;
                    ResetData();
                }
            }
        }// public string MeasurementWindow
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region SendPropertyChanged
        /// <summary>
        /// Raises PropertyChanged for the named property only when at least one handler is
        /// attached.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private void SendPropertyChanged(String value)
        {
            NotifyPropertyChanged(value);
        }
        #endregion
    }
}
