using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Fault memory of one control unit. Counts and lists are filled from outside through the
    /// setters, and nothing here keeps the counts in step with the list lengths.
    /// </summary>
    public class UDS_DIWA6_EventMemory : ECUField
    {
        /// <summary>
        /// These members should be defined in here...
        /// For having more clarity in the source, these are organized per regions.
        /// </summary>


        #region General Information

        /// <summary>
        /// Information of event memory which are read for the system.
        /// </summary>

        /// <summary>
        /// genral members.holds the number of events in the EventMemory
        /// </summary>
        private int iNrOfEvents;
        /// <summary>
        /// counter for faults in the EventMemory
        /// </summary>
        private int iNumberOfFaults;
        /// <summary>
        /// counter for errors in the EventMemory
        /// </summary>
        private int iNumberOfErrors;
        /// <summary>
        /// counter for notes in the EventMemory
        /// </summary>
        private int iNumberOfNotes;
        /// <summary>
        /// counter for early warnings in the EventMemory
        /// </summary>
        private int iNumberOfEarlyWarnings;

        #endregion


        #region Members

        private List<UDS_DIWA5_EventMem_Entrie> objEventMemChrono;
        private List<UDS_DIWA5_EventMem_Entrie> objEventMemHistoryStack;
        private bool bEventMemoryIsDeleted;
        private bool bExtendedDataAvailable;

        #endregion

        #region Properties


        public bool ExtendedDataAvailable
        {
            get { return bExtendedDataAvailable; }
            set { bExtendedDataAvailable = value; }
        }

        public bool EventMemoryIsDeleted
        {
            get { return bEventMemoryIsDeleted; }
            set { bEventMemoryIsDeleted = value; }
        }

        public Int32 NumberOfEvents
        {
            get { return iNrOfEvents; }
            set { iNrOfEvents = value; }
        }

        public Int32 NumberOfFaults
        {
            get { return iNumberOfFaults; }
            set { iNumberOfFaults = value; }
        }


        public Int32 NumberOfErrors
        {
            get { return iNumberOfErrors; }
            set { iNumberOfErrors = value; }
        }


        public Int32 NumberOfNotes
        {
            get { return iNumberOfNotes; }
            set { iNumberOfNotes = value; }
        }

        public Int32 NumberOfEarlyWarnings
        {
            get { return iNumberOfEarlyWarnings; }
            set { iNumberOfEarlyWarnings = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so callers who add or remove entries change
        /// this object. The setter also accepts null, which would replace the empty list the
        /// constructor sets up.
        /// </summary>
        public List<UDS_DIWA5_EventMem_Entrie> EventMemChrono
        {
            get { return objEventMemChrono; }
            set { objEventMemChrono = value; }
        }

        public List<UDS_DIWA5_EventMem_Entrie> EventMemHistoryStack
        {
            get { return objEventMemHistoryStack; }
            set { objEventMemHistoryStack = value; }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// create UDS_DIWA6_EventMemory object 
        /// </summary>
        public UDS_DIWA6_EventMemory()
        {
            // Counts start at the not-available marker rather than zero, so "not yet read" stays
            // distinct from "read and empty". Check for Constants.i32NotAvailable before summing
            // or showing them.
            iNrOfEvents = Constants.i32NotAvailable;
            iNumberOfFaults = Constants.i32NotAvailable;
            iNumberOfErrors = Constants.i32NotAvailable;
            iNumberOfNotes = Constants.i32NotAvailable;
            iNumberOfEarlyWarnings = Constants.i32NotAvailable;

            //initial
            objEventMemHistoryStack = new List<UDS_DIWA5_EventMem_Entrie>();
            // Both lists start empty rather than null, so callers can iterate before any entries
            // are read.
            objEventMemChrono = new List<UDS_DIWA5_EventMem_Entrie>();
            // The cleared and extended-data flags stay false until a read sets them.
            bEventMemoryIsDeleted = false;
            bExtendedDataAvailable = false;
            DataIsValid = false; //at default the object is no valid
        }
        #endregion
    }
}
