/*
 * Decodes a five-token hex text frame into twelve boolean flags and publishes each through a
 * property that raises a change event only when its value changes. Setting MeasurementWindow
 * drives the work: the trimmed text must start with F4 to reach SetData. Any other prefix, a token
 * count other than five or a thrown exception ends in ResetData, which turns every flag and
 * DataIsValid false. The flags come from tokens 3 and 4 alone.
 */
using System;
using System.Collections;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    ///  Class for modeling the measurement window 21h e.g. for "Adaptive control behaviour"
    /// </summary>
    public class MeasurementWindow21h : INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// True only after a five-token frame has been decoded; ResetData sets it false before the
        /// flags are cleared.
        /// </summary>
        private bool bDataIsValid;
        private string strECUMeasurementWindow;

        /// <summary>
        /// Backing fields for the twelve flags, in the same order as bits 0 to 11 of the decoded
        /// value.
        /// </summary>
        private bool bdRIsControllable;
        private bool bTOELIsControllable;
        private bool bdWIsControllable;
        private bool bTLIsControllable;
        private bool bdNIsControllable;
        private bool bdNEUTRIsControllable;
        private bool bdHSBIsControllable;
        private bool bFBHBIsControllable;
        private bool bMOGAIsControllable;
        private bool bMMRIsControllable;
        private bool bTAAIsControllable;
        private bool bOILLVLIsControllable;
        #endregion

        #region Properties

        /// <summary>
        /// Constructor for the measurement window object
        /// </summary>
        public MeasurementWindow21h()
        {
            // No handler can be attached yet, so these assignments raise no events; they only set
            // up the all-false starting state.
            this.DataIsValid = false;
            strECUMeasurementWindow = string.Empty;            
            ResetData();
        }

        /// <summary>
        /// Sets the internal measurement data based on strECUMeasurementWindow
        /// </summary>
        private void SetData()
        {
            // Splitting on single spaces makes token 0 the F4 header; a doubled space yields an
            // empty token and the count no longer matches five.
            string[] strMeasurementValueList = strECUMeasurementWindow.Split(' ');

            if ((strMeasurementValueList != null) && (strMeasurementValueList.Length == 5))
            {

                // The hex texts of tokens 3 and 4 are concatenated, token 3 first, before
                // conversion; for example, 0F and 00 become the text 0F00.
                BitArray objControllableDataSuppress32 = Converter.IntToBitArray(Converter.strHex2Int32(strMeasurementValueList[3] + strMeasurementValueList[4], Endian.big));

                // Bits 0 to 11 map one to one onto the flags in declaration order; each assignment
                // goes through its property, so only flags that actually change raise an event,
                // and bits 12 and above are not read.
                dRIsControllable = objControllableDataSuppress32[0];
                TOELIsControllable = objControllableDataSuppress32[1];
                dWIsControllable = objControllableDataSuppress32[2];
                TLIsControllable = objControllableDataSuppress32[3];
                dNIsControllable = objControllableDataSuppress32[4];
                dNEUTRIsControllable = objControllableDataSuppress32[5];
                dHSBIsControllable = objControllableDataSuppress32[6];
                FBHBIsControllable = objControllableDataSuppress32[7];
                MOGAIsControllable = objControllableDataSuppress32[8];
                MMRIsControllable = objControllableDataSuppress32[9];
                TAAIsControllable = objControllableDataSuppress32[10];
                OILLVLIsControllable = objControllableDataSuppress32[11];

                // Set after all twelve flags are written, so listeners notified by DataIsValid
                // turning true already see the new flags.
                DataIsValid = true;
            }
            else
            {
                // A wrong token count clears every flag, raising a change event for each flag that
                // was true.
                ResetData();
            }
        }

        /// <summary>
        /// Resets the internal measurement data
        /// </summary>
        private void ResetData()
        {
            // Writing through the properties notifies listeners of each flag that turns false.
            DataIsValid = false;

            dRIsControllable = false;
            TOELIsControllable = false;
            dWIsControllable = false;
            TLIsControllable = false;
            dNIsControllable = false;
            dNEUTRIsControllable = false;
            dHSBIsControllable = false;
            FBHBIsControllable = false;
            MOGAIsControllable = false;
            MMRIsControllable = false;
            TAAIsControllable = false;
            OILLVLIsControllable = false;
        }

        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }

            set
            {
                // Repeated valid frames leave DataIsValid true and raise no further event for it.
                if (this.bDataIsValid != value)
                {
                    this.bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

        /// <summary>
        /// Every flag property follows this pattern: the backing field is replaced, and an event
        /// named after the property is raised, only when the new value differs.
        /// </summary>
        public bool dRIsControllable
        {
            get
            {
                return this.bdRIsControllable;
            }

            set
            {
                if (this.bdRIsControllable != value)
                {
                    this.bdRIsControllable= value;
                    SendPropertyChanged("dRIsControllable");
                }
            }
        }
                
        public bool TOELIsControllable
        {
            get
            {
                return this.bTOELIsControllable;
            }

            set
            {
                if (this.bTOELIsControllable != value)
                {
                    this.bTOELIsControllable = value;
                    SendPropertyChanged("TOELIsControllable");
                }
            }
        }

        public bool dWIsControllable
        {
            get
            {
                return this.bdWIsControllable;
            }

            set
            {
                if (this.bdWIsControllable != value)
                {
                    this.bdWIsControllable = value;
                    SendPropertyChanged("dWIsControllable");
                }
            }
        }

        public bool TLIsControllable
        {
            get
            {
                return this.bTLIsControllable;
            }

            set
            {
                if (this.bTLIsControllable != value)
                {
                    this.bTLIsControllable = value;
                    SendPropertyChanged("TLIsControllable");
                }
            }
        }

        public bool dNIsControllable
        {
            get
            {
                return this.bdNIsControllable;
            }

            set
            {
                if (this.bdNIsControllable != value)
                {
                    this.bdNIsControllable = value;
                    SendPropertyChanged("dNIsControllable");
                }
            }
        }

        public bool dNEUTRIsControllable
        {
            get
            {
                return this.bdNEUTRIsControllable;
            }

            set
            {
                if (this.bdNEUTRIsControllable != value)
                {
                    this.bdNEUTRIsControllable = value;
                    SendPropertyChanged("dNEUTRIsControllable");
                }
            }
        }

        public bool dHSBIsControllable
        {
            get
            {
                return this.bdHSBIsControllable;
            }

            set
            {
                if (this.bdHSBIsControllable != value)
                {
                    this.bdHSBIsControllable = value;
                    SendPropertyChanged("dHSBIsControllable");
                }
            }
        }

        public bool FBHBIsControllable
        {
            get
            {
                return this.bFBHBIsControllable;
            }

            set
            {
                if (this.bFBHBIsControllable != value)
                {
                    this.bFBHBIsControllable = value;
                    SendPropertyChanged("FBHBIsControllable");
                }
            }
        }

        public bool MOGAIsControllable
        {
            get
            {
                return this.bMOGAIsControllable;
            }

            set
            {
                if (this.bMOGAIsControllable != value)
                {
                    this.bMOGAIsControllable = value;
                    SendPropertyChanged("MOGAIsControllable");
                }
            }
        }

        public bool MMRIsControllable
        {
            get
            {
                return this.bMMRIsControllable;
            }

            set
            {
                if (this.bMMRIsControllable != value)
                {
                    this.bMMRIsControllable = value;
                    SendPropertyChanged("MMRIsControllable");
                }
            }
        }

        public bool TAAIsControllable
        {
            get
            {
                return this.bTAAIsControllable;
            }

            set
            {
                if (this.bTAAIsControllable != value)
                {
                    this.bTAAIsControllable = value;
                    SendPropertyChanged("TAAIsControllable");
                }
            }
        }

        public bool OILLVLIsControllable
        {
            get
            {
                return this.bOILLVLIsControllable;
            }

            set
            {
                if (this.bOILLVLIsControllable != value)
                {
                    this.bOILLVLIsControllable = value;
                    SendPropertyChanged("OILLVLIsControllable");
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
                    // The check compares with the stored trimmed text, so identical input with
                    // surrounding whitespace is parsed again.
                    if (this.strECUMeasurementWindow != value)
                    {
                        // Null input throws here and input shorter than two characters throws in
                        // Substring; the catch below turns both into ResetData.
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
                    // Parse errors from SetData, such as a non-hex token, are logged and then all
                    // flags are cleared.
                    Logger objLogger = new Logger();
                    objLogger.Log(pException);
                    ResetData();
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
