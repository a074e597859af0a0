/*
 * Runs every request to the interface manager through a single gate and drives a state machine
 * kept in two fields: objIstState holds the current state and objSollState the state a caller
 * wants. Each public operation takes the gate, checks that the machine is ready, sets the target
 * and calls TriggerStateMachine, which runs CheckIFMState and then calls OnStateChanged.
 * CheckIFMState chooses a transition from the current state and the target. Transitions that end
 * in another state call TriggerStateMachine again, so one call can pass through several states,
 * for example Idle to Initialized to connected. Connecting tries a remembered protocol first and
 * then three configured priorities, cleaning up interface manager objects before each attempt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.ComponentModel;
using System.Diagnostics;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO.Logging;

using InterfaceManagerV4Lib;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public partial class Communication
    {
        /***********************************************************************************************************
        * internal class for Communication Handling
        * *********************************************************************************************************/
        internal partial class internalCommunication : BaseClass
        {
            //************* Private Properties *********************************** 
            private CommunicationState objIstState;                             // current State of the State Machine
            private CommunicationState objSollState;                            // target State of the State Machine
            private int iCommObjId;                                             // actual if a connected communication object
            private int iActualObj;                                             // id of actual connected ecu object
            private int iActualECUPositionInList;                               // position of actual connected ecu object in ECU list
            private int iNrOfavailableECUobjects;                               // number off available ecu in list
            private int iNrOfconnectedECUobjects;                               // number of connected ecu's
            private ECUinformation objActualECU;                                // infos about actual connected ecu
            private List<ECUinformation> objECUlist;                            // list with available and connected ecu objects
            private System.Timers.Timer watchdogTimer = null;                   // watching the IFM connection 
            private ComProtocolTyp objProtocol = ComProtocolTyp.Unknown;        // actual protocol
            /// <summary>
            /// Switched from outside through EnableSendEvents.
            /// </summary>
            private bool SendEvents = true;
            private string LastAutoPollingResult = "";
            private BackgroundWorker StatusMessageEntkoppler = null;
            private ECUinformation objLastECU = null;

            // messages

            private string strInfo_InitComLayer = "Initialize communication layer";
            private string strInfo_DeleteComObjekt = "Delete communication object";
            private string strInfo_StartCommunication = "Start communication";
            private string strInfo_StartE200RecoveryMode = "Start communication E200 recovery mode";
            private string strInfo_StopCommunication = "Stop communication ...";
            private string strInfo_FatalError = "Fatal error ...";
            private string strInfo_StartUpload = "Start Upload ...";
            private string strInfo_FinishUpload = "Upload finished!";
            private string strInfo_StartDownload = "Start Download ...";
            private string strInfo_FinishDownload = "Download finished !";
            private string strInfo_StartRequest = "Send request ...";
            private string strInfo_FinishRequest = "Request finished !";
            private string strInfo_StartWriteMemory = "Write memory by adr. ...";
            private string strInfo_FinishWriteMemory = "Write memory by adr. finished !";
            private string strInfo_CommunicationError = "Communication error detected !";
            private string strInfo_CommunicationSwitch = "Switch ECU ... !"; 
            /// <summary>
            /// Filled by the constructor from the DE or EN pair, depending on the help-desk
            /// language setting.
            /// </summary>
            private string strInfo_BlueComE200IgnitionHeader;
            private string strInfo_BlueComE200IgnitionHeaderDE = "E200 Download !";
            private string strInfo_BlueComE200IgnitionMessage;
            private string strInfo_BlueComE200IgnitionMessageDE = "Zündung aus - Zündung ein. Bestätigen Sie anschließend, ob die rote Status LED blinkt?";
            private string strInfo_BlueComE200IgnitionHeaderEN = "E200 Download !";
            private string strInfo_BlueComE200IgnitionMessageEN = "Ignition OFF - Ignition ON. Please confirm, that the red state LED is blinking!";

            public event CommunicationStateChangedEventHandler CommunicationStateChanged;

            public event CommunicationTraceEventHandler CommunicationTraceChanged;

            public event CommunicationInformationEventHandler CommunicationInformationChanged;

            /************************************************************
            * internal communication class constructor
            * **********************************************************/
            public internalCommunication()
            {
                // objSecurity is reached through the type name, so it is static and shared by all
                // instances; it is created only by the first constructor that finds it null.
                if (internalCommunication.objSecurity == null)
                {
                    internalCommunication.objSecurity = new VALLAREX.BasicApplicationLayer.Security.SecurityManager();
                }

                // A logger is created only when none exists yet, so an existing one is kept.
                if (objLogger == null)
                {
                    objLogger = new BasicApplicationLayer.IO.Logging.Logger();
                }

                // Any language other than de falls back to the English ignition texts.
                if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage == LanguageCodesHelpDesc.de)
                {
                    strInfo_BlueComE200IgnitionHeader = strInfo_BlueComE200IgnitionHeaderDE;
                    strInfo_BlueComE200IgnitionMessage = strInfo_BlueComE200IgnitionMessageDE;
                }
                else
                {
                    strInfo_BlueComE200IgnitionHeader = strInfo_BlueComE200IgnitionHeaderEN;
                    strInfo_BlueComE200IgnitionMessage = strInfo_BlueComE200IgnitionMessageEN;
                }

                // check CommunicationError
                objIstState = CommunicationState.CommunicationError;

                // Starting in CommunicationError with target Initialized sends the first trigger
                // below through the error case, which reports the error and calls
                // StateChange_ToIdle.
                objSollState = CommunicationState.Initialized;

                // init watchdogreset for IFM connection
                watchdogTimer = new System.Timers.Timer(3000.0);
                // System.Timers.Timer raises Elapsed every 3000 ms on a thread-pool thread, so the
                // handler runs outside the queue gate unless it takes the gate itself.
                watchdogTimer.Elapsed += new ElapsedEventHandler(watchdogTimer_Elapsed);              // timerListener
                // Setting Enabled already starts the timer; the Start call that follows leaves it
                // running.
                watchdogTimer.Enabled = true;
                watchdogTimer.Start();

                // A blank ECU record keeps objActualECU non-null before any connection exists;
                // StateChange_StartCom and CleanUp reset it the same way through
                // SetActualECUObject.
                objActualECU = new ECUinformation(); 
                objProtocol = ComProtocolTyp.Unknown;
                CreateCommandInterface();

                // The initial trigger runs inside the gate like every external request, so no
                // public call can overlap it.
                EnterQueue();
                
                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown,                           // Call the statemachine inside of the queue
                                     ComInterfaceTyp.Undefined, false , -1 ,  null);

                LeaveQueue();
            }

            /// <summary>
            /// StateChange_StartCom checks this first, before the configured priorities; with
            /// Unknown that first attempt is skipped.
            /// </summary>
            private ComProtocolTyp TempFavoriteProtocol = ComProtocolTyp.Unknown;

            /*********************************************************************
             * Called externally from UI to reset the protocol of last working ECU
             * **/
            public void DeleteProtokollFavorit()
            {
                // With the value back at Unknown, the next connect goes straight to the configured
                // protocol priorities.
                TempFavoriteProtocol = ComProtocolTyp.Unknown;
            }

            /*******************************************************************************************
             * Called externally from UI to enable or disable events in the communication
             * ******************************************************************************************/
            public void EnableSendEvents(bool isEnabled)
            {
                SendEvents = isEnabled;
            }

            /**********************************************************************
             * Called externally from UI to start communication with the target ECU
             * ********************************************************************/
            public void StartCom(bool SimulateE200, ComInterfaceTyp PreferedInterface)
            {
                EnterQueue();
                // If the machine is Idle, the trigger first moves it to Initialized and then on to
                // connecting; from Initialized it connects at once. From CommunicationReady the
                // fallback branch keeps the target at CommunicationReady, so a second start
                // changes nothing.
                objSollState = CommunicationState.CommunicationReady;

                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown, PreferedInterface,
                                     SimulateE200, -1, null);
                LeaveQueue();

            }

            /**********************************************************************
             * Called externally from UI to terminating the communication
             * ********************************************************************/
            public void StopCom()
            {
                // This message is sent before the gate is taken, so it appears even while another
                // request still holds the gate.
                SendInfo("Communication Stop enter Queue!");
                EnterQueue();

                SendInfo("Communication Trigger State Machine");
                // From CommunicationReady this target runs StateChange_StopCom; from Initialized
                // it only sends the stop message. In other states the case for that state runs
                // regardless of the target.
                objSollState = CommunicationState.Initialized;

                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown, 
                                     ComInterfaceTyp.Undefined, false, -1, null);
                SendInfo("Communication Leave Queue");

                LeaveQueue();
                SendInfo("Communication Stop Ready");
            }

            /**********************************************************************
             * Called externally from UI to change the ECU in case more then one
             * is available. Generally called only for very special ECU.
             * ********************************************************************/
            public CommunicationResult SwicthECU(int newECUid)
            {
                EnterQueue();
                CommunicationResult cr;
                
                // A switch runs only from CommunicationReady. The new id travels as newECUid to
                // IntermediateState_SwitchECU; in any other state an empty result comes back.
                if ( objIstState == CommunicationState.CommunicationReady )
                {
                    objSollState = CommunicationState.BusyChangeECU;

                    cr = TriggerStateMachine( null, "", null, null, newECUid, 0, 0, UploadVariant.Unknown,
                                              ComInterfaceTyp.Undefined, false, -1, null);
                }
                else {
                    cr = new CommunicationResult();
                }

                // A second trigger runs for both branches: after a switch the target is back at
                // CommunicationReady, so it changes nothing, and outside the ready state it moves the
                // machine one step along its chain.
                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown, 
                                     ComInterfaceTyp.Undefined, false, -1, null);
                LeaveQueue();

                return cr;
            }

            public CommunicationResult GetIFMVersion(int newECUid)
            {
                CommunicationResult cr = new CommunicationResult();

                // The interface manager is called directly, without the state machine, but inside
                // the gate so the call cannot overlap a running request.
                EnterQueue();
                // "-1" stays the result when the call throws; the exception is logged and not
                // rethrown.
                string result = "-1";
                try
                {
                    result = mCommandInterface.IfmGetVersion("");
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                }
                LeaveQueue();
                cr.Result = result;

                return cr;
            }

            /// <summary>
            /// Follows the same pattern as GetIFMVersion but returns the bare string, which is "-1"
            /// after an exception.
            /// </summary>
            public string GetIFMSmartCaseVersion(int newECUid)
            {
                CommunicationResult cr = new CommunicationResult();

                EnterQueue();
                string result = "-1";
                try
                {
                    result = mCommandInterface.IfmGetSmartCaseVersion("");
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);

                }

                LeaveQueue();

                return result;
            }

            /**********************************************************************
             * Execute a very special request to an ECU
             * ********************************************************************/
            public CommunicationResult SendRequest(BackgroundWorker worker, string Request)
            {
                EnterQueue();

                CommunicationResult cr;

                // The pattern shared by the busy operations: the request runs only from
                // CommunicationReady. In any other state the target is left untouched and a
                // default CommunicationResult is returned.
                if ( objIstState == CommunicationState.CommunicationReady )
                {
                    objSollState = CommunicationState.BusySendRequest;

                    cr = TriggerStateMachine( worker, Request, null, null, -1, 0, 0, UploadVariant.Unknown,
                                        ComInterfaceTyp.Undefined, false, -1, null);
                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                return cr;
            }

            /**********************************************************************
             * Execute a list of very special request to an ECU
             * ********************************************************************/
            public CommunicationResult SendRequestListWithoutQueue(BackgroundWorker worker, List<string> RequestList)
            {
                // No EnterQueue and LeaveQueue pair is taken here, so this entry point can run
                // from code that already holds the gate, where a nested EnterQueue would block.
                // Any serialization has to come from the caller.
                CommunicationResult cr;

                if (objIstState == CommunicationState.CommunicationReady)
                {
                    objSollState = CommunicationState.BusySendRequestList;

                    cr = TriggerStateMachine(worker, "", RequestList, null, -1, 0, 0, UploadVariant.Unknown,
                                        ComInterfaceTyp.Undefined, false, -1, null);
                }
                else
                    cr = new CommunicationResult();

                return cr;
            }

            /**********************************************************************
             * Execute a download on a specific ECU 
             * ********************************************************************/
            public CommunicationResult Download(BackgroundWorker worker, DownloadObject downloadData)
            {
                EnterQueue();

                CommunicationResult cr;

                if (objIstState == CommunicationState.CommunicationReady)
                {
                    // CheckIFMState acts on the download result. A negative ResultState stops the
                    // connection; a result of zero or more starts an auto-poll of the ECU state.
                    objSollState = CommunicationState.BusyDownload;
                    cr = TriggerStateMachine(worker, "", null, downloadData, -1, 0, 0, UploadVariant.Unknown,
                                       ComInterfaceTyp.Undefined, false, -1, null);
                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                return cr;
            }

            /**********************************************************************
             * Execute an upload on a specific ECU 
             * ********************************************************************/
            public CommunicationResult DoUpload(BackgroundWorker worker, int nrOfSteps, int currentStep, UploadVariant uploadVariant )
            {
                EnterQueue();

                CommunicationResult cr;

                if ( objIstState == CommunicationState.CommunicationReady )
                {
                    // nrOfSteps, currentStep and uploadVariant pass straight through to
                    // IntermediateState_Upload.
                    objSollState = CommunicationState.BusyDoUpload;

                    cr = TriggerStateMachine( worker, "", null, null, -1, nrOfSteps, currentStep, uploadVariant,
                                        ComInterfaceTyp.Undefined, false, -1, null);
                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                return cr;
            }

            /**********************************************************************
            * set fingerprint value
            * ********************************************************************/
            public CommunicationResult SetFingerprint(BackgroundWorker worker, string message)
            {
                EnterQueue();

                CommunicationResult cr;

                if ( objIstState == CommunicationState.CommunicationReady )
                {
                    // The message travels in the request parameter, which CheckIFMState hands to
                    // IntermediateState_SetFingerprint.
                    objSollState = CommunicationState.BusyReadFingerprint;
                    cr = TriggerStateMachine( worker, message, null, null, -1, 0, 0, UploadVariant.Unknown,
                                        ComInterfaceTyp.Undefined,false, -1, null);


                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                return cr;
            }

            public CommunicationResult PollEventMem(BackgroundWorker worker)
            {
                EnterQueue();

                CommunicationResult cr;

                if (objIstState == CommunicationState.CommunicationReady)
                {
                    // If the poll reports ResultState -1, CheckIFMState sets the target back to
                    // Initialized and stops the connection before returning the result.
                    objSollState = CommunicationState.BusyAutoPollECUstate;
                    cr = TriggerStateMachine(worker, "", null, null, -1, 0, 0, UploadVariant.Unknown,
                                        ComInterfaceTyp.Undefined, false, -1, null);
                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                return cr;
            }

            /***********************************************************************************
             * Sending info to the UI to display
             * *********************************************************************************/
            public void SendInfoMessage(string Info)
            {
                // A thin public wrapper; it does not take the gate.
                SendInfo(Info);
            }

            /***********************************************************************************
             * Write memory content to calibration and PD memory 
             * This feature is only available for e200
             * It writes some information to the right positions in memory to allow the ECU to
             * identify the complextity of the har and softwareconfigurtaion
             * *********************************************************************************/
            public CommunicationResult WriteMemoryByAdr(BackgroundWorker worker, int StartAdr, List<string> ByteValueList)
            { 
                EnterQueue();

                CommunicationResult cr;

                if (objIstState == CommunicationState.CommunicationReady)
                {
                    objSollState = CommunicationState.BusyWriteMemoryByAdr;
                    // StartAdr and ByteValueList travel in the last two trigger parameters, which
                    // CheckIFMState passes to IntermediateState_WriteMemoryByAdr.
                    cr = TriggerStateMachine(null, "", null, null, -1, 0, 0, UploadVariant.Unknown,
                                       ComInterfaceTyp.Undefined, false, StartAdr, ByteValueList);
                }
                else
                    cr = new CommunicationResult();

                LeaveQueue();
                
                return cr;
            }

            /***********************************************************************************
             * Internal function to handle concurrent request to Interface Manager
             * *********************************************************************************/
            private void EnterQueue()
            {
                // The caller only blocks while another caller holds the gate; Reset afterwards
                // claims it again. Wait and Reset run together under one lock, so only one
                // thread can see the event set and claim it.
                lock (StateMachineQueueLock)
                {
                    if (!StateMachineIsBusy.IsSet)
                    {
                        StateMachineIsBusy.Wait();
                    }
                    StateMachineIsBusy.Reset();
                }
            }

            /***********************************************************************************
             * Internal function to handle concurrent request to Interface Manager
             * *********************************************************************************/
            private void LeaveQueue()
            {
                // Opens the gate for the next EnterQueue. Every EnterQueue needs exactly one
                // matching LeaveQueue. The gate is not reentrant: a thread that calls EnterQueue
                // twice without LeaveQueue in between waits on itself.
                StateMachineIsBusy.Set();
            }
  
            /***********************************************************************************
             * Signals whether the state machine is free for the next request
             * *********************************************************************************/
            private ManualResetEventSlim StateMachineIsBusy = new ManualResetEventSlim(true);

            private readonly object StateMachineQueueLock = new object();

            /***********************************************************************************
             * Internal function to create a state machine to control internal communication 
             * *********************************************************************************/
            private CommunicationResult TriggerStateMachine(BackgroundWorker worker, string request, 
                                                               List<string> RequestList, 
                                                               DownloadObject downloadData, int newECUid, int nrofSteps,
                                                               int currentStep, UploadVariant uploadVariant,
                                                               ComInterfaceTyp PreferedInterface, bool SimulateE200, 
                                                               int StartAdrWriteMemoryByAdr,
                                                               List<string> ByteValueListWriteMemoryByAdr)
            {

                // Every pass ends with OnStateChanged, including nested passes started inside a
                // transition. One external call can therefore raise several notifications, the
                // innermost first.
                CommunicationResult cr = CheckIFMState(worker, request, 
                                                        RequestList, 
                                                        downloadData, newECUid, nrofSteps, currentStep, uploadVariant, 
                                                        PreferedInterface, SimulateE200, 
                                                        StartAdrWriteMemoryByAdr,
                                                        ByteValueListWriteMemoryByAdr);
                OnStateChanged();
                return cr;
            }

            /***********************************************************************************
             * Internal function to manage and control the internal state machine 
             * *********************************************************************************/
            private CommunicationResult CheckIFMState(BackgroundWorker worker, string Request,
                                                      List<string> RequestList,
                                                      DownloadObject downloadData, int newECUid, int nrOfSteps, 
                                                      int currentStep, UploadVariant uploadVariant,
                                                      ComInterfaceTyp PreferedInterface,  bool SimulateE200,
                                                      int StartAdrWriteMemoryByAdr,
                                                      List<string> ByteValueListWriteMemoryByAdr)
            {
                try
                {
                    // Only objIstState chooses the case; objSollState then chooses the action
                    // inside it.
                    switch (objIstState)
                    {
                        case CommunicationState.Idle:
                            // Idle ignores the target. The transition sets Initialized and
                            // triggers again, so the Initialized case decides what happens next.
                            StateChange_IdleToInitialized();
                            break;

                        case CommunicationState.Initialized:
                            // Example: StartCom with SimulateE200 false leaves Ist at Initialized
                            // and Soll at CommunicationReady, which leads to StateChange_StartCom.
                            // With Soll at Initialized, as after StopCom, only the stop message is
                            // sent.
                            if (objSollState == CommunicationState.CommunicationReady)
                            {
                                if( SimulateE200 )
                                    StateChange_StartCom_VirtuelE200(PreferedInterface);
                                else
                                    StateChange_StartCom();
                            }
                            else {
                                // Any target other than CommunicationReady is replaced by
                                // Initialized here.
                                objSollState = CommunicationState.Initialized;
                                SendInfo(strInfo_StopCommunication);
                            }
                            break;

                        case CommunicationState.CommunicationReady:

                            if (objSollState == CommunicationState.Initialized)
                            {
                                StateChange_StopCom();
                            }
                            else if (objSollState == CommunicationState.BusyDoUpload)
                            {
                                // The busy branches return the intermediate result at once. The
                                // default result at the end of the try is used only for
                                // transitions that leave the switch through break.
                                return IntermediateState_Upload( worker, nrOfSteps, currentStep, uploadVariant );
                            }
                            else if (objSollState == CommunicationState.BusySendRequest)
                            {
                                return IntermediateState_SendRequest(worker, Request);
                            }
                            else if (objSollState == CommunicationState.BusySendRequestList)
                            {
                                return IntermediateState_SendRequestList(worker, RequestList);
                            }
                            else if (objSollState == CommunicationState.BusyWriteMemoryByAdr)
                            {
                                return IntermediateState_WriteMemoryByAdr(worker, StartAdrWriteMemoryByAdr, ByteValueListWriteMemoryByAdr);
                            }
                            else if (objSollState == CommunicationState.BusyDownload )
                            {
                                var hardwaretyp = objActualECU.HardwareTyp;

                                var results = IntermediateState_Download( worker, downloadData );

                                // This single ResultState value also drops the ECU list before
                                // stopping. Any other negative value only stops the connection,
                                // and zero or more keeps it open and polls the ECU state.
                                if (results.ResultState == -1919191919)
                                {  
                                            objECUlist = null;
                                            objSollState = CommunicationState.Initialized;
                                            StateChange_StopCom();
                                            return results;
                                }
                                else if (results.ResultState < 0 )
                                {
                                    objSollState = CommunicationState.Initialized;
                                    StateChange_StopCom();
                                    return results;
                                }
                                else
                                {
                                    // Polling runs with a null worker and its result is discarded;
                                    // the caller gets the download result.
                                    IntermediateState_AutoPolling(null);
                                    return results;
                                } 
                            }
                            else if (objSollState == CommunicationState.BusyChangeECU)
                            {
                                return IntermediateState_SwitchECU(worker, newECUid);
                            }
                            else if (objSollState == CommunicationState.BusyReadFingerprint)
                            {
                                return IntermediateState_SetFingerprint(worker, Request);
                            }
                            else if (objSollState == CommunicationState.BusyAutoPollECUstate)
                            {
                                var res = IntermediateState_AutoPolling(worker);
                                if (res.ResultState == -1)
                                {
                                    // Comunication error 
                                    objSollState = CommunicationState.Initialized;
                                    StateChange_StopCom();
                                }
                                return res;
                            }
                            else
                                objSollState = CommunicationState.CommunicationReady;
                            // Any other target, including CommunicationReady itself, was set back
                            // to CommunicationReady just above, so a repeated StartCom does
                            // nothing.
                            break;

                        case CommunicationState.CommunicationError:
                            // The error case ignores the target: it reports the error and hands
                            // over to StateChange_ToIdle. A failed connect arrives here through
                            // the retrigger at the end of StateChange_StartCom.
                            SendInfo(strInfo_CommunicationError);

                            StateChange_ToIdle();

                            break;

                        case CommunicationState.SystemError:
                            // SystemError has no way out in this switch; every trigger leaves it
                            // unchanged and returns a default result.
                            break;

                        default:
                            break;
                    }

                    return new CommunicationResult();

                }               
                catch (Exception ex)
                {
                    // An exception from any transition is logged and turned into a default result.
                    // The state fields keep whatever values they held when it was thrown.
                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                    objLogger.Log(ex);
                    return new CommunicationResult();
                }

            }

            /************************************************************
            * Act communication State = Idle, called from Start Function
            * **********************************************************/
            private void StateChange_IdleToInitialized()
            {
                // Setting Initialized before the nested trigger stops the recursion: the next pass
                // lands in the Initialized case, not back in Idle.
                objIstState = CommunicationState.Initialized;

                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown,
                                    ComInterfaceTyp.Undefined, false, -1, null);
            }

            // ************************************* STATES INTERMEDIATE ***************************
            /**************************************************************
            * act communication State = CommunicationReady
            *         intermediate state - start of communication with E200
            * ************************************************************/
            private void StateChange_StartCom()
            {
                try
                {
                    // The filter flags are read again on every connect, so changed settings take
                    // effect from the next StartCom.
                    GetEventMemPrioSettings();
                    iActualObj = -1;
                    iActualECUPositionInList = -1;
                    iNrOfavailableECUobjects = 0;
                    iNrOfconnectedECUobjects = 0;

                    // All connection bookkeeping is reset before any attempt, so nothing from the
                    // previous session's ECU selection or counters carries over.
                    SetActualECUObject(new ECUinformation());

                    objECUlist = new List<ECUinformation>(); // reset ECU List
                    // The busy state is set through IstState rather than the objIstState field,
                    // and OnStateChanged then reports the busy phase while the connect attempts
                    // run.
                    IstState = CommunicationState.BusyChangeCommunication;

                    OnStateChanged();

                    SendInfo(strInfo_StartCommunication);
                    // IfmGetVersion has no try of its own here; an exception jumps to the catch
                    // below and ends in StateChange_ToSystemError.
                    SendInfo("Interface Manager Version: " + mCommandInterface.IfmGetVersion(""));


                    bool ecuConnected = false;

                    // The favourite protocol is tried first. When it is Unknown none of the three
                    // checks match and ecuConnected stays false. Each attempt calls CleanUp first,
                    // so objects from an earlier attempt are removed before the next connect.
                    if (TempFavoriteProtocol == ComProtocolTyp.ISO9141)
                    {
                        CleanUp();
                        ecuConnected = ConnectToISO9141(ComInterfaceTyp.Undefined, false);
                    }
                    if (TempFavoriteProtocol == ComProtocolTyp.KWP2000)
                    {
                        CleanUp();
                        ecuConnected = ConnectToKWP();
                    }
                    if (TempFavoriteProtocol == ComProtocolTyp.UDS)
                    {
                        CleanUp();
                        ecuConnected = ConnectToUDS();
                    }
                    // Example: favourite UDS with priorities ISO9141, KWP2000, UDS. If UDS fails,
                    // ISO9141 is tried, then KWP2000, then UDS once more as priority 3. A success
                    // at any step skips all later blocks.
                    if (!ecuConnected)
                    {
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority1 == ComProtocolTyp.ISO9141)
                        {
                            CleanUp();
                            ecuConnected = ConnectToISO9141(ComInterfaceTyp.Undefined, false);
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority1 == ComProtocolTyp.KWP2000)
                        {
                            CleanUp();
                            ecuConnected = ConnectToKWP();
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority1 == ComProtocolTyp.UDS)
                        {
                            CleanUp();
                            ecuConnected = ConnectToUDS();
                        }
                    }
                    if (!ecuConnected)
                    {
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority2 == ComProtocolTyp.ISO9141)
                        {
                            CleanUp();
                            ecuConnected = ConnectToISO9141(ComInterfaceTyp.Undefined, false);
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority2 == ComProtocolTyp.KWP2000)
                        {
                            CleanUp();
                            ecuConnected = ConnectToKWP();
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority2 == ComProtocolTyp.UDS)
                        {
                            CleanUp();
                            ecuConnected = ConnectToUDS();
                        }
                    }
                    if (!ecuConnected)
                    {
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority3 == ComProtocolTyp.ISO9141)
                        {
                            CleanUp();
                            ecuConnected = ConnectToISO9141(ComInterfaceTyp.Undefined, false);
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority3 == ComProtocolTyp.KWP2000)
                        {
                            CleanUp();
                            ecuConnected = ConnectToKWP();
                        }
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ProtocolPriority3 == ComProtocolTyp.UDS)
                        {
                            CleanUp();
                            ecuConnected = ConnectToUDS();
                        }
                    }


                    // A SystemError set during the attempts leaves both state fields as they are,
                    // and no notification is sent here.
                    if (objIstState == CommunicationState.SystemError )
                    {
                    }
                    else
                    {
                        // Success is judged by the ECU list, not by ecuConnected: the list must
                        // exist and hold at least one entry. The null check matters because
                        // CleanUp leaves objECUlist null.
                        if ( objECUlist != null && objECUlist.Count > 0)
                        {

                            objIstState = CommunicationState.CommunicationReady;

                            SendInfo("Communication layer successfully connected");
                        }
                        else
                        {
                            {
                                // Failure sets CommunicationError with target Initialized, so the
                                // retrigger below reports the error and moves on to
                                // StateChange_ToIdle within the same call.
                                objIstState = CommunicationState.CommunicationError;
                                objSollState = CommunicationState.Initialized;
                            }
                        }
                        OnStateChanged();
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                    StateChange_ToSystemError();
                }

                // This runs on every outcome, including after the catch, so the next state's case
                // executes before StartCom returns. CommunicationReady keeps its target,
                // CommunicationError goes to StateChange_ToIdle, and SystemError stays as it is.
                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown, 
                                     ComInterfaceTyp.Undefined, false, -1, null );
            }

            /// <summary>
            /// Follows the same sequence as StateChange_StartCom but skips the favourite and the
            /// priorities: it makes one ISO9141 attempt with the caller's preferred interface and
            /// true as the second argument. Its return value is not read, and success is again
            /// judged by the ECU list.
            /// </summary>
            private void StateChange_StartCom_VirtuelE200(ComInterfaceTyp PreferedInterface)
            {

                try
                {
                    GetEventMemPrioSettings();

                    iActualObj = -1;
                    iActualECUPositionInList = -1;
                    iNrOfavailableECUobjects = 0;
                    iNrOfconnectedECUobjects = 0;

                    SetActualECUObject(new ECUinformation());

                    objECUlist = new List<ECUinformation>(); // reset ECU List
                    IstState = CommunicationState.BusyChangeCommunication;

                    OnStateChanged();

                    SendInfo(strInfo_StartE200RecoveryMode);
                    SendInfo("Interface Manager Version: " + mCommandInterface.IfmGetVersion(""));

                    CleanUp();
                    ConnectToISO9141(PreferedInterface,true);

                    if (objIstState == CommunicationState.SystemError)
                    {
                    }
                    else
                    {
                        if (objECUlist != null && objECUlist.Count > 0)
                        {

                            objIstState = CommunicationState.CommunicationReady;

                            SendInfo("Communication layer successfully connected");
                        }
                        else
                        {
                            {
                                objIstState = CommunicationState.CommunicationError;
                                objSollState = CommunicationState.Initialized;
                            }
                        }
                        OnStateChanged();
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);

                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                    StateChange_ToSystemError();
                }

                TriggerStateMachine( null, "", null, null, -1, 0, 0, UploadVariant.Unknown, 
                                     ComInterfaceTyp.Undefined, false, -1, null);
            }

            /// <summary>
            /// Filled by GetEventMemPrioSettings from the event-memory filter settings on each
            /// connect.
            /// </summary>
            private bool ShowPrio1Event = false;
            private bool ShowPrio2Event = false;
            private bool ShowPrio3Event = false;
            private bool ShowPrio4Event = false;
            private bool ShowPrio5Event = false;
            private bool ShowPrio6Event = false;
            private bool ShowPrio7Event = false;
            private bool ShowPrio8Event = false;

            /// <summary>
            /// Copies the eight priority filter flags from the settings into the ShowPrio fields,
            /// one to one in order.
            /// </summary>
            private void GetEventMemPrioSettings()
            {
                ShowPrio1Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio1;
                ShowPrio2Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio2;
                ShowPrio3Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio3;
                ShowPrio4Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio4;
                ShowPrio5Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio5;
                ShowPrio6Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio6;
                ShowPrio7Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio7;
                ShowPrio8Event = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter.Prio8;
            }

            private List<int> E200Prio1Events = new List<int>(new[] { 21, 22, 23, 24, 25, 26, 31, 32, 33, 34, 35, 36 });
            private List<int> E200Prio2Events = new List<int>(new[] { 1, 2, 3, 4, 50, 51, 56, 57, 61, 62, 63, 64, 91, 92, 93, 94, 191, 192, 193, 194 });


            /***************************************************************
            * Cleanup all connected object from interface manager dll
            * *************************************************************/
            private void CleanUp()
            {
                // Each connected ECU object is disconnected first, then every ECU object in the
                // list is deleted from the interface manager.
                if (objECUlist != null)
                {
                    for (int i = 0; i < objECUlist.Count(); i++)
                    { 
                        if (objECUlist[i].Connected)
                        {
                            mCommandInterface.IfmDisconnect(objECUlist[i].IFMobjID);
                        }
                        mCommandInterface.IfmDeleteEcuObject(objECUlist[i].IFMobjID);
                    }
                } 

                // Only ids 0 to 255 are deleted. After a cleanup the id is -1, so a second CleanUp
                // in a row skips this delete.
                if (iCommObjId >= 0  && iCommObjId < 256)
                {
                    mCommandInterface.IfmDeleteCommunicationObject(iCommObjId);
                }
                iActualObj = -1;
                iCommObjId = -1;
                iNrOfavailableECUobjects = 0;
                iNrOfconnectedECUobjects = 0;

                // objECUlist is left null, so the connect that follows has to build a new list
                // before StateChange_StartCom's success check can pass.
                objECUlist = null;
                SetActualECUObject(new ECUinformation());
            }
        }
    }
}
