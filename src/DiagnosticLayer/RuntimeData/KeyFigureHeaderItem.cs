using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    

    public class KeyFigureHeaderItem
    {

        private bool bDataIsvalid;                      //For internal checking only, stay private
        /// <summary>
        /// The long fields are set from Constants.i32NotAvailable, so a not-available value is the
        /// int constant widened to long.
        /// </summary>
        private long iRawValue;
        private long iScaledValue;
        private string strFormatedValue;
        private int iID; /// Header Parameter number from memo upstream table


        /// <summary>
        /// Without an ID, the item has no link to a header parameter until ID is set.
        /// </summary>
        public KeyFigureHeaderItem()
        {
            //Executed at instance creation
            bDataIsvalid = false;
            iID = Constants.i32NotAvailable;

            iRawValue = Constants.i32NotAvailable;
            iScaledValue = Constants.i32NotAvailable;
            strFormatedValue = Constants.strNotAvailable;
        }

        /// <summary>
        /// Only the parameter number is given; values stay not available and DataIsValid stays
        /// false until a caller fills them in.
        /// </summary>
        public KeyFigureHeaderItem(int ID)
        {
            //Executed at instance creation
            bDataIsvalid = false;
            iID = ID;

            iScaledValue = Constants.i32NotAvailable;
            iRawValue = Constants.i32NotAvailable;
            strFormatedValue = Constants.strNotAvailable;
        }


        /// <summary>
        /// Get or set if the data is valid
        /// </summary>
        public bool DataIsValid
        {
            get
            {
                return bDataIsvalid;
            }
            set
            {
                bDataIsvalid = value;
            }
        }

        /// <summary>
        /// Sets or gets the header item rescaled value
        /// </summary>
        public long ScaledValue
        {
            // This value is held as a whole number, so a fractional result must be rounded or
            // scaled by the caller before it is stored here.
            get
            {
                return iScaledValue;
            }
            set
            {
                iScaledValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the header item upstream table id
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
        /// Gets or sets the header item raw value 
        /// </summary>
        public long RawValue
        {
            get
            {
                return iRawValue;
            }
            set
            {
                iRawValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the header item formated value.
        /// </summary>
        public string FormatedValue
        {
            get
            {
                return strFormatedValue;
            }
            set
            {
                strFormatedValue = value;
            }
        }

    }
}
