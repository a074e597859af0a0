using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using InterfaceManagerV4Lib;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public partial class Communication
    {
        /// <summary>
        /// The intermediate (busy) states of the state machine, the ECU connect/disconnect helpers and
        /// the life cycle of the interface driver object. Each job runs in CommunicationReady, shows its
        /// busy state while the driver works and returns to CommunicationReady.
        /// </summary>
        internal partial class internalCommunication : BaseClass
        {
            #region driver object

            /// <summary>
            /// Creates the driver object once and wires its events to the handlers of this object.
            /// </summary>
            private void CreateCommandInterface()
            {
                if (mCommandInterface != null) return;
                mCommandInterface = new CommandInterface();
                mCommandInterface.IfmProgressMessage += new _ICommandInterfaceEvents_IfmProgressMessageEventHandler(mCommandInterface_IfmProgressMessage);
                mCommandInterface.IfmStatusMessage += new _ICommandInterfaceEvents_IfmStatusMessageEventHandler(mCommandInterface_IfmStatusMessage);
                mCommandInterface.IfmTraceMessage += new _ICommandInterfaceEvents_IfmTraceMessageEventHandler(mCommandInterface_IfmTraceMessage);
            }

            /// <summary>
            /// Releases the ECU and communication objects and the driver (called after StopCom).
            /// </summary>
            public void ShutDownIFM()
            {
                try
                {
                    watchdogTimer.Stop();
                    if (mCommandInterface == null) return;
                    DeleteECUandComObject();
                    mCommandInterface.IfmProgressMessage -= mCommandInterface_IfmProgressMessage;
                    mCommandInterface.IfmStatusMessage -= mCommandInterface_IfmStatusMessage;
                    mCommandInterface.IfmTraceMessage -= mCommandInterface_IfmTraceMessage;
                    mCommandInterface = null;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                }
            }

            /// <summary>
            /// A sink per job passes the driver's progress of this job to the caller's worker.
            /// </summary>
            private ManagedSink AdviseSink(BackgroundWorker worker, int nrOfSteps, int currentStep)
            {
                ManagedSink sink = new ManagedSink(worker) { ECUinformation = objActualECU, NrOfSteps = nrOfSteps, CurrentStep = currentStep };
                mCommandInterface.IfmProgressMessage += sink.IfmProgressMessage;
                return sink;
            }

            private void UnadviseSink(ManagedSink sink)
            {
                mCommandInterface.IfmProgressMessage -= sink.IfmProgressMessage;
            }

            #endregion

            #region state changes

            /// <summary>
            /// Error falls back to Idle; the next trigger leads on to Initialized.
            /// </summary>
            private void StateChange_ToIdle()
            {
                objIstState = CommunicationState.Idle;
                TriggerStateMachine(null, "", null, null, -1, 0, 0, UploadVariant.Unknown, ComInterfaceTyp.Undefined, false, -1, null);
            }

            /// <summary>
            /// Enters the busy state of a job.
            /// </summary>
            private CommunicationResult BeginJob(CommunicationState busyState, string info)
            {
                objIstState = busyState;
                if (info != null) SendInfo(info);
                return new CommunicationResult() { ResultState = 0 };
            }

            /// <summary>
            /// Leaves the busy state of a job: back to ready, the target state included.
            /// </summary>
            private CommunicationResult EndJob(CommunicationResult cr, string info)
            {
                if (objIstState != CommunicationState.SystemError) objIstState = CommunicationState.CommunicationReady;
                objSollState = CommunicationState.CommunicationReady;
                if (info != null && cr.ResultState >= 0) SendInfo(info);
                return cr;
            }

            #endregion

            #region connect

            /// <summary>
            /// Connects the ECU object at position idx, reads its identification into the list entry
            /// and makes it the actual ECU. Returns null on failure.
            /// </summary>
            private List<ECUinformation> ConnectToECU(List<ECUinformation> ecuList, int idx)
            {
                try
                {
                    ECUinformation ecu = ecuList[idx];
                    int result = mCommandInterface.IfmConnect(ecu.IFMobjID);
                    SendInfo("Connect to ECU object " + ecu.IFMobjID.ToString() + ": " + result.ToString());
                    if (result != 0) return null;
                    string ident;
                    result = mCommandInterface.IfmGetIdent(ecu.IFMobjID, out ident);
                    SendInfo("ECU identification: " + ident);
                    if (result != 0) return null;
                    // The E200 controller answers in its own key layout.
                    if (ident.Contains("ECUNUMBER=")) ParseECUInformation_E200Steuerung(ecu, ident);
                    else ParseECUInformation(ecu, ident);
                    ecu.Connected = true;
                    iActualObj = ecu.IFMobjID;
                    iActualECUPositionInList = idx;
                    SetActualECUObject(ecu);
                    TempFavoriteProtocol = ecu.Protokoll;
                    return ecuList;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
                    return null;
                }
            }

            /// <summary>
            /// Disconnects the ECU object at position idx. Returns null on failure.
            /// </summary>
            private List<ECUinformation> DiscconnectFromECU(List<ECUinformation> ecuList, int idx)
            {
                try
                {
                    int result = mCommandInterface.IfmDisconnect(ecuList[idx].IFMobjID);
                    SendInfo("Disconnect from ECU object " + ecuList[idx].IFMobjID.ToString() + ": " + result.ToString());
                    if (result != 0) return null;
                    ecuList[idx].Connected = false;
                    return ecuList;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    return null;
                }
            }

            #endregion

            #region intermediate states

            /// <summary>
            /// Switches to the ECU with the given object id; -1 takes the next ECU of the list.
            /// ResultState 0 = switched, -1 = failed (the former ECU is connected again).
            /// </summary>
            private CommunicationResult IntermediateState_SwitchECU(BackgroundWorker worker, int newECUid)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyChangeECU, strInfo_CommunicationSwitch);
                int target = newECUid == -1 ? (iActualECUPositionInList + 1) % objECUlist.Count : objECUlist.FindIndex(e => e.IFMobjID == newECUid);
                int former = iActualECUPositionInList;
                if (target < 0) cr.ResultState = -1;
                else if (target != former)
                {
                    if (former >= 0) DiscconnectFromECU(objECUlist, former);
                    if (ConnectToECU(objECUlist, target) == null)
                    {
                        cr.ResultState = -1;
                        if (former >= 0) ConnectToECU(objECUlist, former);
                    }
                }
                return EndJob(cr, null);
            }

            /// <summary>
            /// Reads out the actual ECU: Result = the upload text (INI text of an ECU file).
            /// </summary>
            private CommunicationResult IntermediateState_Upload(BackgroundWorker worker, int nrOfSteps, int currentStep, UploadVariant uploadVariant)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyDoUpload, strInfo_StartUpload);
                ManagedSink sink = AdviseSink(worker, nrOfSteps, currentStep);
                string content;
                cr.ResultState = mCommandInterface.IfmUpload(iActualObj, (int)uploadVariant, out content);
                UnadviseSink(sink);
                cr.Result = content;
                return EndJob(cr, strInfo_FinishUpload);
            }

            /// <summary>
            /// One request: Result = reply ("7F ..." = negative reply), ResultState &lt; 0 = transport error.
            /// </summary>
            private CommunicationResult IntermediateState_SendRequest(BackgroundWorker worker, string request)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusySendRequest, SendEvents ? strInfo_StartRequest : null);
                string response;
                cr.ResultState = mCommandInterface.IfmSendRequest(iActualObj, request, out response);
                cr.Result = response;
                return EndJob(cr, SendEvents ? strInfo_FinishRequest : null);
            }

            /// <summary>
            /// A list of requests: one ResultList entry per request; stops at the first transport error.
            /// </summary>
            private CommunicationResult IntermediateState_SendRequestList(BackgroundWorker worker, List<string> requestList)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusySendRequestList, null);
                foreach (string request in requestList)
                {
                    string response;
                    int result = mCommandInterface.IfmSendRequest(iActualObj, request, out response);
                    cr.ResultList.Add(response);
                    if (result < 0) { cr.ResultState = result; break; }
                }
                return EndJob(cr, null);
            }

            /// <summary>
            /// E200: writes the bytes from StartAdr on (WriteMemoryByAddress "3D adr adr adr len data").
            /// </summary>
            private CommunicationResult IntermediateState_WriteMemoryByAdr(BackgroundWorker worker, int StartAdr, List<string> ByteValueList)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyWriteMemoryByAdr, strInfo_StartWriteMemory);
                string request = "3D " + Int32ToHexStringAdr(StartAdr) + " " + ByteValueList.Count.ToString("X2") + " " + string.Join(" ", ByteValueList);
                string response;
                cr.ResultState = mCommandInterface.IfmSendRequest(iActualObj, request.Trim(), out response);
                cr.Result = response;
                return EndJob(cr, strInfo_FinishWriteMemory);
            }

            /// <summary>
            /// Writes the fingerprint (download identifier) into the actual ECU.
            /// </summary>
            private CommunicationResult IntermediateState_SetFingerprint(BackgroundWorker worker, string fingerprint)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyReadFingerprint, "Write fingerprint: " + fingerprint);
                cr.ResultState = mCommandInterface.IfmSetFingerprint(iActualObj, fingerprint);
                return EndJob(cr, null);
            }

            /// <summary>
            /// Flashes loader, SC software, software, dataset and any hex in this order. Codes:
            /// -1001 loader, -1002 SC software, -1003 software or any hex, -1004 dataset; on an E200
            /// a failed software gives -1013 and any other failure -1919191919 (the link is dropped).
            /// </summary>
            private CommunicationResult IntermediateState_Download(BackgroundWorker worker, DownloadObject downloadData)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyDownload, strInfo_StartDownload);
                bool isE200 = objActualECU.HardwareTyp == ECUHardwareTyp.E200 || objActualECU.HardwareTyp == ECUHardwareTyp.E200H4
                              || objActualECU.HardwareTyp == ECUHardwareTyp.E200H5 || objActualECU.HardwareTyp == ECUHardwareTyp.E2xx;
                var parts = new[] { Tuple.Create(downloadData.Loader, "LOADER", -1001), Tuple.Create(downloadData.SCSoftware, "SCSW", -1002),
                                    Tuple.Create(downloadData.Software, "SOFTWARE", -1003), Tuple.Create(downloadData.DataSet, "DATASET", -1004),
                                    Tuple.Create(downloadData.AnyHex, "ANYHEX", -1003) };
                ManagedSink sink = AdviseSink(worker, parts.Count(p => !String.IsNullOrEmpty(p.Item1) && p.Item1 != Constants.strNotAvailable), 0);
                foreach (var part in parts.Where(p => !String.IsNullOrEmpty(p.Item1) && p.Item1 != Constants.strNotAvailable))
                {
                    sink.CurrentStep++;
                    int result = mCommandInterface.IfmDownload(iActualObj, part.Item2, part.Item1);
                    SendInfo("Download " + part.Item2 + ": " + result.ToString());
                    if (result < 0)
                    {
                        cr.ResultState = !isE200 ? part.Item3 : (part.Item2 == "SOFTWARE" ? -1013 : -1919191919);
                        break;
                    }
                }
                UnadviseSink(sink);
                return EndJob(cr, strInfo_FinishDownload);
            }

            /// <summary>
            /// Reads the event memory of the actual ECU: ResultState = number of events (E200: those
            /// the user may see), -1 = link lost. A changed memory is announced with the state event.
            /// </summary>
            private CommunicationResult IntermediateState_AutoPolling(BackgroundWorker worker)
            {
                CommunicationResult cr = BeginJob(CommunicationState.BusyAutoPollECUstate, null);
                string events;
                if (mCommandInterface.IfmGetEventMemory(iActualObj, out events) < 0)
                {
                    cr.ResultState = -1;
                    return EndJob(cr, null);
                }
                cr.Result = events;
                cr.ResultState = events.StartsWith("FC") ? GetNumberOfE200Errors(events) : Converter.strHex2Int32(events.Substring(3, 2), Endian.big);
                objActualECU.NrOfEventMemEntries = cr.ResultState;
                EndJob(cr, null);
                if (events != LastAutoPollingResult)
                {
                    LastAutoPollingResult = events;
                    OnStateChanged();
                }
                return cr;
            }

            /// <summary>
            /// Event filter of the settings (Prio1..8), the same rule as
            /// ECUfileManager.CheckEventIsAllowedForUser (ECUfileManager.LoadDIWA6FileInfoAndRetarderParser.cs); the flags are read at
            /// the start of communication (GetEventMemPrioSettings).
            /// </summary>
            private bool CheckEventIsAllowedForUser(int priority)
            {
                bool[] show = { ShowPrio1Event, ShowPrio2Event, ShowPrio3Event, ShowPrio4Event, ShowPrio5Event, ShowPrio6Event, ShowPrio7Event, ShowPrio8Event };
                return priority >= 1 && priority <= 8 && show[priority - 1];
            }

            #endregion
        }
    }
}
