/*
 * Stores the fault memory of a VIAB controller as one count and one two-dimensional uint array for
 * each of five categories (faults, errors, notes, events, early warnings), plus three status
 * counts. The constructor sets every count to Constants.Ui32NotAvailable and every array to null,
 * so unread data is recognisable. Counts and arrays are set through independent properties, and
 * nothing here ties a count to the length of its array.
 */
using VALLAREX.BasicApplicationLayer.Defines;


namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_VIAB_EcuEventDataField : ECUField
    {
        /// <summary>
        /// Count fields are unsigned 32-bit, matching Constants.Ui32NotAvailable used as their
        /// starting value.
        /// </summary>
        uint uiNumberOfFaults;
        uint uiNumberOfErrors;
        uint uiNumberOfNotes;
        uint uiNumberOfEvents;
        uint uiNumberOfEarlyWarnings;
        uint uiStatusNumberOfLibEvents;
        uint uiStatusNumberOfCurrentEvents;
        uint uiStatusNumberOfLastEvents;

        /// <summary>
        /// Rectangular uint[,] arrays; this class never allocates them, so their dimensions are
        /// fixed by whoever assigns them.
        /// </summary>
        uint[,] uiaArrayOfFaults;
        uint[,] uiaArrayOfErrors;
        uint[,] uiaArrayOfNotes;
        uint[,] uiaArrayOfEvents;
        uint[,] uiaArrayOfEarlyWarnings;

        #region Attributes

        public uint[,] ArrayOfFaults
        {
            get { return uiaArrayOfFaults; }
            set { uiaArrayOfFaults = value; }
        }


        public uint[,] ArrayOfErrors
        {
            get { return uiaArrayOfErrors; }
            set { uiaArrayOfErrors = value; }
        }

        public uint[,] ArrayOfNotes
        {
            get { return uiaArrayOfNotes; }
            set { uiaArrayOfNotes = value; }
        }


        public uint[,] ArrayOfEvents
        {
            get { return uiaArrayOfEvents; }
            set { uiaArrayOfEvents = value; }
        }


        public uint[,] ArrayOfEarlyWarnings
        {
            get { return uiaArrayOfEarlyWarnings; }
            set { uiaArrayOfEarlyWarnings = value; }
        }


        /// <summary>
        /// The three status counts are separate from the per-category counts below and are only
        /// stored, never derived.
        /// </summary>
        public uint StatusNumberOfLibEvents
        {
            get { return uiStatusNumberOfLibEvents; }
            set { uiStatusNumberOfLibEvents = value; }
        }


        public uint StatusNumberOfCurrentEvents
        {
            get { return uiStatusNumberOfCurrentEvents; }
            set { uiStatusNumberOfCurrentEvents = value; }
        }


        public uint StatusNumberOfLastEvents
        {
            get { return uiStatusNumberOfLastEvents; }
            set { uiStatusNumberOfLastEvents = value; }
        }


        public uint NumberOfFaults
        {
            get { return uiNumberOfFaults; }
            set { uiNumberOfFaults = value; }
        }


        public uint NumberOfErrors
        {
            get { return uiNumberOfErrors; }
            set { uiNumberOfErrors = value; }
        }


        public uint NumberOfNotes
        {
            get { return uiNumberOfNotes; }
            set { uiNumberOfNotes = value; }
        }


        public uint NumberOfEvents
        {
            get { return uiNumberOfEvents; }
            set { uiNumberOfEvents = value; }
        }


        public uint NumberOfEarlyWarnings
        {
            get { return uiNumberOfEarlyWarnings; }
            set { uiNumberOfEarlyWarnings = value; }
        }

        #endregion Attributes

        public KWP_VIAB_EcuEventDataField()
        {
            // Uses the unsigned not-available constant, so consumers must compare counts with
            // Constants.Ui32NotAvailable before treating them as real totals.
            uiNumberOfFaults = Constants.Ui32NotAvailable;
            uiNumberOfErrors = Constants.Ui32NotAvailable;
            uiNumberOfNotes = Constants.Ui32NotAvailable;
            uiNumberOfEvents = Constants.Ui32NotAvailable;
            uiNumberOfEarlyWarnings = Constants.Ui32NotAvailable;
            uiStatusNumberOfLibEvents = Constants.Ui32NotAvailable;
            uiStatusNumberOfCurrentEvents = Constants.Ui32NotAvailable;
            uiStatusNumberOfLastEvents = Constants.Ui32NotAvailable;

            // Arrays stay null until filled; callers must null-check them even when a count has
            // been set.
            uiaArrayOfFaults = null;
            uiaArrayOfErrors = null;
            uiaArrayOfNotes = null;
            uiaArrayOfEvents = null;
            uiaArrayOfEarlyWarnings = null;
        }
    }
}
