/*
 * Base class for ECU data blocks, giving each a validity flag and an error code.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class ECUField
    {
        private bool bDataIsValid;
        private ErrorHandling mErrorCode;

        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set { bDataIsValid = value; }
        }

        /// <summary>
        /// A new instance reports invalid data with ErrorHandling.ECUFileDataCorrupt until a caller
        /// sets both members otherwise.
        /// </summary>
        public ECUField()
        {
            bDataIsValid = false;
            mErrorCode = ErrorHandling.ECUFileDataCorrupt;
        }

        public ErrorHandling ErrorCode
        {
            get { return mErrorCode; }
            set { mErrorCode = value; }
        }
    }
}
