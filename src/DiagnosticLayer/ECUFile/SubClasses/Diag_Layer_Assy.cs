namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Identification area for the OEM. The defaults mean "nothing read": ids 0, the name "n.a."
    /// and an empty, non-null field list.
    /// </summary>
    public class UDS_DIWA6_IdentData_OEM_Area : ECUField
    {
        #region private variables
        private int iOEMid;
        private int iConfigurationRevisionNumberLower;
        private int iConfigurationRevisionNumberUpper;
        private string strOEM;
        private System.Collections.Generic.List<UDSIdentifactionDataField> objIdentificationList;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public UDS_DIWA6_IdentData_OEM_Area()
        {
            //Set the property(s)
            iOEMid = 0;
            // The revision number is kept as two separate parts; nothing here combines them or
            // checks that they fit together.
            iConfigurationRevisionNumberLower = 0;
            iConfigurationRevisionNumberUpper = 0;
            // Starts as the "n.a." text rather than null, so it can be shown as it is before a
            // value is read.
            strOEM = "n.a.";
            // The list is created here, so code that adds fields does not need a null check unless
            // a caller replaces it through the setter.
            objIdentificationList = new System.Collections.Generic.List<UDSIdentifactionDataField>();
        }
        /// <summary>
        /// Get or set the OEM id
        /// </summary>
        public int OEMid
        {
            get
            {
                return iOEMid;
            }
            set
            {
                iOEMid = value;
            }//set
        }
        /// <summary>
        /// Get the orset the OEM
        /// </summary>
        public string OEM
        {
            get
            {
                return strOEM;
            }//get
            set
            {
                strOEM = value;
            }//set
        }
        /// <summary>
        /// Get or Set the Configuration revision number low part
        /// </summary>
        public int ConfigurationRevisionNumberLower
        {
            get
            {
                return iConfigurationRevisionNumberLower;
            }
            set
            {
                iConfigurationRevisionNumberLower = value;
            }//set
        }
        /// <summary>
        /// Get or Set the Configuration revision number high part
        /// </summary>
        public int ConfigurationRevisionNumberUpper
        {
            get
            {
                return iConfigurationRevisionNumberUpper;
            }
            set
            {
                iConfigurationRevisionNumberUpper = value;
            }
        }
        /// <summary>
        /// Get or Set the list of identification data fields
        /// </summary>
        public System.Collections.Generic.List<UDSIdentifactionDataField> IdentificationDataList
        {
            get
            {
                return objIdentificationList;
            }
            // The setter replaces the list reference itself, so other holders of the old list no
            // longer see changes made through this property.
            set
            {
                objIdentificationList = value;
            }
        }
    }//UDS_DIWA6_IdentData_OEM_Area
}//namespace
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Service data values for one unit; the list starts empty, not null.
    /// </summary>
    public class KWP_DIWAhybrid_ECUServiceDataField : ECUField
    {
        private System.Collections.Generic.List<ServiceDataValue> oaSeviceList;
        public System.Collections.Generic.List<ServiceDataValue> ServiceData
        {
            get{return oaSeviceList;}
            // Assigning null here is not blocked, so after that, readers of ServiceData get null
            // instead of an empty list.
            set{oaSeviceList = value;}
        }
        public KWP_DIWAhybrid_ECUServiceDataField()
        {
            oaSeviceList = new System.Collections.Generic.List<ServiceDataValue>();
        }
        
    }//Class
}
// <summary>
// This class defines the Event elements which are part of the event memory enty
// </summary>
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Holds the event memory summary for one unit: counts by event type, counts by priority 1 to
    /// 8, three status counts, the deleted flag and the list of entries. Every setter stores the
    /// value as given, with no range or consistency check between the counts and the entries.
    /// </summary>
    public class KWP_DIWAhybrid_EcuEventDataField : ECUField
    {
        #region private variables
        private int iNrOfEvents;
        private int iNrOfErrors;
        private int iNrOfFaults;
        private int iNrOfNotes;
        private int iNrOfEarlyWarnings;
        private int iNrOfPrio1;
        private int iNrOfPrio2;
        private int iNrOfPrio3;
        private int iNrOfPrio4;
        private int iNrOfPrio5;
        private int iNrOfPrio6;
        private int iNrOfPrio7;
        private int iNrOfPrio8;
        private int iStatusNumberOfLibEvents;       //$06 Fault Memory
        private int iStatusNumberOfCurrentEvents;   //$06 Current Fault Memory
        /// <summary>
        /// This one slot carries either the readiness flag count or the mileage counter count,
        /// depending on which one the unit reports; the field alone does not record which.
        /// </summary>
        private int iStatusNumberOfLastEvents;      //$06 Readiness flag ($F5) or Mileage counter ($E1)
        private System.Collections.Generic.List<DIWAhybrid_EventMemEntrie> objEntries;
        private bool bEventMemoryIsDeleted;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public KWP_DIWAhybrid_EcuEventDataField()
        {
            //Set the property to NOT_AVAILABLE
            iNrOfEvents = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfErrors = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfFaults = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfNotes = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfEarlyWarnings = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            // The three status counters use the same not-available start value as the type and
            // priority counters, so a consumer can treat all of them the same way when some were
            // not delivered.
            iStatusNumberOfLibEvents = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iStatusNumberOfCurrentEvents = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iStatusNumberOfLastEvents = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            iNrOfPrio1 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio2 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio3 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio4 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio5 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio6 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio7 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            iNrOfPrio8 = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            // Entries starts as null, not as an empty list, so readers must check for null before
            // counting or iterating; a null list and an empty list are two different states here.
            objEntries = null;
            // The deleted flag starts false and is separate from the counters: setting it does not
            // reset any count or the entry list.
            bEventMemoryIsDeleted = false;
            // Nothing is valid until a reader fills the counters and sets this; the constructor
            // only leaves the not-available markers in place.
            DataIsValid = false;
        }
        /// <summary>
        /// Get or set if the event memory is deleted
        /// </summary>
        public bool EventMemoryIsDeleted
        {
            get
            {
                return bEventMemoryIsDeleted;
            }
            set
            {
                bEventMemoryIsDeleted = value;
            }
        }
        /// <summary>
        /// Get or Set the number of lifetime faults
        /// </summary>
        public int StatusNumberOfLibEvents
        {
            get
            {
                return iStatusNumberOfLibEvents;
            }
            set
            {
                iStatusNumberOfLibEvents = value;
            }
        }
        /// <summary>
        /// Get or Set the number of current faults
        /// </summary>
        public int StatusNumberOfCurrentEvents
        {
            get
            {
                return iStatusNumberOfCurrentEvents;
            }
            set
            {
                iStatusNumberOfCurrentEvents = value;
            }
        }
        /// <summary>
        /// Get or Set the number of faults since last readiness flag clear
        /// </summary>
        public int StatusNumberOfLastEvents
        {
            get
            {
                return iStatusNumberOfLastEvents;
            }
            set
            {
                iStatusNumberOfLastEvents = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 1
        /// </summary>
        public int NrOfPrio1
        {
            get
            {
                return iNrOfPrio1;
            }
            set
            {
                iNrOfPrio1 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 2
        /// </summary>
        public int NrOfPrio2
        {
            get
            {
                return iNrOfPrio2;
            }
            set
            {
                iNrOfPrio2 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 3
        /// </summary>
        public int NrOfPrio3
        {
            get
            {
                return iNrOfPrio3;
            }
            set
            {
                iNrOfPrio3 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 4
        /// </summary>
        public int NrOfPrio4
        {
            get
            {
                return iNrOfPrio4;
            }
            set
            {
                iNrOfPrio4 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 5
        /// </summary>
        public int NrOfPrio5
        {
            get
            {
                return iNrOfPrio5;
            }
            set
            {
                iNrOfPrio5 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 6
        /// </summary>
        public int NrOfPrio6
        {
            get
            {

                return iNrOfPrio6;
            }
            set
            {
                iNrOfPrio6 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 7
        /// </summary>
        public int NrOfPrio7
        {
            get
            {
                return iNrOfPrio7;
            }
            set
            {
                iNrOfPrio7 = value;
            }
        }
        /// <summary>
        /// Get or Set the nr. of events with Prio 8
        /// </summary>
        public int NrOfPrio8
        {
            get
            {
                return iNrOfPrio8;
            }
            set
            {
                iNrOfPrio8 = value;
            }
        }

        /// <summary>
        /// Get or set the list of events
        /// </summary>
        public System.Collections.Generic.List<DIWAhybrid_EventMemEntrie> Entries
        {
            get
            {
                return objEntries;
            }
            // Setting Entries stores the caller's list reference as it is, so later changes to
            // that list show up here too.
            set
            {
                objEntries = value;
            }
        }
        /// <summary>
        /// Get or Set the number of events
        /// </summary>
        public int NrOfEvents
        {
            get
            {
                return iNrOfEvents;
            }
            set
            {
                iNrOfEvents = value;
            }
        }
        /// <summary>
        /// Get or Set the number of errors
        /// </summary>
        public int NrOfErrors
        {
            get
            {
                return iNrOfErrors;
            }
            set
            {
                iNrOfErrors = value;
            }
        }
        /// <summary>
        /// Get or Set the number of faults
        /// </summary>
        public int NrOfFaults
        {
            get
            {
                return iNrOfFaults;
            }
            set
            {
                iNrOfFaults = value;
            }
        }
        /// <summary>
        /// Get or Set the number of notes
        /// </summary>
        public int NrOfNotes
        {
            get
            {
                return iNrOfNotes;
            }
            set
            {
                iNrOfNotes = value;
            }
        }
        /// <summary>
        /// Get or Set the number of early warnings
        /// </summary>
        public int NrOfEarlyWarnings
        {
            get
            {
                return iNrOfEarlyWarnings;
            }
            set
            {
                iNrOfEarlyWarnings = value;
            }
        }
    }//KWP_DIWAhybrid_EcuEventDataField
    /// <summary>
    /// This class defines the event as have according to DIWA
	/// The Event memory entry shall contain the following parts:
	///     Soll part (Desired), Bestandteil 1.1
	///     Muss part (Have to), Bestandteil 1.2
	///     Kann part (May), Bestandteil 1.3
    /// </summary>
    public class DIWAhybrid_EventMemEntrie : ECUField
    {
        #region private variables
        /// <summary>
        /// The names pair the Soll part with Desired, the Muss part with HaveTo and the Kann part
        /// with May; keep these pairs when adding fields.
        /// </summary>
        private VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Desireds objEntrieDesireds;     //Soll part or Bestandteil 1.1
        private VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_HaveToS objEntrieHaveTos;    //Muss part or Bestandteil 1.2
        /// <summary>
        /// This field has the type UDS_EventMem_Entrie_Mays, not UDS_EventMem_Entrie_MayTos, which
        /// is defined further below.
        /// </summary>
        private VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Mays objEntrieMayHaves;      //Kann part or Bestandteil 1.3
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public DIWAhybrid_EventMemEntrie()
            : base()
        {
            //Create entrie Desired
            objEntrieDesireds = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Desireds();
            //Create entrie Haves
            objEntrieHaveTos = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_HaveToS();
            //Create entrie Mays
            objEntrieMayHaves = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Mays();
            // A new entry is marked invalid even though all three parts exist; validity is set
            // only after the parts are filled.
            DataIsValid = false;
        }
        /// <summary>
        /// Get or set the Desired part (or Soll part, Bestandteil 1.1)
        /// </summary>
        public VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Desireds SollBestandteil
        {
            get
            {
                return objEntrieDesireds;
            }
            set
            {
                objEntrieDesireds = value;
            }
        }
        /// <summary>
        /// Get or set the Have To part (or Muss part, Bestandteil 1.2)
        /// </summary>
        public VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_HaveToS MussBestandteil
        {
            get
            {
                return objEntrieHaveTos;
            }
            set
            {
                objEntrieHaveTos = value;
            }
        }
        /// <summary>
        /// Get or set the May part (or Kann part, Bestandteil 1.3)
        /// </summary>
        public VALLAREX.DiagnosticLayer.ECUFile.SubClasses.UDS_EventMem_Entrie_Mays KannBestandteil
        {
            get
            {
                return objEntrieMayHaves;
            }
            set
            {
                objEntrieMayHaves = value;
            }
        }
    }//DIWAhybrid_EventMemEntrie
}
// <summary>
// This class defines the Event elements which are part of the event memory enty
// </summary>
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Holds no data of its own; it only leaves the inherited validity flag false.
    /// </summary>
    public class UDS_EventMem_Entrie_MayTos : ECUField
    {
        public UDS_EventMem_Entrie_MayTos()
        {
            DataIsValid = false;
	    }
    }//UDS_EventMem_Entrie_MayTos
}
