/*
 * Defines the delegates and data objects that the communication layer hands to its callers, plus
 * an event sink that turns progress callbacks from the interface manager into progress reports.
 * IfmProgressMessage filters each callback by block id and an optional rule, wraps it in a
 * ProgressArgs together with objActualECUInformation, iNrOFSteps and iCurrentStep, and passes it
 * to worker.ReportProgress. The other classes carry results: StateEventArgs holds ECUinformation
 * objects, CommunicationResult holds an UploadResult and a DeleteEventMemResult, and UploadResult
 * holds UploadECUResult entries. ECUinformation stores each of its three KWP settings twice, as an
 * enum and as a number, and its enum setters keep the two in step. Most defaults use the Constants
 * sentinels rather than null.
 */
namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
	using System;
	using System.Diagnostics;
	using System.Data;
	using System.Collections.Generic;

	using VALLAREX.DiagnosticLayer.Defines;

	public partial class Communication
	{
		#region delegates
        /// <summary>
        /// Event to pass daignostic traces
        /// </summary>
		public delegate void CommunicationTraceEventHandler(object sender, TraceEventArgs e);
        /// <summary>
        /// Event for state changes
        /// </summary>
		public delegate void CommunicationStateChangedEventHandler(object sender, StateEventArgs e);
        /// <summary>
        /// Event for information messages
        /// </summary>
		public delegate void CommunicationInformationEventHandler(object sender, InformationEventArgs e);
		#endregion

        #region internal classes
        internal partial class internalCommunication : BaseClass
		{
			#region internal classes
			internal partial class ManagedSink : InterfaceManagerV4Lib._ICommandInterfaceEvents
			{
                #region public properties
				/// <summary>
				/// A value of -1 turns block filtering off, so progress from every block is
				/// reported. Any other value lets through only callbacks whose block id equals it.
				/// For example, with 205 set, a callback for block 204 is dropped and one for block
				/// 205 is reported. The setter does no range check.
				/// </summary>
				public int OnlyBlockId
				{
					get { return this.iOnlyBlockId; }
					set { this.iOnlyBlockId = value; }
				}
				#endregion

				#region InterfaceManagerV4Lib._ICommandInterfaceEvents Members
				/// <summary>
				/// Progress callback from the interface manager. The message must pass three checks
				/// in order before it becomes a ProgressArgs given to worker.ReportProgress: a
				/// worker must exist, the block filter must match, and, when FilterE200BlueComEvent
				/// is set, the message must not be progress 0 on block -1.
				/// </summary>
				public void IfmProgressMessage(short lBlockID,
					short lProgress,
					string strInfo)
				{
					try
					{
						// With no worker there is nothing to report to, so the callback returns
						// without doing anything.
						if (worker != null)
						{
							if (OnlyBlockId == -1 || lBlockID == OnlyBlockId)
							{
								// The short values are widened to int. objActualECUInformation and
								// the two step counters are read when the callback runs, so the
								// report carries whatever values they hold at that moment.
								ProgressArgs progressArgs = new ProgressArgs((int)lProgress,
									(int)lBlockID,
									strInfo,
									objActualECUInformation,
									iNrOFSteps,
									iCurrentStep);

								// Only the pair progress 0 with block id -1 is suppressed.
								// Progress 0 on block 201 and progress 50 on block -1 are both
								// still reported.
								if (FilterE200BlueComEvent)
								{
									// The empty branch is how the suppressed pair is discarded.
									if (lProgress == 0 && lBlockID == -1)
									{ }
									else
									{
										worker.ReportProgress((int)lProgress, progressArgs);
									}
								}
								else
								{
									// Without the filter, every message that passed the block
									// check is reported, including progress 0 on block -1.
									worker.ReportProgress((int)lProgress, progressArgs);
								}
							}
						}
					}
					catch (Exception exc)
					{
                        // Any exception raised inside the try, for example while building or
                        // reporting the progress, is logged and written to debug output and then
                        // swallowed, so the callback returns normally to its caller.
                        BasicApplicationLayer.IO.Logging.Logger log = new BasicApplicationLayer.IO.Logging.Logger();
                        log.Log(exc);
						Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
					}
				}

				public void IfmTraceMessage(int ldummy, string strdummy)
				{
				}

				public void IfmStatusMessage(int ldummy, string strdummy)
				{
				}
				#endregion
			}
			#endregion

		}

        #endregion
	}

    #region other classes

    /// <summary>
    /// Data object for downloadable files from the CommunicationServer
    /// </summary>
    public class DownloadObject
	{
		#region variables
		private string strLoader;
		private string strSoftware;
		private string strSCSoftware;
		private string strDataSet;
		private string strAnyHex;
		private string strDownloadIdent;
		/// <summary>
		/// The capitalised Str fields back the *Name properties and the lower-case str fields back
		/// the identifier properties. A name and its identifier are set independently, and nothing
		/// keeps them matched.
		/// </summary>
		private string StrLoaderName;
		private string StrSoftwareName;
		private string StrSoftwareSCName;
		private string StrDatasetName;

		#endregion

		#region constructor
		/// <summary>
		/// All ten fields start as Constants.strNotAvailable, so no property returns null unless
		/// null is assigned. To test whether an item was filled in, compare with that constant
		/// rather than with null or an empty string.
		/// </summary>
		public DownloadObject()
		{
			this.strLoader = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.strSoftware = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.strSCSoftware = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.strDataSet = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.strAnyHex = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.strDownloadIdent = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.StrLoaderName  = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.StrSoftwareName = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.StrSoftwareSCName = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
			this.StrDatasetName = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
		}
		#endregion

		#region properties
		/// <summary>
		/// Name of downloadable loader
		/// </summary>
		public string LoaderName
		{
			get { return StrLoaderName;	}
			set { StrLoaderName = value;}
		}
		/// <summary>
		/// Name of downloadable software
		/// </summary>
		public string SoftwareName
		{
			get { return StrSoftwareName;}
			set { StrSoftwareName = value;}
		}
		/// <summary>
		/// Name of downloadable SC/SD software
		/// </summary>
		public string SoftwareSCName
		{
			get { return StrSoftwareSCName;}
			set { StrSoftwareSCName = value;}
		}
		/// <summary>
		/// Name of downloadable dataset
		/// </summary>
		public string DatasetName
		{
			get { return StrDatasetName; }
			set { StrDatasetName = value; }
		}
		/// <summary>
		/// List of downloadable files with available data for download (loader, software, SC software, dataset)
		/// </summary>
		public string DownloadIndetifier
		{
			get { return strDownloadIdent;}
			set { strDownloadIdent = value;}
		}
		/// <summary>
		/// Identifier (single hex file) of downloadable SC/SD software
		/// </summary>
		public string SCSoftware
		{
			get { return strSCSoftware;}
			set { strSCSoftware = value;}
		}
        /// <summary>
        /// Identifier (any hex file) of downloadable SC/SD software, Dataset, Loader, Bootloader
        /// </summary>
        public string AnyHex
		{
			// AnyHex is stored on its own. Setting it does not change Loader, Software, SCSoftware
			// or DataSet, and setting those does not change it.
			get { return strAnyHex;}
			set { strAnyHex = value;}
		}
		/// <summary>
        /// Identifier (single hex file) of downloadable dataset
        /// </summary>
        public string DataSet
		{
			get { return strDataSet;}
			set { strDataSet = value;}
		}
		/// <summary>
        /// Identifier (single hex file) of downloadable software
        /// </summary>
        public string Software
		{
			get { return strSoftware;}
			set { strSoftware = value;}
		}
		/// <summary>
        /// Identifier (single hex file) of downloadable loader
        /// </summary>
        public string Loader
		{
			get { return strLoader;}
			set { strLoader = value;}
		}
		#endregion
	}

    /// <summary>
    /// Plain pair of a trace id and its text, with no validation on either.
    /// </summary>
    public class CommunicationTrace
	{
		#region variables
		private int iTraceId;
		private string strTrace;
		#endregion

		#region constructor
		/// <summary>
		/// The default instance has id 0 and an empty string, so Trace is not null.
		/// </summary>
		public CommunicationTrace()
		{
			this.iTraceId = 0;
			this.strTrace = "";
		}

		/// <summary>
		/// Both values are stored as given, and a null trace string stays null.
		/// </summary>
		public CommunicationTrace(int traceId,
			string trace)
		{
			this.iTraceId = traceId;
			this.strTrace = trace;
		}
		#endregion

		#region properties
		public int TraceId
		{
			get{return this.iTraceId;}
			set{this.iTraceId = value;}
		}

		public string Trace
		{
			get{return this.strTrace;}
			set{this.strTrace = value;}
		}
		#endregion
	}

    public class TraceEventArgs : EventArgs
	{
		#region variables
		private CommunicationTrace objTrace;
		#endregion

		#region constructor
		/// <summary>
		/// The default constructor creates its own empty CommunicationTrace, so Trace is non-null
		/// unless null is passed to the other constructor or to the setter.
		/// </summary>
		public TraceEventArgs() :
			base()
		{
			this.objTrace = new CommunicationTrace();
		}

		/// <summary>
		/// The given trace object is stored by reference, so later changes to it through the caller
		/// also show up here.
		/// </summary>
		public TraceEventArgs(CommunicationTrace trace) :
			base()
		{
			this.objTrace = trace;
		}
		#endregion

		#region properties
		public CommunicationTrace Trace
		{
			get{return this.objTrace;}
			set{this.objTrace = value;}
		}
		#endregion
	}

	public class StateEventArgs : EventArgs
	{
		#region variables
		private CommunicationState objCommunicationState;
		private int iNrOfConnectedECUs;
		private int iNrOfAvailableECUs;
		private ECUinformation objECUinfo;
		private ComProtocolTyp objProtocol;
		private List<ECUinformation> objECUlist;
		#endregion

		#region constructor
		/// <summary>
		/// A default instance reports CommunicationState.SystemError with protocol KWP2000, zero
		/// ECUs, an empty ECUinformation and an empty list. Without explicit values it therefore
		/// reads as an error, not as a working connection.
		/// </summary>
		public StateEventArgs() :
			base()
		{
			this.objCommunicationState = CommunicationState.SystemError;
			this.iNrOfConnectedECUs = 0;
			this.iNrOfAvailableECUs = 0;
			this.objProtocol = ComProtocolTyp.KWP2000;

			this.objECUinfo = new ECUinformation();
			this.objECUlist = new List<ECUinformation>();
		}

		/// <summary>
		/// A null ecuInfo or ecuList is replaced by a new empty object, so ECUinfo and ECUlist are
		/// non-null right after construction. The list passed in is stored by reference, not
		/// copied.
		/// </summary>
		public StateEventArgs(CommunicationState state,
			VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp protocol,
			int nrOfConnectedECUs,
			int nrOfAvailableECUs,
			ECUinformation ecuInfo,
			List<ECUinformation> ecuList) :
			base()
		{
			this.objCommunicationState = state;
			this.Protocol = protocol;
			// Both counts are stored as given. Nothing checks that the connected count is at most
			// the available count, or that either count matches ecuList.Count.
			this.NrOfAvailableECUs  = nrOfAvailableECUs;
			this.iNrOfConnectedECUs = nrOfConnectedECUs;
			if (ecuInfo != null)
                this.objECUinfo = ecuInfo;
            else this.objECUinfo = new ECUinformation();
			if (ecuList != null)
                this.ECUlist = ecuList;
            else this.ECUlist = new List<ECUinformation>();
		}
		#endregion

		#region properties
		/// <summary>
		/// General information about a selected ECU
		/// </summary>
		public ECUinformation ECUinfo
		{
			get{return this.objECUinfo;}
			set{this.objECUinfo = value;}
		}
		/// <summary>
		/// List of all communicable ECUs
		/// </summary>
		public List<ECUinformation> ECUlist
		{
			// The setter accepts null, so a consumer that reassigns ECUlist can undo the non-null
			// guarantee the constructors give.
			get{return this.objECUlist;}
			set{this.objECUlist = value;}
		}
		public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp Protocol
		{
			get{return this.objProtocol;}
			set{this.objProtocol = value;}
		}
		public int NrOfAvailableECUs
		{
			get{return this.iNrOfAvailableECUs;}
			set{this.iNrOfAvailableECUs = value;}
		}
		public int NrOfConnectedECUs
		{
			get{return this.iNrOfConnectedECUs;}
			set{this.iNrOfConnectedECUs = value;}
		}
		public CommunicationState communicationState
		{
			get{return this.objCommunicationState;}
			set{this.objCommunicationState = value;}
		}
		#endregion
	}

	public class InformationEventArgs : EventArgs
	{
		#region variables
		private string strInfo;
		#endregion

		#region constructor
		/// <summary>
		/// Info starts as an empty string. The other constructor stores whatever it receives,
		/// including null.
		/// </summary>
		public InformationEventArgs() :
			base()
		{
			this.strInfo = "";
		}

		public InformationEventArgs(string info) :
			base()
		{
			this.strInfo = info;
		}
		#endregion

		#region properties
		public string Info
		{
			get{return this.strInfo;}
			set{this.strInfo = value;}
		}
		#endregion
	}

    /// <summary>
    /// Used for single ECU diagnostic results. For example battery information, fan status
    /// </summary>
    public class CommunicationResult
	{
		#region variables
		/// <summary>
		/// The result state is kept as a plain int, and the default constructor sets it to
		/// Constants.i32NotAvailable.
		/// </summary>
		int iResultState;
		string strResult;
        UploadResult objUploadResult;
		DeleteEventMemResult objEventMemResult;
		VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration objEOLdata;
		List<string> objResultList;
		#endregion

		#region constructor
		/// <summary>
		/// The default constructor creates a fresh object for each reference field, so every
		/// reference property starts non-null. The nested DeleteEventMemResult's own ECUList still
		/// starts as null.
		/// </summary>
		public CommunicationResult()
		{
            this.iResultState = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.strResult = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.objUploadResult = new UploadResult();
			this.objEventMemResult = new DeleteEventMemResult();
			this.objEOLdata = new VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration();
			this.objResultList = new List<string>();
		}

		/// <summary>
		/// Only the four given values are stored, and null arguments are kept as null. EOLdata and
		/// ResultList are not assigned here, so they stay null after this constructor.
		/// </summary>
		public CommunicationResult(int resultState,
			string result,
			UploadResult uploadresult, 
			DeleteEventMemResult eventmemresult)
		{
			this.iResultState = resultState;
			this.strResult = result;
			// Assigned through the uploadResult property, whose setter only writes
			// objUploadResult, so this has the same effect as setting the field.
			this.uploadResult = uploadresult;
			this.objEventMemResult = eventmemresult;
		}
        #endregion

        #region properties
        /// <summary>
        /// List with diagnostic results
        /// </summary>
        public List<string> ResultList
		{
			get{return this.objResultList;}
			set{this.objResultList = value;}
        }
        /// <summary>
        /// EOL information
        /// </summary>
        public VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration EOLdata
		{
			get{return this.objEOLdata;}
			set{this.objEOLdata = value;}
        }
        /// <summary>
        /// result of delete event memory communication
        /// </summary>
        public DeleteEventMemResult deleteEventMemResult
		{
			get{return this.objEventMemResult;}
			set{this.objEventMemResult = value;}
        }
        /// <summary>
        /// result of upload communication
        /// </summary>
        public UploadResult uploadResult
		{
			get{return this.objUploadResult;}
			set{this.objUploadResult = value;}
        }
        /// <summary>
        /// result state defined in CommunicationManager class <see cref="CommunicationState">CommunicationState</see>
        /// </summary>
        public int ResultState
		{
			get{return this.iResultState;}
			set{this.iResultState = value;}
        }
        /// <summary>
        /// short result of the operation example : "done" or "failed"
        /// </summary>
        public string Result
		{
			get{return this.strResult;}
			set{this.strResult = value;}
		}
		#endregion
	}

	public class DeleteEventMemResult
	{
		#region delete event memory result subclass
		/// <summary>
		/// One entry per ECU that a delete-event-memory request reports on, holding its source
		/// address, whether its memory was deleted, and its hardware type.
		/// </summary>
		public class DeleteECU
		{
			#region variables
			int iSrcAdr;
			bool bResultIsValid;
			ECUHardwareTyp objhardwareTyp;
			#endregion

			#region constructors
			/// <summary>
			/// The defaults are address Constants.i32NotAvailable, not deleted, and hardware
			/// Unknown, so an entry that was never filled in reads as not deleted.
			/// </summary>
			public DeleteECU()
			{
                this.iSrcAdr = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
				this.bResultIsValid = false;
				this.objhardwareTyp = ECUHardwareTyp.Unknown;
			}
			#endregion

			#region properties
			public int SrcAdr
			{
				get{return this.iSrcAdr;}
				set{this.iSrcAdr = value;}
			}
			public bool EventMemIsDeleted
			{
				get{return this.bResultIsValid;}
				set{this.bResultIsValid = value;}
			}
			public ECUHardwareTyp HardwareTyp
			{
				get{return this.objhardwareTyp;}
				set{this.objhardwareTyp = value;}
			}
			#endregion
		}
		#endregion

		#region variables
		private List<DeleteECU> objECUList;
		#endregion

		#region constructors
		/// <summary>
		/// ECUList starts as null, not as an empty list. Test it for null before counting or
		/// iterating the entries.
		/// </summary>
		public DeleteEventMemResult()
		{
			this.objECUList = null;
		}
		#endregion

		#region properties
		public List<DeleteECU> ECUList
		{
			get{return this.objECUList;}
            set { this.objECUList = value; }
		}
		#endregion
	}

    public class UploadResult
	{
		#region variables
		private VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp objComProtocol;
		private List<UploadECUResult> objUploads;
		private int iNrofECUs;
		#endregion

		#region constructor
        /// <summary>
        /// The list reference is stored directly, so later changes through the caller show up in
        /// Uploads. nrOfECUs is not checked against uploadList.Count, and a null list is kept as
        /// null.
        /// </summary>
        public UploadResult(int nrOfECUs, VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp comProtocol, List<UploadECUResult> uploadList)
		{
			this.objUploads = uploadList;
			this.objComProtocol = comProtocol;
			this.iNrofECUs = nrOfECUs;
		}

		/// <summary>
		/// NrofECUs starts at -1 to mark a count that has not been set, which is different from 0
		/// ECUs. The protocol defaults to KWP2000 and Uploads to an empty list.
		/// </summary>
		public UploadResult()
		{
			this.objUploads = new List<UploadECUResult>();
			this.objComProtocol = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
			this.iNrofECUs = -1;
        }
        #endregion

        #region properties
        public int NrofECUs
		{
			get{return this.iNrofECUs;}
			set{this.iNrofECUs = value;}
		}
		public List<UploadECUResult> Uploads
		{
			get{return this.objUploads;}
			set{this.objUploads = value;}
		}
		/// <summary>
		/// Communication Protocol used for upload 
		/// UDS or KWP2000
		/// </summary>
		public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp CommunicationProtocol
		{
			get{return this.objComProtocol;}
			set{this.objComProtocol = value;}
		}
		#endregion
	}

	public class UploadECUResult
	{
		#region varaibles
		private string strUploadContent;
		private int iECUSrcAdr;
		private string strSerialNumber;
		private ECUHardwareTyp objHardware;
		private ProjectTyp objProjectTyp;
		#endregion

		#region constructor
		/// <summary>
		/// Values are stored as given. The parameter order (content, address, hardware, project,
		/// serial) differs from the field order, so match arguments to parameters by name when
		/// calling.
		/// </summary>
		public UploadECUResult(string Content,
			int ecuSrcAdr,
			ECUHardwareTyp hardware,
			ProjectTyp projectTyp,
			string serialnumber)
		{
			this.strUploadContent = Content;
			this.strSerialNumber = serialnumber;
			this.iECUSrcAdr = ecuSrcAdr;
			this.objHardware = hardware;
			this.objProjectTyp = projectTyp;
		}

		/// <summary>
		/// The default describes an empty result: empty content and serial number, address -1,
		/// hardware Unknown and project NONE.
		/// </summary>
		public UploadECUResult()
		{
			this.strUploadContent = "";
			this.strSerialNumber = "";
			this.iECUSrcAdr = -1;
			this.objHardware = ECUHardwareTyp.Unknown;
			this.objProjectTyp = ProjectTyp.NONE;
		}
		#endregion

		#region properties
		public string SerialNumber
		{
			get{return this.strSerialNumber;}
			set{this.strSerialNumber = value;}
		}
		public ProjectTyp ProjectTyp
		{
			get{return this.objProjectTyp;}
			set{this.objProjectTyp = value;}
		}
		public ECUHardwareTyp Hardware
		{
			get{return this.objHardware;}
			set{this.objHardware = value;}
		}
		public int ECUSrcAdr
		{
			get{return this.iECUSrcAdr;}
			set{this.iECUSrcAdr = value;}
		}
		public string UploadContent
		{
			get{return this.strUploadContent;}
			set{this.strUploadContent = value;}
		}
		#endregion
	}
    /// <summary>
    /// Data object to pass progress informations 
    /// for example for updates the progress completed information is used in progress bar
    /// </summary>
    public class ProgressArgs
	{
		#region variables
		private int iCurrentStep;
		private int iNrOFSteps;
		private int iBlockID;
		private string strInfo;
		private int iProgressPercentage;
		private ECUinformation objECUinformation;
		#endregion

		#region constructors
		/// <summary>
		/// This constructor sets only block id, progress and info. ECUinformation stays null and
		/// both step counters stay 0, so consumers must handle a null ECUinformation.
		/// </summary>
		public ProgressArgs() :
			base()
		{
			this.iBlockID = 0;
			this.iProgressPercentage = 0;
			this.strInfo = "";
		}

		/// <summary>
		/// Nothing is range-checked. ManagedSink passes progress and block id straight from the
		/// interface callback, so ProgressPercentage is not clamped to 0..100 and BlockID can be
		/// -1.
		/// </summary>
		public ProgressArgs(int progress,
			int blockId,
			string info,
			ECUinformation ecuInfo,
			int nrOfSteps,
			int currentStep) :
			base()
		{
			this.iBlockID = blockId;
			this.iProgressPercentage = progress;
			this.strInfo = info;
			this.objECUinformation = ecuInfo;
			// CurrentStep and NrOfSteps are set through their properties, which only store the
			// values, so the order of these two lines does not matter.
			this.CurrentStep = currentStep;
			this.NrOfSteps = nrOfSteps;
		}
		#endregion

		#region properties
		/// <summary>
		/// Current step of operation 1/5 ... n/n
		/// </summary>
		public int CurrentStep
		{
			get{return this.iCurrentStep;}
			set{this.iCurrentStep = value;}
		}
		/// <summary>
		/// Number of steps of operation example: 1/5 ... 5/5
		/// </summary>
		public int NrOfSteps
		{
			get{return this.iNrOFSteps;}
			set{this.iNrOFSteps = value;}
		}
		/// <summary>
		/// ECU informations for example type or software version
		/// </summary>
		public ECUinformation ECUinformation
		{
			get{return this.objECUinformation;}
			set{this.objECUinformation = value;}
		}
		/// <summary>
		///  Progress in % (0...100%)
		/// </summary>
		public int ProgressPercentage
		{
			get{return this.iProgressPercentage;}
			set{this.iProgressPercentage = value;}
		}
		/// <summary>
		/// Current block id of operation (for update ID 201...230)
		/// </summary>
		public int BlockID
		{
			get{return this.iBlockID;}
			set{this.iBlockID = value;}
		}
		/// <summary>
		/// Additional information of communication interface for example:
		/// Device open
		/// Device 1 connected
		/// Delete SecureOnBoard data ... 
		/// </summary>
		public string Info
		{
			get{return this.strInfo;}
			set{this.strInfo = value;}
		}
		#endregion
	}
    /// <summary>
    /// some ECU information
    /// </summary>
    public class ECUinformation
    {
        /// <summary>
        /// ECU hardware typ
        /// </summary>
        private ECUHardwareTyp objHardwareTyp;
        private ProjectTyp objProjektTyp;
        private string strSeriennummer;

		private string strSeriennummerUnit;
        private string strUnitModel;
        private string strProductionDate;
        private string strSoftware;
        private string strDataset;
        private string strSCSoftware;
        private int iOEMid;
        private string strOEM;
        private string strLoader;
        private ComProtocolTyp strProtokoll;
        private string strSachnummer;
		private string strHalbzeugNummerE200;
		private string strSteuerungNummerE200;
		private string strDataSetHistory1E200;
		private string strDataSetHistory2E200;
		private string strDataSetHistory3E200;
		private string strDataSetHistory4E200;
        private int iECUAdr;
        private int iIFMobjID;
        /// <summary>
        /// Numeric twins of the three KWP enum fields below. Their properties are read-only, so
        /// these values change only through the kwpBaudrate, kwpDiagMode and kwpSecurityAccess
        /// setters.
        /// </summary>
        private int iKWPBaudrate;
        private int iKWPDiagnosticMode;
        private int iKWPSecurityAccess;
        private VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate objKWPBaudrate;
        private VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode objKWPDiagMode;
        private VALLAREX.BasicApplicationLayer.Settings.KWPSecurityAccess objKWPSecurityAccess;
        private int iNrOfEventMemEntries;
        private string strTIMdata;
        private string strTransmissionTyp;
        private bool bAvailable;
        private bool bConnected;
        private bool bUseKWPSpecialTiming;
        private VALLAREX.DiagnosticLayer.Defines.ComInterfaceTyp objInterface;

        /// <summary>
        /// Every string field starts as Constants.strNotAvailable. The enums start at Unknown, NONE
        /// or Undefined, the address and event-memory count start at Constants.i32NotAvailable, and
        /// all three flags start false, so a fresh instance is neither available nor connected.
        /// </summary>
        public ECUinformation()
        {
            this.objHardwareTyp = ECUHardwareTyp.Unknown;
            this.objProjektTyp = ProjectTyp.NONE;

            this.strSeriennummer = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strProductionDate = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strSoftware = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strDataset = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strSachnummer = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strTransmissionTyp = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strTIMdata = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.iOEMid = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.strOEM = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strLoader = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strSCSoftware = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strHalbzeugNummerE200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strSteuerungNummerE200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strDataSetHistory1E200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strDataSetHistory2E200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strDataSetHistory3E200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strDataSetHistory4E200 = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strSeriennummerUnit = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strUnitModel = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            this.strProtokoll = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.Unknown;
            this.iECUAdr = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            this.iNrOfEventMemEntries = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;

            // IFMobjID alone starts at -1 rather than at Constants.i32NotAvailable.
            this.iIFMobjID = -1;

            this.bConnected = false;
            this.bAvailable = false;
            this.bUseKWPSpecialTiming = false;

            // These enum defaults and the numeric defaults below must stay in step with the
            // mappings in the setters: Baudrate_10400 maps to 10400, 0x86 maps to 134, and
            // ZENRIRIX maps to 0.
            this.objKWPBaudrate = BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_10400;
            this.objKWPSecurityAccess = BasicApplicationLayer.Settings.KWPSecurityAccess.ZENRIRIX;
            this.objKWPDiagMode = BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_ECU_Developer_0x86;
            this.iKWPBaudrate = 10400;
            this.iKWPDiagnosticMode = 134;
            this.iKWPSecurityAccess = 0;

            // The interface type starts as Undefined until a caller sets it.
            this.objInterface = VALLAREX.DiagnosticLayer.Defines.ComInterfaceTyp.Undefined;

        }

        #region properties
        
        public VALLAREX.DiagnosticLayer.Defines.ComInterfaceTyp Interface
        {
            get
            {
                return this.objInterface;
            }
            set
            {
                this.objInterface = value;
            }
        }

        public int NrOfEventMemEntries
        {
            get { return iNrOfEventMemEntries; }
            set { iNrOfEventMemEntries = value; }
        }
        /// <summary>
        /// Setting the enum also sets the numeric KWPBaudrate. For example, Baudrate_115200 gives
        /// 115200 and Baudrate_9600 gives 9600. A value outside the nine listed cases sets 10400,
        /// while the enum field keeps the value it was given.
        /// </summary>
        public VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate kwpBaudrate
        {
            get { return objKWPBaudrate; }
            set
            {
                objKWPBaudrate = value;

				switch (objKWPBaudrate)
				{
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_10400:
						this.iKWPBaudrate = 10400;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_115200:
						this.iKWPBaudrate = 115200;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_125000:
						this.iKWPBaudrate = 125000;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_250000:
						this.iKWPBaudrate = 250000;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_19200:
						this.iKWPBaudrate = 19200;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_28800:
						this.iKWPBaudrate = 28800;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_38400:
						this.iKWPBaudrate = 38400;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_57600:
						this.iKWPBaudrate = 57600;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_9600:
						this.iKWPBaudrate = 9600;
						break;
					// This fallback is the same number the constructor uses, so an unlisted enum
					// value behaves like the default rate.
					default:
						this.iKWPBaudrate = 10400;
						break;
				}
            }
        }
        /// <summary>
        /// Each mode maps to the decimal value of the hex suffix in its name: 0x87 gives 135, 0x86
        /// gives 134, 0x85 gives 133, 0x84 gives 132, 0x83 gives 131 and 0x81 gives 129. Any other
        /// value gives 134, and the enum field keeps the value it was given.
        /// </summary>
        public VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode kwpDiagMode
        {
            get { return objKWPDiagMode; }
            set
            {
                objKWPDiagMode = value;
				switch (objKWPDiagMode)
				{
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_ECU_Adjustment_0x87:
						this.iKWPDiagnosticMode = 135;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_ECU_Developer_0x86:
						this.iKWPDiagnosticMode = 134;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_ECU_Programming_0x85:
						this.iKWPDiagnosticMode = 133;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_SystemSupplier_0x84:
						this.iKWPDiagnosticMode = 132;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_VehicleManufactor_0x83:
						this.iKWPDiagnosticMode = 131;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.StandardDiagnostic_0x81:
						this.iKWPDiagnosticMode = 129;
						break;
					default:
						this.iKWPDiagnosticMode = 134;
						break;
				}
            }
        }
        /// <summary>
        /// Setting the enum also sets the numeric KWPSecurityAccess: ZENRIRIX gives 0 and MAN gives
        /// 1. Any other value falls back to 0.
        /// </summary>
        public VALLAREX.BasicApplicationLayer.Settings.KWPSecurityAccess kwpSecurityAccess
        {
            get { return objKWPSecurityAccess; }
            set
            {
                objKWPSecurityAccess = value;
				switch (objKWPSecurityAccess)
				{
					case VALLAREX.BasicApplicationLayer.Settings.KWPSecurityAccess.ZENRIRIX:
						this.iKWPSecurityAccess = 0;
						break;
					case VALLAREX.BasicApplicationLayer.Settings.KWPSecurityAccess.MAN:
						this.iKWPSecurityAccess = 1;
						break;
					default:
						this.iKWPSecurityAccess = 0;
						break;
				}
            }
        }
		/// <summary>
		/// The four history slots and the two E200 numbers are plain stored strings, each starting
		/// as Constants.strNotAvailable. Nothing here orders, shifts or checks the history entries.
		/// </summary>
		public string DataSetHistory1E200
		{
			get{return this.strDataSetHistory1E200;}
			set{this.strDataSetHistory1E200 = value;}
		}
        public string DataSetHistory2E200
		{
			get{return this.strDataSetHistory2E200;}
			set{this.strDataSetHistory2E200 = value;}
		}
        public string DataSetHistory3E200
		{
			get{return this.strDataSetHistory3E200;}
			set{this.strDataSetHistory3E200 = value;}
		}
        public string DataSetHistory4E200
		{
			get{return this.strDataSetHistory4E200;}
			set{this.strDataSetHistory4E200 = value;}
		}
        public string SteuerungNummerE200
		{
			get{return this.strSteuerungNummerE200;}
			set{this.strSteuerungNummerE200 = value;}
		}
		public string HalbzeugNummerE200
		{
			get{return this.strHalbzeugNummerE200;}
			set{this.strHalbzeugNummerE200 = value;}
		}
        /// <summary>
        /// Read-only. To change it, set kwpDiagMode; KWPBaudrate and KWPSecurityAccess below
        /// likewise follow kwpBaudrate and kwpSecurityAccess.
        /// </summary>
        public int KWPDiagnosticMode
        {
            get { return this.iKWPDiagnosticMode; }
        }
        public int KWPBaudrate
        {
            get { return this.iKWPBaudrate; }
        }
        public int KWPSecurityAccess
        {
            get { return this.iKWPSecurityAccess; }
        }
        public ECUHardwareTyp HardwareTyp
        {
            get { return objHardwareTyp; }
            set { objHardwareTyp = value; }
        }
        public ProjectTyp ProjektTyp
        {
            get { return objProjektTyp; }
            set { objProjektTyp = value; }
        }
        public string Sachnummer
        {
            get { return strSachnummer; }
            set { strSachnummer = value; }
        }
		/// <summary>
		/// Derived, not stored: it returns the last two characters of Sachnummer. For example,
		/// "AB12" gives "12", while "7" or null gives an empty string. It changes whenever
		/// Sachnummer is set and has no setter of its own.
		/// </summary>
		public string HalbzeugNummer
		{
			get
			{
				if (strSachnummer != null && strSachnummer.Length >= 2)
					return this.strSachnummer.Substring(this.strSachnummer.Length - 2, 2);
                else return "";
            }
        }
        public string TIMdata
        {
            get { return strTIMdata; }
            set { strTIMdata = value; }
        }
        public string Seriennummer
        {
            get { return strSeriennummer; }
            set { strSeriennummer = value; }
        }
        public string SeriennummerUnit
        {
            get { return strSeriennummerUnit; }
            set { strSeriennummerUnit = value; }
        }
        public string UnitModel
        {
            get { return strUnitModel; }
            set { strUnitModel = value; }
        }
        public string ProductionDate
        {
            get { return strProductionDate; }
            set { strProductionDate = value; }
        }
        public string Software
        {
            get { return strSoftware; }
            set { strSoftware = value; }
        }
        public string SCSoftware
        {
            get { return strSCSoftware; }
            set { strSCSoftware = value; }
        }
        public string Dataset
        {
            get { return strDataset; }
            set { strDataset = value; }
        }
        public string OEM
        {
            get { return strOEM; }
            set { strOEM = value; }
        }
        public string Loader
        {
            get { return strLoader; }
            set { strLoader = value; }
        }
        /// <summary>
        /// Starts as ComProtocolTyp.Unknown, whereas StateEventArgs and UploadResult start with
        /// KWP2000.
        /// </summary>
        public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp Protokoll
        {
            get { return strProtokoll; }
            set { strProtokoll = value; }
        }
        /// <summary>
        /// Starts at Constants.i32NotAvailable until an address is assigned. No range check is
        /// applied to the value set.
        /// </summary>
        public int ECUAdr
        {
            get { return iECUAdr; }
            set { iECUAdr = value; }
        }
        public int IFMobjID
        {
            get { return iIFMobjID; }
            set { iIFMobjID = value; }
        }
        /// <summary>
        /// Connected and Available are independent flags, so setting one does not change the other.
        /// </summary>
        public bool Connected
        {
            get { return bConnected; }
            set { bConnected = value; }
        }
        public bool Available
        {
            get { return bAvailable; }
            set { bAvailable = value; }
        }
        /// <summary>
        /// Starts false and is only stored here. Nothing in this class reads it.
        /// </summary>
        public bool UseKWPSpecialTiming
        {
            get { return bUseKWPSpecialTiming; }
            set { bUseKWPSpecialTiming = value; }
        }
        #endregion
    }

    #endregion
}
