/*
 * Wraps one int in a mutable reference object that starts at Constants.i32NotAvailable, so an
 * unset value differs from zero.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class IntValue
    {
        private int ivalue;

        public int Value
        {
            get { return ivalue; }
            set { ivalue = value; }
        }

        public IntValue()
        {
            ivalue = Constants.i32NotAvailable;
        }
    }
}
