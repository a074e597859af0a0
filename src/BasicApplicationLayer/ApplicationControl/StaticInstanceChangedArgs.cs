/*
 * Carries the name and newly assigned number of a later registration to the ChangedEvent
 * subscribers of StaticInstance.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.ApplicationControl
{
    public class StaticInstanceChangedArgs : EventArgs
    {
        private Int32 iID;
        private string strName="";

        public StaticInstanceChangedArgs(string strName, Int32 iID)
        {
            this.strName = strName;
            this.iID = iID;
        }

        public string Name 
        {
            get { return strName; }
        }

        public Int32 ID
        {
            get { return iID; }
        }
    }
}
