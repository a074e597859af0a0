using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// Holds one key figure: raw value, scaled value, display text, unit, correction factor and
    /// type. Nothing in this class computes ScaledValue or the formatted text; callers fill them
    /// in.
    /// </summary>
    public class KeyFigure
    {
        private bool bDataIsValid;                      //For internal checking only, stay private
        /// <summary>
        /// Multiplies the raw value to give the scaled value. The default constructor sets it to
        /// -1.0 to mark it as not set.
        /// </summary>
        private double fKorrekturfaktor;
        private double fScaledValue;
        private double fRawValue;
        private int iID; /// Keyfigure ID number from memo upstream table

        private string strUnit;
        private string strValue;

        private KeyFigureType mType;
        private KeyFigureUnit mUnit;


        /// <summary>
        /// -1.0 and the not-available constants mark a figure that was never given an ID or values.
        /// </summary>
        public KeyFigure()
        {
            //Executed at instance creation
            fKorrekturfaktor = -1.0d;
            fRawValue = -1.0d;
            fScaledValue = -1.0d;
            iID = Constants.i32NotAvailable;

            strUnit = Constants.strNotAvailable;
            strValue = Constants.strNotAvailable;

            mType = KeyFigureType.DeziDot;
            mUnit = KeyFigureUnit.Empty;

            bDataIsValid = false;
        }

        public KeyFigure(double RawValue, string sValue, string sUnit, int ID, double CorrectionFactor, KeyFigureType Type, KeyFigureUnit Unit)
        {
            fKorrekturfaktor = CorrectionFactor;
            fRawValue = RawValue;
            // Scaled starts equal to raw, without the correction factor, so it matches only once a
            // caller rescales it.
            fScaledValue = RawValue;
            strUnit = sUnit;
            iID = ID;
            strValue = sValue;
            mType = Type;
            mUnit = Unit;

            //The flag will only be set to true when the data has been read from the time field ASAP.
            //Therefore, never set it to true from an attribute setter for example.
            bDataIsValid = false;
        }

        /// <summary>
        /// Get or set if the data is valid
        /// </summary>
        public bool DataIsValid
        {
            get
            {
                return bDataIsValid;
            }
            set
            {
                bDataIsValid = value;
            }
        }

        /// <summary>
        /// Get or set the correction factor
        /// </summary>
        public double CorrectionFactor
        {
            get
            {
                return fKorrekturfaktor;
            }
            set
            {
                fKorrekturfaktor = value;
            }
        }

        /// <summary>
        /// Get or set the keyfigure raw value
        /// </summary>
        public double RawValue
        {
            get
            {
                return fRawValue;
            }
            set
            {
                fRawValue = value;
            }
        }

        /// <summary>
        /// Sets or gets the value of the Korrekturfaktor multiplied key figure
        /// </summary>
        public double ScaledValue
        {
            get
            {
                return fScaledValue;
            }
            set
            {
                fScaledValue = value;
            }
        }


        /// <summary>
        /// Get or set the upstream table ID
        /// </summary>
        public int ID
        {
            get
            {
                return iID;
            }
            set
            {
                iID = value;
            }
        }

        /// <summary>
        /// Get or set the formated unit
        /// </summary>
        public string FormatedUnit
        {
            get
            {
                return strUnit;
            }
            set
            {
                strUnit = value;
            }
        }

        /// <summary>
        /// Get or set the formated value
        /// </summary>
        public string FormatedValue
        {
            get
            {
                return strValue;
            }
            set
            {
                strValue = value;
            }
        }


        /// <summary>
        /// Get or set the type
        /// </summary>
        public KeyFigureType Typ
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
            }
        }

        /// <summary>
        /// Get or set the unit
        /// </summary>
        public KeyFigureUnit Unit
        {
            get
            {
                return mUnit;
            }
            set
            {
                mUnit = value;
            }
        }

    }
}
