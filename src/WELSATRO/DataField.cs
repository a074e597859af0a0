namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// abstract basic class, for all data fields within the diagnostic data 
    /// </summary>
    public abstract class DataField
    {
        private bool bDataIsValid;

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

        public DataField()
        {
            bDataIsValid = false;
        }
    }
}
