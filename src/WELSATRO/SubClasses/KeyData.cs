/*
 * Groups one E300Family and one E200Family object under a DataField. Both are created in the
 * constructor, so neither property starts null, and the record starts with DataIsValid false.
 */
namespace VALLAREX.WELSATRO.SubClasses
{
    public class KeyData : DataField
    {
        private E300Family objE300KeyData;
        private E200Family objE200KeyData;

        public KeyData()
        {
            objE300KeyData = new E300Family();
            objE200KeyData = new E200Family();
            DataIsValid = false;
        }

        public E300Family E300KeyData
        {
            get { return objE300KeyData; }
            // The setter replaces the whole object, and assigning null here makes later reads
            // return null.
            set { objE300KeyData = value; }
        }

        public E200Family E200KeyData
        {
            get { return objE200KeyData; }
            set { objE200KeyData = value; }
        }
    }
}
