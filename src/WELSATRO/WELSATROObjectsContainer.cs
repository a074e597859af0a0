/*
 * Holds a list of RIOobject entries and a validity flag that starts false. The list starts empty.
 * The setter stores the caller's list itself, so later changes made through either reference show
 * up in both.
 */
using System.Collections.Generic;


namespace VALLAREX.WELSATRO
{
    public class WELSATROObjectsContainer
    {
        private List<RIOobject> objUploadsList;

        private bool bDataIsValid;
        public WELSATROObjectsContainer()
        {
            bDataIsValid = false;
            objUploadsList = new List<RIOobject>();
        }

        public List<RIOobject> WELSATROObjectsList
        {
            get
            {
                return this.objUploadsList;
            }
            set
            {
                this.objUploadsList = value;
            }
        }

        public bool DataIsValid
        {
            get
            {
                return this.bDataIsValid;
            }
            set
            {
                this.bDataIsValid = value;
            }
        }

    }
}
