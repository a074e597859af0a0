/*
 * Holds one event-memory entry as plain integers: the DTC with its read status and count, a status
 * value, the event location, type, severity, priority and occurrence counter, and four snapshots
 * of date, time, two timers and mileage. The snapshots are taken at first occurrence, first
 * disappearance, last occurrence and last disappearance. The constructor sets every integer to
 * Constants.i32NotAvailable and clears DataIsValid, so values that were never filled stay
 * recognisable. After that each property passes values straight to its field, with no conversion,
 * range check or link between fields.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Derives from ECUField, which supplies the DataIsValid flag that the constructor sets.
    /// </summary>
    public class UDS_DIWA5_EventMem_Entrie : ECUField
    {
        /// <summary>
        /// Each integer field below has a matching property, but several property names differ from
        /// the field names, so trace a value by its property name.
        /// </summary>
        private int iReadStatusofDTC;
        private int iNumberOfDTC;
        private int iDTC;
        /// <summary>
        /// The only field that is not an integer; it has no not-available state and starts as
        /// StatusOfDTC.active.
        /// </summary>
        private StatusOfDTC objStatusOfDTC;

        /// <summary>
        /// Exposed as LocationOfEvent.
        /// </summary>
        private int iEreignissort;
        /// <summary>
        /// Exposed as TypOfEvent, spelled as it stands.
        /// </summary>
        private int iEreignisart;
        private int iSeverity;
        private int iPriority;
        /// <summary>
        /// Kept as a plain int; an entry whose counter was never set holds i32NotAvailable here,
        /// not 0.
        /// </summary>
        private int iOccurenceCounter;

        /// <summary>
        /// Start of four groups of nine fields that share one layout: seconds, minutes, hours, day,
        /// month, year, a start-to-event timer, an event-to-request timer and mileage. The groups
        /// are, in order, first occurrence, first disappearance, last occurrence and last
        /// disappearance.
        /// </summary>
        private int iSecondsAtFirstOcc;
        private int iMinutesAtFirstOcc;
        private int iHoursAtFirstOcc;
        private int iDayAtFirstOcc;
        private int iMonthAtFirstOcc;
        private int iYearAtFirstOcc;
        private int iTimerFromStartToEventAtFirstOcc;
        private int iTimerFromEventToRequestAtFirstOcc;
        private int iMileageAtFirstOcc;

        private int iSecondsAtFirstDisappearance;
        /// <summary>
        /// Spelled AFirst; exposed as MinutesAtFirstDisappearance.
        /// </summary>
        private int iMinutesAFirstDisappearance;
        private int iHoursAtFirstDisappearance;
        private int iDayAtFirstDisappearance;
        private int iMonthAtFirstDisappearance;
        private int iYearAtFirstDisappearance;
        private int iTimerFromStartToEventAtFirstDisappearance;
        private int iTimerFromEventToRequestAtFirstDisappearance;
        /// <summary>
        /// Has First doubled in its name; exposed as MileageAtFirstDisappearance.
        /// </summary>
        private int iMileageAtFirstFirstDisappearance;

        private int iSecondsAtLastOcc;
        private int iMinutesAtLastOcc;
        private int iHoursAtLastOcc;
        private int iDayAtLastOcc;
        private int iMonthAtLastOcc;
        private int iYearAtLastOcc;
        private int iTimerFromStartToEventAtLastOcc;
        private int iTimerFromEventToRequestAtLastOcc;
        private int iMileageAtLastOcc;

        private int iSecondsAtLastDisappearance;
        private int iMinutesAtLastDisappearance;
        /// <summary>
        /// Uses the singular Hour; exposed as HoursAtLastDisappearance.
        /// </summary>
        private int iHourAtLastDisappearance;
        private int iDayAtLastDisappearance;
        private int iMonthAtLastDisappearance;
        private int iYearAtLastDisappearance;
        private int iTimerFromStartToEventAtLastDisappearance;
        /// <summary>
        /// The trailing c belongs to the name, and the public property repeats it, so callers use
        /// TimerFromEventToRequestAtLastDisappearancec as written.
        /// </summary>
        private int iTimerFromEventToRequestAtLastDisappearancec;
        private int iMileageAtLastDisappearance;

        /// <summary>
        /// Assigns the sentinel explicitly because C# would otherwise leave every int at 0, which
        /// could not be told apart from a real zero. For example, a fresh entry has
        /// OccurenceCounter equal to i32NotAvailable, and it becomes 0 only when something sets it
        /// to 0.
        /// </summary>
        public UDS_DIWA5_EventMem_Entrie()
        {
            this.iReadStatusofDTC                                   = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iNumberOfDTC                                       = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iDTC                                               = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            // Set to active rather than to a not-available value, so on a fresh entry this
            // property alone does not show that nothing was filled; the cleared DataIsValid is the
            // marker this constructor sets for that.
            this.objStatusOfDTC                                     = StatusOfDTC.active;

            this.iEreignissort                                      = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iEreignisart                                       = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iSeverity                                          = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iPriority                                          = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iOccurenceCounter                                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            // All nine values of each snapshot start unavailable together, so a group that is
            // never filled stays wholly at i32NotAvailable instead of reading as 00:00:00 on day
            // 0.
            this.iSecondsAtFirstOcc                                 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMinutesAtFirstOcc                                 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iHoursAtFirstOcc                                   = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iDayAtFirstOcc                                     = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMonthAtFirstOcc                                   = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iYearAtFirstOcc                                    = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromStartToEventAtFirstOcc                   = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromEventToRequestAtFirstOcc                 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMileageAtFirstOcc                                 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            this.iSecondsAtFirstDisappearance                       = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMinutesAFirstDisappearance                        = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iHoursAtFirstDisappearance                         = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iDayAtFirstDisappearance                           = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMonthAtFirstDisappearance                         = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iYearAtFirstDisappearance                          = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromStartToEventAtFirstDisappearance         = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromEventToRequestAtFirstDisappearance       = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMileageAtFirstFirstDisappearance                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            this.iSecondsAtLastOcc                                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMinutesAtLastOcc                                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iHoursAtLastOcc                                    = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iDayAtLastOcc                                      = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMonthAtLastOcc                                    = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iYearAtLastOcc                                     = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromStartToEventAtLastOcc                    = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromEventToRequestAtLastOcc                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMileageAtLastOcc                                  = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            this.iSecondsAtLastDisappearance                        = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMinutesAtLastDisappearance                        = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iHourAtLastDisappearance                           = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable; 
            this.iDayAtLastDisappearance                            = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMonthAtLastDisappearance                          = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iYearAtLastDisappearance                           = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromStartToEventAtLastDisappearance          = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iTimerFromEventToRequestAtLastDisappearancec       = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iMileageAtLastDisappearance                        = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            // Nothing in this class sets DataIsValid to true, so the entry stays marked invalid
            // until other code changes it.
            this.DataIsValid                                        = false;
        }

        /// <summary>
        /// Like every property in this class, this is a plain get and set with no validation: any
        /// int, including negative values and i32NotAvailable, is stored unchanged.
        /// </summary>
        public int ReadStatusofDTC
        {
            get { return this.iReadStatusofDTC; }
            set { this.iReadStatusofDTC = value; }
        }

        public int NumberOfDTC
        {
            get { return this.iNumberOfDTC; }
            set { this.iNumberOfDTC = value; }
        }

        /// <summary>
        /// Stored as an int exactly as assigned, with no masking and no splitting into bytes.
        /// </summary>
        public int DTC
        {
            get { return this.iDTC; }
            set { this.iDTC = value; }
        }

        /// <summary>
        /// The property has the same name as its enum type StatusOfDTC, which C# allows;
        /// StatusOfDTC.active in the constructor still names the enum member.
        /// </summary>
        public StatusOfDTC StatusOfDTC
        {
            get { return this.objStatusOfDTC; }
            set { this.objStatusOfDTC = value; }
        }

        /// <summary>
        /// Reads and writes iEreignissort.
        /// </summary>
        public int LocationOfEvent
        {
            get { return this.iEreignissort; }
            set { this.iEreignissort = value; }
        }

        /// <summary>
        /// Reads and writes iEreignisart.
        /// </summary>
        public int TypOfEvent
        {
            get { return this.iEreignisart; }
            set { this.iEreignisart = value; }
        }

        public int Severity
        {
            get { return this.iSeverity; }
            set { this.iSeverity = value; }
        }

        public int Priority
        {
            get { return this.iPriority; }
            set { this.iPriority = value; }
        }

        /// <summary>
        /// Returns i32NotAvailable on an entry whose counter was never set, so check for that value
        /// before comparing counts.
        /// </summary>
        public int OccurenceCounter
        {
            get { return this.iOccurenceCounter; }
            set { this.iOccurenceCounter = value; }
        }

        /// <summary>
        /// The date and time parts are separate properties with no combined check, so values such
        /// as MonthAtFirstOcc = 13 or HoursAtFirstOcc = 25 are stored as given.
        /// </summary>
        public int SecondsAtFirstOcc
        {
            get { return this.iSecondsAtFirstOcc; }
            set { this.iSecondsAtFirstOcc = value; }
        }

        public int MinutesAtFirstOcc
        {
            get { return this.iMinutesAtFirstOcc; }
            set { this.iMinutesAtFirstOcc = value; }
        }

        public int HoursAtFirstOcc
        {
            get { return this.iHoursAtFirstOcc; }
            set { this.iHoursAtFirstOcc = value; }
        }

        public int DayAtFirstOcc
        {
            get { return this.iDayAtFirstOcc; }
            set { this.iDayAtFirstOcc = value; }
        }

        public int MonthAtFirstOcc
        {
            get { return this.iMonthAtFirstOcc; }
            set { this.iMonthAtFirstOcc = value; }
        }

        public int YearAtFirstOcc
        {
            get { return this.iYearAtFirstOcc; }
            set { this.iYearAtFirstOcc = value; }
        }

        /// <summary>
        /// The two timers of a snapshot are independent ints; neither is derived from the other or
        /// from the date and time parts.
        /// </summary>
        public int TimerFromStartToEventAtFirstOcc
        {
            get { return this.iTimerFromStartToEventAtFirstOcc; }
            set { this.iTimerFromStartToEventAtFirstOcc = value; }
        }

        public int TimerFromEventToRequestAtFirstOcc
        {
            get { return this.iTimerFromEventToRequestAtFirstOcc; }
            set { this.iTimerFromEventToRequestAtFirstOcc = value; }
        }

        /// <summary>
        /// Last value of the first-occurrence group.
        /// </summary>
        public int MileageAtFirstOcc
        {
            get { return this.iMileageAtFirstOcc; }
            set { this.iMileageAtFirstOcc = value; }
        }

        /// <summary>
        /// First-disappearance group, laid out like the first-occurrence group.
        /// </summary>
        public int SecondsAtFirstDisappearance
        {
            get { return this.iSecondsAtFirstDisappearance; }
            set { this.iSecondsAtFirstDisappearance = value; }
        }

        /// <summary>
        /// Backed by iMinutesAFirstDisappearance.
        /// </summary>
        public int MinutesAtFirstDisappearance
        {
            get { return this.iMinutesAFirstDisappearance; }
            set { this.iMinutesAFirstDisappearance = value; }
        }

        public int HoursAtFirstDisappearance
        {
            get { return this.iHoursAtFirstDisappearance; }
            set { this.iHoursAtFirstDisappearance = value; }
        }

        public int DayAtFirstDisappearance
        {
            get { return this.iDayAtFirstDisappearance; }
            set { this.iDayAtFirstDisappearance = value; }
        }

        public int MonthAtFirstDisappearance
        {
            get { return this.iMonthAtFirstDisappearance; }
            set { this.iMonthAtFirstDisappearance = value; }
        }

        public int YearAtFirstDisappearance
        {
            get { return this.iYearAtFirstDisappearance; }
            set { this.iYearAtFirstDisappearance = value; }
        }

        public int TimerFromStartToEventAtFirstDisappearance
        {
            get { return this.iTimerFromStartToEventAtFirstDisappearance; }
            set { this.iTimerFromStartToEventAtFirstDisappearance = value; }
        }

        public int TimerFromEventToRequestAtFirstDisappearance
        {
            get { return this.iTimerFromEventToRequestAtFirstDisappearance; }
            set { this.iTimerFromEventToRequestAtFirstDisappearance = value; }
        }

        /// <summary>
        /// Backed by iMileageAtFirstFirstDisappearance.
        /// </summary>
        public int MileageAtFirstDisappearance
        {
            get { return this.iMileageAtFirstFirstDisappearance; }
            set { this.iMileageAtFirstFirstDisappearance = value; }
        }

        /// <summary>
        /// Last-occurrence group; nothing requires it to be later than the first-occurrence values,
        /// since each property is set on its own.
        /// </summary>
        public int SecondsAtLastOcc
        {
            get { return this.iSecondsAtLastOcc; }
            set { this.iSecondsAtLastOcc = value; }
        }

        public int MinutesAtLastOcc
        {
            get { return this.iMinutesAtLastOcc; }
            set { this.iMinutesAtLastOcc = value; }
        }

        public int HoursAtLastOcc
        {
            get { return this.iHoursAtLastOcc; }
            set { this.iHoursAtLastOcc = value; }
        }

        public int DayAtLastOcc
        {
            get { return this.iDayAtLastOcc; }
            set { this.iDayAtLastOcc = value; }
        }

        public int MonthAtLastOcc
        {
            get { return this.iMonthAtLastOcc; }
            set { this.iMonthAtLastOcc = value; }
        }

        public int YearAtLastOcc
        {
            get { return this.iYearAtLastOcc; }
            set { this.iYearAtLastOcc = value; }
        }

        public int TimerFromStartToEventAtLastOcc
        {
            get { return this.iTimerFromStartToEventAtLastOcc; }
            set { this.iTimerFromStartToEventAtLastOcc = value; }
        }

        public int TimerFromEventToRequestAtLastOcc
        {
            get { return this.iTimerFromEventToRequestAtLastOcc; }
            set { this.iTimerFromEventToRequestAtLastOcc = value; }
        }

        public int MileageAtLastOcc
        {
            get { return this.iMileageAtLastOcc; }
            set { this.iMileageAtLastOcc = value; }
        }

        /// <summary>
        /// Last-disappearance group, the fourth group with the same nine-value layout.
        /// </summary>
        public int SecondsAtLastDisappearance
        {
            get { return this.iSecondsAtLastDisappearance; }
            set { this.iSecondsAtLastDisappearance = value; }
        }

        public int MinutesAtLastDisappearance
        {
            get { return this.iMinutesAtLastDisappearance; }
            set { this.iMinutesAtLastDisappearance = value; }
        }

        /// <summary>
        /// Backed by iHourAtLastDisappearance.
        /// </summary>
        public int HoursAtLastDisappearance
        {
            get { return this.iHourAtLastDisappearance; }
            set { this.iHourAtLastDisappearance = value; }
        }

        public int DayAtLastDisappearance
        {
            get { return this.iDayAtLastDisappearance; }
            set { this.iDayAtLastDisappearance = value; }
        }

        public int MonthAtLastDisappearance
        {
            get { return this.iMonthAtLastDisappearance; }
            set { this.iMonthAtLastDisappearance = value; }
        }

        public int YearAtLastDisappearance
        {
            get { return this.iYearAtLastDisappearance; }
            set { this.iYearAtLastDisappearance = value; }
        }

        public int TimerFromStartToEventAtLastDisappearance
        {
            get { return this.iTimerFromStartToEventAtLastDisappearance; }
            set { this.iTimerFromStartToEventAtLastDisappearance = value; }
        }

        /// <summary>
        /// The name ends in c, matching its field; renaming it changes the public member that every
        /// caller binds to.
        /// </summary>
        public int TimerFromEventToRequestAtLastDisappearancec
        {
            get { return this.iTimerFromEventToRequestAtLastDisappearancec; }
            set { this.iTimerFromEventToRequestAtLastDisappearancec = value; }
        }

        /// <summary>
        /// Final value of the last-disappearance group, stored without checks like all the others.
        /// </summary>
        public int MileageAtLastDisappearance
        {
            get { return this.iMileageAtLastDisappearance; }
            set { this.iMileageAtLastDisappearance = value; }
        }
    }
}
