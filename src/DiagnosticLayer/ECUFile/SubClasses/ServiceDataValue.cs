/*
 * One key-value entry with a group number; key and value are strings starting at
 * Constants.strNotAvailable and the group starts at Constants.i32NotAvailable, so an unfilled
 * entry shows those markers rather than null or zero.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class ServiceDataValue
    {
        private int iGroup;
        private string strValue;
        private string strKey;

        public int Group
        {
            get { return iGroup; }
            set { iGroup = value; }
        }

        public string Value
        {
            get { return strValue; }
            set { strValue = value; }
        }

        public string Key
        {
            get { return strKey; }
            set { strKey = value; }
        }

        public ServiceDataValue()
        {
            iGroup = Constants.i32NotAvailable;
            strValue = Constants.strNotAvailable;
            strKey = Constants.strNotAvailable;
        }
    }
}
