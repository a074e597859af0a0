#region Using
#endregion

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// One adaption reading with its own reporting thresholds. Nothing here ties Status or
    /// DataIsValid to Value, so the code that fills an instance must set all three.
    /// </summary>
    public class DIWAAdaptionValue
    {
        #region Members
        DIWAAdaptionStatus objStatus;
        double fvalue;
        bool bDataIsValid;
        double fOffsetWarning;
        double fOffsetError;
        bool bEvaluateStatus;
        #endregion

        #region Constructor
        /// <summary>
        /// Both thresholds take the same shared limit, so warning and error coincide until they are
        /// set individually.
        /// </summary>
        public DIWAAdaptionValue()
        {
            bDataIsValid =false;
            objStatus = DIWAAdaptionStatus.NotAvailable;
            fOffsetWarning = BasicLimits.LimitDIWAOffset;
            fOffsetError = BasicLimits.LimitDIWAOffset;
            bEvaluateStatus = false;
        }

        /// <summary>
        /// No order between offsetWarning and offsetError is enforced. As with the default
        /// constructor, the reading starts invalid with status NotAvailable and Value 0.0 until
        /// filled.
        /// </summary>
        public DIWAAdaptionValue(double offsetWarning, double offsetError, bool EvaluateStatus)
        {
            bDataIsValid = false;
            objStatus = DIWAAdaptionStatus.NotAvailable;
            fOffsetWarning = offsetWarning;
            fOffsetError = offsetError;
            bEvaluateStatus = EvaluateStatus;
        }
        #endregion

        #region Properties
        public DIWAAdaptionStatus Status
        {
            get
            {
                return objStatus;
            }
            set
            {
                objStatus = value;
            }
        }
        
        public double Value
        {
            get
            {
                return fvalue;
            }
            set
            {
                fvalue = value;
            }
        }

        /// <summary>
        /// This offset is not a 1:1 adaption offset but rather an offset used for reporting and current status determination only.
        /// This way it will be possible to adapt the offset for each adaption individually according to the specific needs and 
        /// according to the application vehicle level
        /// </summary>
        public double OffsetWarning
        {
            get
            {
                return fOffsetWarning;
            }
            set
            {
                fOffsetWarning = value;
            }
        }

        /// <summary>
        /// This offset is not a 1:1 adaption offset but rather an offset used for reporting and current status determination only.
        /// This way it will be possible to adapt the offset for each adaption individually according to the specific needs and 
        /// according to the application vehicle level
        /// </summary>
        public double OffsetError
        {
            get
            {
                return fOffsetError;
            }
            set
            {
                fOffsetError = value;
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
            }
        }

        /// <summary>
        /// False unless given to the constructor or set later. This class never reads it.
        /// </summary>
        public bool EvaluateStatus
        {
            get
            {
                return bEvaluateStatus;
            }
            set
            {
                bEvaluateStatus = value;
            }
        }
        #endregion
    }
}
