/*
 * Event arguments carrying a list of IniItem entries; the constructor keeps the caller's list
 * reference, and IniItems returns that same list, not a copy.
 */
using System;
using System.Collections.Generic;

namespace VALLAREX.BasicApplicationLayer.IO
{
    public class CIniDataChangedEventArgs : System.EventArgs
    {
        List<IniItem> myList = new List<IniItem>();

        public CIniDataChangedEventArgs(List<IniItem> IniItems)
        {
            myList = IniItems;
        }
        public List<IniItem> IniItems
        {
            get 
            {
                return myList; 
            }
        }
    }
}
