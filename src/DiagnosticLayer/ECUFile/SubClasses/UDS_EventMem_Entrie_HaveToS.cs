/*
 * Models one entry read from an event memory: the DTC number and counts, its status, event type
 * codes, priority and counters, and the time and mileage at which the event first occurred, last
 * occurred and last disappeared, with each of those three moments also split into seconds,
 * minutes, hours, day, month and year. UDS_EventMem_Entrie_HaveToS is the ECUField that holds
 * these values, and eventMemoryVersion, statusOfDTCTyp and DTCStatusMaskType are small objects it
 * owns. All four classes are plain property holders with no parsing or validation. Their
 * constructors set defaults so that an entry nobody fills in reads as not available and not valid.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Every int field starts at Constants.i32NotAvailable rather than 0, each nested object starts
    /// as a fresh default instance, and DataIsValid starts false.
    /// </summary>
    public class UDS_EventMem_Entrie_HaveToS : ECUField
    {
        #region private
        /// <summary>
        /// The first three ints describe the DTC itself: a read status, a count and the code; all
        /// three are stored as given with no decoding here.
        /// </summary>
        private int iReadStatusofDTC;
        private int iNumberOfDTC;
        private int iDTC;
        private statusOfDTCTyp objStatusOfDTC;
        private eventMemoryVersion objEventMemoryVersion;
        /// <summary>
        /// Ereignissort, EreignisartAktuell and EreignisartVorherig keep the same names in field
        /// and property and stay raw ints with no enum mapping in this class.
        /// </summary>
        private int iEreignissort;
        private int iEreignisartAktuell;
        private int iEreignisartVorherig;
        private DTCStatusMaskType objDTCStatusMask;
        private int iPriority;
        private int iOccurenceCounter;
        private int iPassiveCounter;
        /// <summary>
        /// Timing is kept three ways: a raw time for first occurrence, last occurrence and last
        /// disappearance, the same three counted after power-on, and further down a calendar
        /// breakdown in separate fields.
        /// </summary>
        private int iTimeOfFirstOcc;
        private int iTimeOfLasttOcc;
        private int iTimeOfLasttDisappear;
        private int iTimeOfFirstOccAfterPowerOn;
        private int iTimeOfLastOccAfterPowerOn;
        private int iTimeOfLasDisappearAfterPowerOn;
        /// <summary>
        /// Mileage for the same three moments, as ints with no unit conversion here.
        /// </summary>
        private int iMileageAtFirstOcc;
        private int iMileageAtLastOcc;
        private int iMileageAtLastDisappear;
        /// <summary>
        /// Calendar parts for first occurrence; each part is a separate int with no range check, so
        /// code that joins them into a date must handle any part still at the not-available value.
        /// </summary>
        private int iSecondsAtFirstOcc;
        private int iMinutesAtFirstOcc;
        private int iHoursAtFirstOcc;
        private int iDayAtFirstOcc;
        private int iMonthAtFirstOcc;
        private int iYearAtFirstOcc;
        private int iSecondsAtLastOcc;
        private int iMinutesAtLastOcc;
        private int iHoursAtLastOcc;
        private int iDayAtLastOcc;
        private int iMonthAtLastOcc;
        private int iYearAtLastOcc;
        private int iSecondsAtLastDisappear;
        private int iMinutesAtLastDisappear;
        private int iHoursAtLastDisappear;
        private int iDayAtLastDisappear;
        private int iMonthAtLastDisappear;
        private int iYearAtLastDisappear;
        #endregion
        public UDS_EventMem_Entrie_HaveToS()
        {
            // Using Constants.i32NotAvailable for every int keeps a value that was never set apart
            // from a real reading of 0.
            iReadStatusofDTC = Constants.i32NotAvailable;
            iNumberOfDTC = Constants.i32NotAvailable;
            iDTC = Constants.i32NotAvailable;
            // statusOfDTCTyp and DTCStatusMaskType bring their own defaults: a not-available
            // symptom, storage state NotDefined and every flag false.
            objStatusOfDTC = new statusOfDTCTyp();
            // eventMemoryVersion's own constructor sets its type to DIWAhybrid; the entry
            // overrides it to NotDefined right after, so the default type depends on whether the
            // version object was created here or on its own.
            objEventMemoryVersion = new eventMemoryVersion(); objEventMemoryVersion.EventMemoryVersionTyp = eventMemoryTyps.NotDefined;
            iEreignissort = Constants.i32NotAvailable;
            iEreignisartAktuell = Constants.i32NotAvailable;
            iEreignisartVorherig = Constants.i32NotAvailable;
            objDTCStatusMask = new DTCStatusMaskType();
            iPriority = Constants.i32NotAvailable;
            iOccurenceCounter = Constants.i32NotAvailable;
            iPassiveCounter = Constants.i32NotAvailable;
            iTimeOfFirstOcc = Constants.i32NotAvailable;
            iTimeOfLasttOcc = Constants.i32NotAvailable;
            iTimeOfLasttDisappear = Constants.i32NotAvailable;
            iTimeOfFirstOccAfterPowerOn = Constants.i32NotAvailable;
            iTimeOfLastOccAfterPowerOn = Constants.i32NotAvailable;
            iTimeOfLasDisappearAfterPowerOn = Constants.i32NotAvailable;
            iMileageAtFirstOcc = Constants.i32NotAvailable;
            iMileageAtLastOcc = Constants.i32NotAvailable;
            iMileageAtLastDisappear = Constants.i32NotAvailable;
            iSecondsAtFirstOcc = Constants.i32NotAvailable;
            iMinutesAtFirstOcc = Constants.i32NotAvailable;
            iHoursAtFirstOcc = Constants.i32NotAvailable;
            iDayAtFirstOcc = Constants.i32NotAvailable;
            iMonthAtFirstOcc = Constants.i32NotAvailable;
            iYearAtFirstOcc = Constants.i32NotAvailable;
            iSecondsAtLastOcc = Constants.i32NotAvailable;
            iMinutesAtLastOcc = Constants.i32NotAvailable;
            iHoursAtLastOcc = Constants.i32NotAvailable;
            iDayAtLastOcc = Constants.i32NotAvailable;
            iMonthAtLastOcc = Constants.i32NotAvailable;
            iYearAtLastOcc = Constants.i32NotAvailable;
            iSecondsAtLastDisappear = Constants.i32NotAvailable;
            iMinutesAtLastDisappear = Constants.i32NotAvailable;
            iHoursAtLastDisappear = Constants.i32NotAvailable;
            iDayAtLastDisappear = Constants.i32NotAvailable;
            iMonthAtLastDisappear = Constants.i32NotAvailable;
            iYearAtLastDisappear = Constants.i32NotAvailable;
            // DataIsValid starts false and nothing in this class sets it true, so whatever fills
            // the entry has to set it.
            DataIsValid = false;
        }
        #region properties
        /// <summary>
        /// Each property stores and returns its field unchanged: int setters take any value with no
        /// check, and object setters take null.
        /// </summary>
        public int ReadStatusofDTC
        {
            set { iReadStatusofDTC = value; }
            get { return iReadStatusofDTC; }
        }
        public int NumberOfDTC
        {
            set { iNumberOfDTC = value; }
            get { return iNumberOfDTC; }
        }
        public int DTC
        {
            set { iDTC = value; }
            get { return iDTC; }
        }
        public statusOfDTCTyp StatusOfDTC
        {
            set { objStatusOfDTC = value; }
            get { return objStatusOfDTC; }
        }
        public eventMemoryVersion EventMemoryVersion
        {
            set { objEventMemoryVersion = value; }
            get { return objEventMemoryVersion; }
        }
        public int Ereignissort
        {
            set { iEreignissort = value; }
            get { return iEreignissort; }
        }
        public int EreignisartAktuell
        {
            set { iEreignisartAktuell = value; }
            get { return iEreignisartAktuell; }
        }
        public int EreignisartVorherig
        {
            set { iEreignisartVorherig = value; }
            get { return iEreignisartVorherig; }
        }
        public DTCStatusMaskType DTCStatusMask
        {
            set { objDTCStatusMask = value; }
            get { return objDTCStatusMask; }
        }
        public int Priority
        {
            set { iPriority = value; }
            get { return iPriority; }
        }
        public int OccurenceCounter
        {
            set { iOccurenceCounter = value; }
            get { return iOccurenceCounter; }
        }
        public int PassiveCounter
        {
            set { iPassiveCounter = value; }
            get { return iPassiveCounter; }
        }
        public int TimeOfFirstOcc
        {
            set { iTimeOfFirstOcc = value; }
            get { return iTimeOfFirstOcc; }
        }
        /// <summary>
        /// TimeOfLastOcc is backed by iTimeOfLasttOcc, while TimeOfLasttDisappear keeps the doubled
        /// t in the property name as well.
        /// </summary>
        public int TimeOfLastOcc
        {
            set { iTimeOfLasttOcc = value; }
            get { return iTimeOfLasttOcc; }
        }
        public int TimeOfLasttDisappear
        {
            set { iTimeOfLasttDisappear = value; }
            get { return iTimeOfLasttDisappear; }
        }
        public int TimeOfFirstOccAfterPowerOn
        {
            set { iTimeOfFirstOccAfterPowerOn = value; }
            get { return iTimeOfFirstOccAfterPowerOn; }
        }
        public int TimeOfLastOccAfterPowerOn
        {
            set { iTimeOfLastOccAfterPowerOn = value; }
            get { return iTimeOfLastOccAfterPowerOn; }
        }
        /// <summary>
        /// TimeOfLastDisappearAfterPowerOn is backed by iTimeOfLasDisappearAfterPowerOn.
        /// </summary>
        public int TimeOfLastDisappearAfterPowerOn
        {
            set { iTimeOfLasDisappearAfterPowerOn = value; }
            get { return iTimeOfLasDisappearAfterPowerOn; }
        }
        public int MileageAtFirstOcc
        {
            set { iMileageAtFirstOcc = value; }
            get { return iMileageAtFirstOcc; }
        }
        public int MileageAtLastOcc
        {
            set { iMileageAtLastOcc = value; }
            get { return iMileageAtLastOcc; }
        }
        public int MileageAtLastDisappear
        {
            set { iMileageAtLastDisappear = value; }
            get { return iMileageAtLastDisappear; }
        }
        public int SecondsAtFirstOcc
        {
            set { iSecondsAtFirstOcc = value; }
            get { return iSecondsAtFirstOcc; }
        }
        public int MinutesAtFirstOcc
        {
            set { iMinutesAtFirstOcc = value; }
            get { return iMinutesAtFirstOcc; }
        }
        public int HoursAtFirstOcc
        {
            set { iHoursAtFirstOcc = value; }
            get { return iHoursAtFirstOcc; }
        }
        public int DayAtFirstOcc
        {
            set { iDayAtFirstOcc = value; }
            get { return iDayAtFirstOcc; }
        }
        public int MonthAtFirstOcc
        {
            set { iMonthAtFirstOcc = value; }
            get { return iMonthAtFirstOcc; }
        }
        public int YearAtFirstOcc
        {
            set { iYearAtFirstOcc = value; }
            get { return iYearAtFirstOcc; }
        }
        public int SecondsAtLastOcc
        {
            set { iSecondsAtLastOcc = value; }
            get { return iSecondsAtLastOcc; }
        }
        public int MinutesAtLastOcc
        {
            set { iMinutesAtLastOcc = value; }
            get { return iMinutesAtLastOcc; }
        }
        public int HoursAtLastOcc
        {
            set { iHoursAtLastOcc = value; }
            get { return iHoursAtLastOcc; }
        }
        public int DayAtLastOcc
        {
            set { iDayAtLastOcc = value; }
            get { return iDayAtLastOcc; }
        }
        public int MonthAtLastOcc
        {
            set { iMonthAtLastOcc = value; }
            get { return iMonthAtLastOcc; }
        }
        public int YearAtLastOcc
        {
            set { iYearAtLastOcc = value; }
            get { return iYearAtLastOcc; }
        }
        /// <summary>
        /// Calendar parts for the last disappearance, set and read one by one like the groups
        /// above.
        /// </summary>
        public int SecondsAtLastDisappear
        {
            set { iSecondsAtLastDisappear = value; }
            get { return iSecondsAtLastDisappear; }
        }
        public int MinutesAtLastDisappear
        {
            set { iMinutesAtLastDisappear = value; }
            get { return iMinutesAtLastDisappear; }
        }
        public int HoursAtLastDisappear
        {
            set { iHoursAtLastDisappear = value; }
            get { return iHoursAtLastDisappear; }
        }
        /// <summary>
        /// Property name is DayAtLastDisappea, backed by iDayAtLastDisappear; callers have to use
        /// the property name as written.
        /// </summary>
        public int DayAtLastDisappea
        {
            set { iDayAtLastDisappear = value; }
            get { return iDayAtLastDisappear; }
        }
        public int MonthAtLastDisappear
        {
            set { iMonthAtLastDisappear = value; }
            get { return iMonthAtLastDisappear; }
        }
        public int YearAtLastDisappear
        {
            set { iYearAtLastDisappear = value; }
            get { return iYearAtLastDisappear; }
        }
        #endregion
    }
    /// <summary>
    /// Pairs an event memory version number with its type; created on its own it defaults to number
    /// 0 and type DIWAhybrid.
    /// </summary>
    public class eventMemoryVersion
    {

        #region private
        private eventMemoryTyps objMemoryVersionTyp;
        private int iMemoryVersionNumber;
        #endregion

        public eventMemoryVersion()
        {
            iMemoryVersionNumber = 0;
            objMemoryVersionTyp = eventMemoryTyps.DIWAhybrid;
        }
        /// <summary>
        /// Version number is a plain int that starts at 0, with no not-available value like the one
        /// the entry's ints use.
        /// </summary>
        public int EventMemoryVersionNumber
        {
            set { iMemoryVersionNumber = value; }
            get { return iMemoryVersionNumber; }
        }
        public eventMemoryTyps EventMemoryVersionTyp
        {
            set { objMemoryVersionTyp = value; }
            get { return objMemoryVersionTyp; }
        }
    }
    /// <summary>
    /// Status parts of a DTC: a fault symptom code, a readiness flag, a storage state and a warning
    /// lamp calibration flag.
    /// </summary>
    public class statusOfDTCTyp
    {
        #region private
        private int iDTCFaultSymptom;
        private bool bDTCReadinessFlag;
        private DTCStorageStateTyp objDTCStorageState;
        private bool bDTCWarningLampCalibrationStatus;
        #endregion
        public statusOfDTCTyp()
        {
            // Symptom starts not available and storage state NotDefined, while both flags start
            // false, so a false flag cannot be told apart from one never read.
            iDTCFaultSymptom = Constants.i32NotAvailable;
            bDTCReadinessFlag = false;
            objDTCStorageState = DTCStorageStateTyp.NotDefined;
            bDTCWarningLampCalibrationStatus = false;
        }
        #region properties
        public int DTCFaultSymptom
        {
            set { iDTCFaultSymptom = value; }
            get { return iDTCFaultSymptom; }
        }
        public  bool DTCReadinessFlag
        {
            set { bDTCReadinessFlag = value; }
            get { return bDTCReadinessFlag; }
        }
        public DTCStorageStateTyp DTCStorageState
        {
            set { objDTCStorageState = value; }
            get { return objDTCStorageState; }
        }
        public bool DTCWarningLampCalibrationStatus
        {
            set { bDTCWarningLampCalibrationStatus = value; }
            get { return bDTCWarningLampCalibrationStatus; }
        }
        #endregion
    }
    /// <summary>
    /// Eight boolean flags declared in the same order as bits 0 to 7 of the UDS DTC status byte,
    /// from testFailed to warningIndicatorRequested; for example, a status byte of 0x09 would mean
    /// testFailed (bit 0) and confirmedDTC (bit 3). No code here packs the flags into a byte or
    /// unpacks them from one.
    /// </summary>
    public class DTCStatusMaskType
    {
        #region private
        private bool btestFailed;
        private bool btestFailedThisOperationCycle;
        private bool bpendingDTC;
        private bool bconfirmedDTC;
        private bool btestNotCompletedSinceLastClear;
        private bool btestFailedSinceLastClear;
        private bool btestNotCompletedThisOperationCycle;
        private bool bwarningIndicatorRequested;
        #endregion
        /// <summary>
        /// All flags start false, which matches a status byte of 0.
        /// </summary>
        public DTCStatusMaskType()
        {
            btestFailed = false;
            btestFailedThisOperationCycle = false;
            bpendingDTC = false;
            bconfirmedDTC = false;
            btestNotCompletedSinceLastClear = false;
            btestFailedSinceLastClear = false;
            btestNotCompletedThisOperationCycle = false;
            bwarningIndicatorRequested = false;
        }
        #region properties
        /// <summary>
        /// Properties keep the lower-case bit names and pass values through unchanged.
        /// </summary>
        public bool testFailed
        {
            set { btestFailed = value; }
            get { return btestFailed; }
        }
        public bool testFailedThisOperationCycle
        {
            set { btestFailedThisOperationCycle = value; }
            get { return btestFailedThisOperationCycle; }
        }
        public bool pendingDTC
        {
            set { bpendingDTC = value; }
            get { return bpendingDTC; }
        }
        public bool confirmedDTC
        {
            set { bconfirmedDTC = value; }
            get { return bconfirmedDTC; }
        }
        public bool testNotCompletedSinceLastClear
        {
            set { btestNotCompletedSinceLastClear = value; }
            get { return btestNotCompletedSinceLastClear; }
        }
        public bool testFailedSinceLastClear
        {
            set { btestFailedSinceLastClear = value; }
            get { return btestFailedSinceLastClear; }
        }
        public bool testNotCompletedThisOperationCycle
        {
            set { btestNotCompletedThisOperationCycle = value; }
            get { return btestNotCompletedThisOperationCycle; }
        }
        public bool warningIndicatorRequested
        {
            set { bwarningIndicatorRequested = value; }
            get { return bwarningIndicatorRequested; }
        }
        #endregion
    }
}
