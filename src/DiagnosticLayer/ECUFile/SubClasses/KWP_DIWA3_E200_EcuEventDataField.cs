/*
 * Holds the event memory read from an ECU: counts of events, notes and errors, a flag for a
 * deleted memory, and a list of individual event entries. Each E200_EcuEvent carries an error
 * location and type, four ambient conditions, a counter, a priority and a frequency class. Event
 * entries start with the error marker in every numeric member, so an unfilled entry can be told
 * apart from one that was read.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile;
using errorcons = VALLAREX.BasicApplicationLayer.Defines.Constants;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses

{
    public class KWP_DIWA3_E200_EcuEventDataField : ECUField
    {
        #region ===== attributes =====
        private Int32 iNumberOfEvents;
        private Int32 iNumberOfNotes;
        private Int32 iNumberOfErrors;
        private List<E200_EcuEvent> objEventList;
        private Boolean bEventMemoryIsDeleted;
        #endregion

        #region ------- public properties ------
        public Boolean EventMemoryIsDeleted
        {
            get { return this.bEventMemoryIsDeleted; }
            set { this.bEventMemoryIsDeleted = value; }
        }

        public Int32 NumberOfEvents
        {
            get { return this.iNumberOfEvents; }
            set { this.iNumberOfEvents = value; }
        }
        public Int32 NumberOfNotes
        {
            get { return this.iNumberOfNotes; }
            set { this.iNumberOfNotes = value; }
        }
        public Int32 NumberOfErrors
        {
            get { return this.iNumberOfErrors; }
            set { this.iNumberOfErrors = value; }
        }
        public List<E200_EcuEvent> EventList
        {
            get { return this.objEventList; }
            set { this.objEventList = value; }
        }
        #endregion
        #region --------- constructors --------------
        /// <summary>
        /// Leaves the object unfilled: the data is invalid, the event list is empty rather than
        /// null, and the memory is reported as deleted.
        /// </summary>
        public KWP_DIWA3_E200_EcuEventDataField()
        {
            // Only the event count gets the error marker; the note and error counts start at zero.
            this.iNumberOfEvents = errorcons.i32Error;
            this.objEventList = null;
            this.DataIsValid = false;
            // True after construction, so an object that was never filled reports the memory as
            // deleted.
            this.EventMemoryIsDeleted = true;
            // Replaces the null assigned above, so EventList is an empty list, not null, until a
            // caller sets it.
            this.objEventList = new List<E200_EcuEvent>();
        }
        #endregion
    }

    /// <summary>
    /// One event memory entry; each setter stores its value as given, without any check.
    /// </summary>
    public class E200_EcuEvent
    {
        #region ===== attributes =====
        private Int32 iErrorLocation;
        private Int32 iErrorTyp;
        private Int32 iAmbientCondition1;
        private Int32 iAmbientCondition2;
        private Int32 iAmbientCondition3;
        private Int32 iAmbientCondition4;
        private Int32 iCounter;
        /// <summary>
        /// The public field and the Priority property both read and write the same value.
        /// </summary>
        public Int32 iPriority;
        private E200EventFrequency objEventFrequency;
        #endregion
        #region ------- public properties ------
        public Int32 Priority
        {
            get { return this.iPriority; }
            set { this.iPriority = value; }
        }
        public Int32 ErrorLocation
        {
            get { return this.iErrorLocation; }
            set { this.iErrorLocation = value; }
        }
        public Int32 ErrorTyp
        {
            get { return this.iErrorTyp; }
            set { this.iErrorTyp = value; }
        }
        public Int32 AmbientCondition1
        {
            get { return this.iAmbientCondition1; }
            set { this.iAmbientCondition1 = value; }
        }
        public Int32 AmbientCondition2
        {
            get { return this.iAmbientCondition2; }
            set { this.iAmbientCondition2 = value; }
        }
        public Int32 AmbientCondition3
        {
            get { return this.iAmbientCondition3; }
            set { this.iAmbientCondition3 = value; }
        }
        public Int32 AmbientCondition4
        {
            get { return this.iAmbientCondition4; }
            set { this.iAmbientCondition4 = value; }
        }
        public Int32 Counter
        {
            get { return this.iCounter; }
            set { this.iCounter = value; }
        }
        public E200EventFrequency Frequency
        {
            get { return this.objEventFrequency; }
            set { this.objEventFrequency = value; }
        }
        #endregion
        #region --------- constructors --------------
        /// <summary>
        /// Every numeric member starts at the error marker and Frequency starts at Actual, so an
        /// entry that was never filled can be told apart from one that was read.
        /// </summary>
        public E200_EcuEvent()
        {
            this.iErrorLocation = errorcons.i32Error;
            this.iErrorTyp = errorcons.i32Error;
            this.iAmbientCondition1 = errorcons.i32Error;
            this.iAmbientCondition2 = errorcons.i32Error;
            this.iAmbientCondition3 = errorcons.i32Error;
            this.iAmbientCondition4 = errorcons.i32Error;
            this.iCounter = errorcons.i32Error;
            this.iPriority = errorcons.i32Error;
            this.objEventFrequency = E200EventFrequency.Actual;
        }
        #endregion
    }

}
