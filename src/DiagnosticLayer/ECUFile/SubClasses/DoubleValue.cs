/*
 * Wraps one double in a mutable reference object that starts at 0d; holders of the same instance
 * see each other's writes.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class DoubleValue
    {
        private double dvalue;

        public double Value
        {
            get { return dvalue; }
            set { dvalue = value; }
        }

        public DoubleValue()
        {
            dvalue = 0d;
        }
    }
}
