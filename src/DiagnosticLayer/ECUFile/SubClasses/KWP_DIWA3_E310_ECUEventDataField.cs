/*
 * Holds an ECU field's event summary: five counts for faults, errors, notes, events and early
 * warnings, three status counts, and five two-dimensional arrays with the entries of each kind.
 * Counts start at Constants.Ui32NotAvailable and arrays start null, so readers can tell unread
 * data from real values by checking for that marker and for null. Counts and arrays are set
 * separately, so whether a count agrees with its array depends on whoever fills them.
 */
using System;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementaion of event data fram for diwa3 e310
    /// </summary>
    public class KWP_DIWA3_E310_EcuEventDataField : ECUField
    {
        #region Private Member

        /// <summary>
        /// Counts per entry kind. Each starts at the not-available marker instead of zero, so a
        /// stored zero stays distinct from an unset count.
        /// </summary>
        private UInt32 uiNumberOfFaults;
        private UInt32 uiNumberOfErrors;
        private UInt32 uiNumberOfNotes;
        private UInt32 uiNumberOfEvents;
        private UInt32 uiNumberOfEarlyWarnings;

        /// <summary>
        /// Status counters for the lib, current and last event memories, also starting at the
        /// not-available marker.
        /// </summary>
        private UInt32 uiStatusNumberOfLibEvents;
        private UInt32 uiStatusNumberOfCurrentEvents;
        private UInt32 uiStatusNumberOfLastEvents;

        /// <summary>
        /// The row and column layout is not fixed here. Index with GetLength(0) and GetLength(1) of
        /// the stored array rather than with the count fields.
        /// </summary>
        private UInt32[,] uiaArrayOfFaults;
        private UInt32[,] uiaArrayOfErrors;
        private UInt32[,] uiaArrayOfNotes;
        private UInt32[,] uiaArrayOfEvents;
        private UInt32[,] uiaArrayOfEarlyWarnings;

        #endregion

        #region Public Members

        /// <summary>
        /// array of faults
        /// </summary>
        public UInt32[,] ArrayOfFaults
        {
            // Returns the array itself, so writes to its elements change the stored data; the
            // result may be null.
            get { return uiaArrayOfFaults; }
            set { uiaArrayOfFaults = value; }
        }

        /// <summary>
        /// array of errors
        /// </summary>
        public UInt32[,] ArrayOfErrors
        {
            get { return uiaArrayOfErrors; }
            set { uiaArrayOfErrors = value; }
        }

        /// <summary>
        /// array of notes
        /// </summary>
        public UInt32[,] ArrayOfNotes
        {
            get { return uiaArrayOfNotes; }
            set { uiaArrayOfNotes = value; }
        }

        /// <summary>
        /// array of events
        /// </summary>
        public UInt32[,] ArrayOfEvents
        {
            get { return uiaArrayOfEvents; }
            set { uiaArrayOfEvents = value; }
        }

        /// <summary>
        /// array of early warnings
        /// </summary>
        public UInt32[,] ArrayOfEarlyWarnings
        {
            get { return uiaArrayOfEarlyWarnings; }
            set { uiaArrayOfEarlyWarnings = value; }
        }

        /// <summary>
        /// number of events in events memory
        /// </summary>
        public UInt32 StatusNumberOfLibEvents
        {
            // Reads the lib events status counter; it holds the not-available marker until a value
            // is set.
            get { return uiStatusNumberOfLibEvents; }
            set { uiStatusNumberOfLibEvents = value; }
        }

        /// <summary>
        /// number of events in actual status memory
        /// </summary>
        public UInt32 StatusNumberOfCurrentEvents
        {
            get { return uiStatusNumberOfCurrentEvents; }
            set { uiStatusNumberOfCurrentEvents = value; }
        }

        /// <summary>
        /// number of events in last status memory
        /// </summary>
        public UInt32 StatusNumberOfLastEvents
        {
            get { return uiStatusNumberOfLastEvents; }
            set { uiStatusNumberOfLastEvents = value; }
        }

        /// <summary>
        /// get/set NumberOfFaults
        /// </summary>
        public UInt32 NumberOfFaults
        {
            get { return uiNumberOfFaults; }
            set { uiNumberOfFaults = value; }
        }

        /// <summary>
        /// get/set NumberOfErrors
        /// </summary>
        public UInt32 NumberOfErrors
        {
            get { return uiNumberOfErrors; }
            set { uiNumberOfErrors = value; }
        }

        /// <summary>
        /// get/set NumberOfNotes
        /// </summary>
        public UInt32 NumberOfNotes
        {
            get { return uiNumberOfNotes; }
            set { uiNumberOfNotes = value; }
        }

        /// <summary>
        /// get/set NumberOfEvents
        /// </summary>
        public UInt32 NumberOfEvents
        {
            get { return uiNumberOfEvents; }
            set { uiNumberOfEvents = value; }
        }

        /// <summary>
        /// get/set NumberOfEarlyWarnings
        /// </summary>
        public UInt32 NumberOfEarlyWarnings
        {
            get { return uiNumberOfEarlyWarnings; }
            set { uiNumberOfEarlyWarnings = value; }
        }
        #endregion

        #region Construktors
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_EcuEventDataField()
        {
            // Using the shared not-available marker instead of zero lets a count of zero remain a
            // real value.
            uiNumberOfFaults = Constants.Ui32NotAvailable;
            uiNumberOfErrors = Constants.Ui32NotAvailable;
            uiNumberOfNotes = Constants.Ui32NotAvailable;
            uiNumberOfEvents = Constants.Ui32NotAvailable;
            uiNumberOfEarlyWarnings = Constants.Ui32NotAvailable;
            uiStatusNumberOfLibEvents = Constants.Ui32NotAvailable;
            uiStatusNumberOfCurrentEvents = Constants.Ui32NotAvailable;
            uiStatusNumberOfLastEvents = Constants.Ui32NotAvailable;
            // Arrays stay null until assigned, so code must check for null before calling
            // GetLength or indexing.
            uiaArrayOfFaults = null;
            uiaArrayOfErrors = null;
            uiaArrayOfNotes = null;
            uiaArrayOfEvents = null;
            uiaArrayOfEarlyWarnings = null;
        }
        #endregion
    }
}
