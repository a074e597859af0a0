/*
 * Holds one measured classification value with its unit, warning limit, state and access flag,
 * plus a subclass that adds a temperature-jump flag. The properties only store and return their
 * fields. No state is derived here from the value or the limit, so callers set ValueState
 * themselves.
 */
namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public class ClassificationValue : ECUFile.SubClasses.ECUField
    {
        private double dValue;
        private double dWarningLimit = 0;
        private string strUnit = "";
        private bool bEvaluateState = false;
        private STATE objValueState = STATE.NotAvailable;
        private bool bAccessPermitted = false;

        /// <summary>
        /// A new instance starts with DataIsValid false, Value 0, WarningLimit 0, an empty Unit,
        /// ValueState NotAvailable, and both EvaluateState and AccessPermitted false.
        /// </summary>
        public ClassificationValue()
        {
            DataIsValid = false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public double Value
        {
            get
            { return dValue; }
            set
            { dValue = value; }
        }

        /// <summary>
        /// State 
        /// </summary>
        public STATE ValueState
        {
            get
            { return objValueState; }
            set
            { objValueState = value; }
        }

        /// <summary>
        /// Evaluates the State or not
        /// </summary>
        public bool EvaluateState
        {
            get
            { return bEvaluateState; }
            set
            { bEvaluateState = value; }
        }

        /// <summary>
        /// Access to Value is permitted
        /// </summary>
        public bool AccessPermitted
        {
            get { return bAccessPermitted; }
            set { bAccessPermitted = value; }
        }

        /// <summary>
        /// Warning limit of the value
        /// </summary>
        public double WarningLimit
        {
            // The limit stays at 0 until it is set, so any comparison of Value against it before
            // then compares against zero.
            get { return dWarningLimit; }
            set { dWarningLimit = value; }
        }

        /// <summary>
        /// Unit
        /// </summary>
        public string Unit
        {
            get { return strUnit; }
            set { strUnit = value; }
        }
    }

    /// <summary>
    /// Adds only the TJumpDetected flag, which starts false; all other data and defaults come from
    /// ClassificationValue.
    /// </summary>
    public class ClassificationValueWithErrorDetection : ClassificationValue
    {
        private bool bTempJumpDetected = false;

        public ClassificationValueWithErrorDetection()
        {
            bTempJumpDetected = false;
        }

        /// <summary>
        /// Temp jump detected flag
        /// </summary>
        public bool TJumpDetected
        {
            get { return bTempJumpDetected; }
            set { bTempJumpDetected = value; }
        }
    }
}
