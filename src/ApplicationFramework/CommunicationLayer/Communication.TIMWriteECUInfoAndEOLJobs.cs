/*
 * Runs diagnostic jobs on the wrapped objCommunication object for the Communication class. These
 * jobs write a TIM hex string and then walk the controller through restarts and a reset, write
 * memory by address, reset the ECU, read details of the active ECU, forward communication events,
 * and read or write EOL configuration. Most public jobs bracket their work between EnterJobQueue
 * and LeaveJobQueue. Several jobs start communication first when it is neither ready nor in
 * SystemError. Long jobs report progress through a BackgroundWorker, with a step number as
 * userState. EOL reads load a definition from EOLManager, fill it from the ECU via
 * GetEOLValuesFromECU and grade it with a ResultState code.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.DiagnosticLayer.Defines;
using System.Threading;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public partial class Communication
    {



        /// <summary>
        /// Writes the TIM data, retrying on failure, and then restarts communication twice around a
        /// "11 01" request, reselecting the same ECU each time. Progress uses userState step
        /// numbers 1 to 12. A percentage of 100 marks a step done, 200 ends a countdown and -1
        /// marks the step where the sequence stopped. The returned Result is only the outcome of
        /// the TIM write. Failures in the restart and reset steps show up only as -1 progress. When
        /// objCommunication is null, a fresh CommunicationResult is returned and nothing is sent.
        /// </summary>
        public CommunicationResult WriteTIMData(BackgroundWorker worker, string RequestPreSequence, string theTIMhexString)
        {
            CommunicationResult Result = new CommunicationResult();

            if (objCommunication != null)
            {
                // Wrapping the hex string in the data object lets the Version field be changed
                // below; GetTIMhexString then rebuilds the string that is sent.
                VALLAREX.DiagnosticLayer.TIMFunctions.TIM_DIWA_Basic_DataObject DiwaTIMData = new DiagnosticLayer.TIMFunctions.TIM_DIWA_Basic_DataObject();
                DiwaTIMData.SetTIMhexString(theTIMhexString);

                // Paired with LeaveJobQueue near the end of this branch; every path inside the
                // null check reaches it.
                EnterJobQueue();
                	System.Windows.Forms.Application.DoEvents();
                    worker.ReportProgress(0,1);
                    // The clear request depends on the active ECU's protocol (see
                    // GetDeletEventMemRequest). It is built once and reused before every retry.
                    string clearEventMemReq = GetDeletEventMemRequest();
                    CommunicationResult clearEvntMemResult = objCommunication.SendRequest(worker, clearEventMemReq);

                // The pre-sequence and the TIM hex string are concatenated as they are, with no
                // separator added here.
                Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());

                // A write counts as failed when ResultState is -100, the response is empty, or the
                // trimmed response starts with "7F". The same three-part test follows every
                // attempt below.
                if ((Result.ResultState == -100) ||
                    (Result.Result == "") ||
                    (Result.Result.Trim().Substring(0,2) == "7F"))
                {
                    // First retry: clear the event memory again, wait one second, then resend the
                    // unchanged data.
                    objCommunication.SendRequest(worker, clearEventMemReq);
                    Thread.Sleep(1000);
                    Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());
                    if ((Result.ResultState == -100) ||
                        (Result.Result == "") ||
                        (Result.Result.Trim().Substring(0, 2) == "7F"))
                    {
                        // Second retry, run only if the first retry also failed; the third retry
                        // below runs only if this one failed too.
                        objCommunication.SendRequest(worker, clearEventMemReq);
                        Thread.Sleep(1000);
                        Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());
                    }

                    if ((Result.ResultState == -100) ||
                        (Result.Result == "") ||
                        (Result.Result.Trim().Substring(0, 2) == "7F"))
                    {
                        objCommunication.SendRequest(worker, clearEventMemReq);
                        Thread.Sleep(1000);
                        Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());
                    }

                    if ((Result.ResultState == -100) ||
                        (Result.Result == "") ||
                        (Result.Result.Trim().Substring(0, 2) == "7F"))
                    {
                        // After the first attempt and three retries have failed, the Version field
                        // is toggled (case-insensitive) between 2D and FF and the write is tried
                        // again. For example, "2d" becomes "FF". Any other version value is left
                        // unchanged, so the resend repeats the same data.
                        if (DiwaTIMData.Version.HexValue.ToLower() == "2d")
                        {
                            DiwaTIMData.Version.HexValue = "FF";
                        }
                        else if (DiwaTIMData.Version.HexValue.ToLower() == "ff")
                        {
                            DiwaTIMData.Version.HexValue = "2D";
                        }

                        Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());

                        if ((Result.ResultState == -100) ||
                            (Result.Result == "") ||
                            (Result.Result.Trim().Substring(0, 2) == "7F"))
                        {
                            // Last retry with the toggled version, after a clear and a one-second
                            // wait. Result keeps whatever this attempt returned.
                            objCommunication.SendRequest(worker, clearEventMemReq);
                            Thread.Sleep(1000);
                            Result = objCommunication.SendRequest(null, RequestPreSequence + DiwaTIMData.GetTIMhexString());
                        }
                    }
                }

                
                // Step 1 is reported as finished whatever the outcome; success or failure is
                // decided next.
                worker.ReportProgress(100, 1);
                	System.Windows.Forms.Application.DoEvents();
                // Only ResultState decides whether the restart sequence runs. The empty and "7F"
                // tests above only control the retries.
                if(Result.ResultState >= 0)
                {
                    Result.Result = Result.Result.Trim();
                    
                    worker.ReportProgress(100, 2); // schreiben abgeschlossen

				    
				    /// 20 Sekunden Pause
                    /// (Controller wird mit schreiben der TIM zurückgesetzt)
                    for (int i = 20; i >= 0; i--)
                    {
                        // Countdown of 21 one-second sleeps as i runs from 20 to 0. Each tick is
                        // reported as step 3 with i as the percentage, and the 200 after the loop
                        // marks its end.
                        Thread.Sleep(1000);
                        worker.ReportProgress(i, 3);
                    }
                    worker.ReportProgress(200, 3);
				    

                    worker.ReportProgress(0, 4); // TIM wird eingelesen
                    
                    // The address of the current ECU is saved so that, after the restart, the code
                    // can check whether a different ECU became active and switch back to it.
                    int ActuE2ECU = objCommunication.ActualECU.ECUAdr;

                    // Step 4 covers stopping communication. Step 5 is a six-tick countdown (i = 5
                    // to 0) before communication is started again.
                    objCommunication.StopCom();

                    worker.ReportProgress(100, 4);
                    
                    for (int i = 5; i >= 0; i--)
                    {
                        Thread.Sleep(1000);
                        worker.ReportProgress(i, 5);
                    }
                    worker.ReportProgress(200, 5);

                    worker.ReportProgress(0, 6); // TIM ist eingelesen
                    
                    // After the restart, step 6 succeeds only if communication is ready and the
                    // saved ECU is active again.
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);

                    if (objCommunication.IstState == CommunicationState.CommunicationReady)
                    {
                        if (objCommunication.ActualECU.ECUAdr != ActuE2ECU)
                        {
                            // Every ECU list entry with the saved address is switched to by its
                            // IFMobjID. The loop does not break, so if several entries share the
                            // address, the last one wins.
                            foreach (ECUinformation ECUi in objCommunication.ECUlist)
                            {
                                if (ECUi.ECUAdr == ActuE2ECU)
                                {
                                    objCommunication.SwicthECU(ECUi.IFMobjID);
                                }
                            }
                        }

                        // The state is tested again because switching ECUs may change it.
                        // Otherwise -1 is reported for step 6 and the reset is skipped.
                        if (objCommunication.ActualECU.ECUAdr == ActuE2ECU &&
                            objCommunication.IstState == CommunicationState.CommunicationReady)
                        {
                            worker.ReportProgress(100, 6);

                            /// 5 Sekunden Pause (Controller wird mit RC 11 01 erneut zurückgesetzt)
                            for (int i = 5; i >= 0; i--)
                            {
                                Thread.Sleep(1000);
                                worker.ReportProgress(i, 7);
                            }
                            worker.ReportProgress(200, 7);

                            worker.ReportProgress(0, 8); // RC 11 01
                            // The reset counts as successful only with a non-negative ResultState
                            // and a trimmed response that does not start with "7F".
                            CommunicationResult resetRes = objCommunication.SendRequest(null, "11 01");
                            if (resetRes.ResultState >= 0 && resetRes.Result.Trim().Substring(0, 2) != "7F")
                            {
                                worker.ReportProgress(100, 8); // RC 11 01 abgeschlossen

                                /// 5 Sekunden Pause
                                for (int i = 5; i >= 0; i--)
                                {
                                    Thread.Sleep(1000);
                                    worker.ReportProgress(i, 9);
                                }
                                worker.ReportProgress(200, 9);


                                // Steps 10 to 12 repeat the stop, countdown, start and ECU
                                // reselect cycle of steps 4 to 6, after the reset.
                                worker.ReportProgress(0, 10); // Controller wird eingelesen
                                objCommunication.StopCom();
                            
                                worker.ReportProgress(100, 10);

                                for (int i = 5; i >= 0; i--)
                                {
                                    Thread.Sleep(1000);
                                    worker.ReportProgress(i, 11);
                                }
                                worker.ReportProgress(200, 11);


                                worker.ReportProgress(0, 12); // Controller ist eingelesen
                            
                                
                                objCommunication.StartCom(false, ComInterfaceTyp.Undefined);

                                if (objCommunication.IstState == CommunicationState.CommunicationReady)
                                {
                                    if (objCommunication.ActualECU.ECUAdr != ActuE2ECU)
                                    {
                                        foreach (ECUinformation ECUi in objCommunication.ECUlist)
                                        {
                                            if (ECUi.ECUAdr == ActuE2ECU)
                                            {
                                                objCommunication.SwicthECU(ECUi.IFMobjID);
                                            }
                                        }
                                    }

                                    if (objCommunication.ActualECU.ECUAdr == ActuE2ECU &&
                                        objCommunication.IstState == CommunicationState.CommunicationReady)
                                    {
                                        // Step 12 ends with 100 only when the saved ECU is active
                                        // and communication is ready. Every other outcome reports
                                        // -1 for step 12.
                                        worker.ReportProgress(100, 12);
                                    }
                                    else
                                    {
                                        worker.ReportProgress(-1, 12);
                                    }
                                }
                                else
                                {
                                    worker.ReportProgress(-1, 12);
                                }
                            }
                            else
                            {
                                // A rejected or failed reset reports -1 for step 8 and skips the
                                // second restart.
                                worker.ReportProgress(-1, 8); // RC 11 01 beendet in Folge eines Fehlers
                            }
                            
                            
                            
                        
                        }
                        else
                        {
                            worker.ReportProgress(-1, 6);
                        }
                    }
                    else
                    {
                        worker.ReportProgress(-1, 6);
                    }

                    
                }
                else
                {
                    // The write never reached a non-negative ResultState, so step 2 is reported as
                    // failed and no restart is attempted.
                    worker.ReportProgress(-1, 2);
                }

                LeaveJobQueue();
            }

            // Returns the trimmed write response when the write succeeded, or the last failed
            // attempt otherwise.
            return Result;
        }


        /// <summary>
        /// Delegates a memory write at StartAdr to objCommunication and returns its result
        /// unchanged. Communication is started first only when needed. When objCommunication is
        /// null, an empty CommunicationResult is returned.
        /// </summary>
        public CommunicationResult WriteMemoryByAdr(BackgroundWorker worker, int StartAdr, List<string> ByteValueList)
        {
            CommunicationResult Result = new CommunicationResult();

            if (objCommunication != null)
            {
                // Send events are enabled (true) both before and after the write.
                objCommunication.EnableSendEvents(true);
                EnterJobQueue();
                System.Windows.Forms.Application.DoEvents();

                // Communication is started only when it is neither ready nor in SystemError. In
                // SystemError the write is attempted without a restart, and a connection started
                // here is not stopped afterwards.
                if (objCommunication.IstState != CommunicationState.CommunicationReady && objCommunication.IstState != CommunicationState.SystemError)
                {
                	System.Windows.Forms.Application.DoEvents();
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                }
                System.Windows.Forms.Application.DoEvents();

                Result = objCommunication.WriteMemoryByAdr(worker, StartAdr, ByteValueList);
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.DoEvents();
			    LeaveJobQueue();
                objCommunication.EnableSendEvents(true);
            }
            return Result;
        }

        /// <summary>
        /// Sends "11 01" to the active ECU. If that succeeds, it waits a second, stops
        /// communication, waits another second, starts it again and switches back to the ECU that
        /// was active before. Nothing is returned, so the caller cannot tell whether the reset or
        /// the reconnect worked.
        /// </summary>
        public void ResetECU()
        {
            if (objCommunication != null)
            {
                EnterJobQueue();
                System.Windows.Forms.Application.DoEvents();

                // Captured before the reset so the same ECU can be found again in ECUlist after
                // the restart.
                int ECUAdrBefore = objCommunication.ActualECU.ECUAdr;

                CommunicationResult resetRes = objCommunication.SendRequest(null, "11 01");
                // Same success test as the reset step in WriteTIMData: a non-negative state and a
                // response not starting with "7F".
                if (resetRes.ResultState >= 0 && resetRes.Result.Trim().Substring(0, 2) != "7F")
                {
                    System.Threading.Thread.Sleep(1000);
                    objCommunication.StopCom();
                    System.Threading.Thread.Sleep(1000);
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                    if (objCommunication.IstState == CommunicationState.CommunicationReady)
                    {
                        if (objCommunication.ActualECU.ECUAdr != ECUAdrBefore)
                        {
                            // No break, so when several entries share the address, the last match
                            // is the one left selected.
                            foreach (ECUinformation ECUi in objCommunication.ECUlist)
                            {
                                if (ECUi.ECUAdr == ECUAdrBefore)
                                {
                                    objCommunication.SwicthECU(ECUi.IFMobjID);
                                }
                            }
                        }
                    }
                }
            }
            LeaveJobQueue();
        }

        /// <summary>
        /// Returns the active ECU's protocol while the ECU is connected. Returns Unknown when it is
        /// not connected or when objCommunication is null.
        /// </summary>
        public ComProtocolTyp GetProtocolInfo()
		{
			if (objCommunication != null)
			{
                EnterJobQueue();
                
                // This first read is always replaced by the if/else below, where only Connected
                // decides the value.
                ComProtocolTyp protocol = objCommunication.ActualECU.Protokoll;

                if (objCommunication.ActualECU.Connected == true)
                    protocol = objCommunication.ActualECU.Protokoll;
                else
                    protocol = ComProtocolTyp.Unknown;

                LeaveJobQueue();

                return protocol;
			}
			else
			{
                return ComProtocolTyp.Unknown;
			}
		}

        /// <summary>
        /// Returns the active ECU's Software string, read under the job queue. Unlike
        /// GetProtocolInfo, it does not check Connected. When objCommunication is null, the shared
        /// not-available constant is returned.
        /// </summary>
        public string GetSoftwareInfo()
        {
            if (objCommunication != null)
            {
                EnterJobQueue();
                
                string softwareInformation = objCommunication.ActualECU.Software;
                
                LeaveJobQueue();

                return softwareInformation;
            }
            else
            {
                return VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Returns the active ECU's hardware type, read under the job queue, or Unknown when
        /// objCommunication is null.
        /// </summary>
        public ECUHardwareTyp GetHardwareInfo()
        {
            if (objCommunication != null)
            {
                EnterJobQueue();
                
                ECUHardwareTyp hardwareTyp = objCommunication.ActualECU.HardwareTyp;
                
                LeaveJobQueue();

                return hardwareTyp;
            }
            else
            {
                return ECUHardwareTyp.Unknown;
            }
        }

        /// <summary>
        /// Returns the active ECU's project type, read under the job queue, or NONE when
        /// objCommunication is null.
        /// </summary>
        public ProjectTyp GetProjectInfo()
        {
            if (objCommunication != null)
            {
                EnterJobQueue();

                ProjectTyp projectTyp = objCommunication.ActualECU.ProjektTyp;

                LeaveJobQueue();

                return projectTyp;
            }
            else
            {
                return ProjectTyp.NONE;
            }
        }

        /// <summary>
        /// Calls straight through to objCommunication, without the job queue and without the null
        /// check the other public jobs use.
        /// </summary>
        public void DeleteProtocolFavorite()
        {
            objCommunication.DeleteProtokollFavorit();
        }

        #region Events
        /// <summary>
        /// These handlers re-raise the inner object's events as this class's events, with this
        /// instance as the sender.
        /// </summary>
        private void objCommunication_CommunicationTraceChanged(object sender, TraceEventArgs e)
        {
            OnTraceChanged(e);
        }
        private void objCommunication_CommunicationStateChanged(object sender, StateEventArgs e)
        {
            OnStateChanged(e);
        }
        private void objCommunication_CommunicationInformationChanged(object sender, InformationEventArgs e)
        {
            OnSendInformation(e);
        }

        /// <summary>
        /// Raises the event only when it has subscribers. The On methods are virtual so derived
        /// classes can intercept them.
        /// </summary>
        protected virtual void OnTraceChanged(TraceEventArgs e)
        {
            if (CommunicationTraceChanged != null)
                CommunicationTraceChanged(this, e);
        }
        protected virtual void OnStateChanged(StateEventArgs e)
        {
            if (CommunicationStateChanged != null)
                CommunicationStateChanged(this, e);
        }
        protected virtual void OnSendInformation(InformationEventArgs e)
        {
            if (CommunicationInformationReceived != null)
                CommunicationInformationReceived(this, e);
        }

        /// <summary>
        /// Builds the request that clears event memory for the active ECU's protocol. UDS gets "14
        /// FF FF FF", ISO9141 gets "5", and every other protocol gets the default "14 FF FF". A
        /// protocol can match only one of the two tests, so at most one override applies.
        /// </summary>
        private string GetDeletEventMemRequest()
        {
            string retString = "14 FF FF";
            /// UDS
            if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS)
            {
                retString = "14 FF FF FF";
            }
            /// K-Bus
            if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141)
            {
                retString = "5";
            }
            return retString;
        }


        #endregion

        /// <summary>
        /// Reads all EOL data from the active ECU. The starter flag records whether this call
        /// started communication, so that only a connection opened here is stopped again. If
        /// communication is not ready, or the hardware belongs to the E200 family, ResultState -3
        /// is returned without reading.
        /// </summary>
        public CommunicationResult GetEOLdata(BackgroundWorker worker)
        {
            CommunicationResult Result = new CommunicationResult();

            if (objCommunication != null)
            {
                EnterJobQueue();

                bool starter = false;

                System.Windows.Forms.Application.DoEvents();
                if (objCommunication.IstState != CommunicationState.CommunicationReady && objCommunication.IstState != CommunicationState.SystemError)
                {
                    starter = true;
                    System.Windows.Forms.Application.DoEvents();
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                }
                System.Windows.Forms.Application.DoEvents();

                if (objCommunication.IstState == CommunicationState.CommunicationReady)
                {
                    // E200, E200H4 and E200H5 are rejected with -3 before any EOL request is sent.
                    if ((objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200) ||
                        (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H4) ||
                        (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H5))
                    {
                        Result = new CommunicationResult() { ResultState = -3 };

                    }
                    else
                    {
                        Result = CollectEOLData(worker);
                    }
                }
                else
                {
                    /// Fehlermeldung
                    Result = new CommunicationResult() { ResultState = -3 };
                }

                System.Windows.Forms.Application.DoEvents();

                // Stopping only when starter is set leaves an already running connection as it was
                // found.
                if (starter)
                {
                    objCommunication.StopCom();
                    System.Windows.Forms.Application.DoEvents();
                }

                LeaveJobQueue();
            }
            return Result;
        }

        /// <summary>
        /// Same flow as the parameterless overload, but only the listed groups are read. Unlike
        /// that overload, a connection started here is left running, because the starter branch
        /// only calls DoEvents.
        /// </summary>
        public CommunicationResult GetEOLdata(BackgroundWorker worker, List<string> groups)
        {
            CommunicationResult Result = new CommunicationResult();

            if (objCommunication != null)
            {
                EnterJobQueue();

                bool starter = false;

                System.Windows.Forms.Application.DoEvents();
                if (objCommunication.IstState != CommunicationState.CommunicationReady && objCommunication.IstState != CommunicationState.SystemError)
                {
                    starter = true;
                    System.Windows.Forms.Application.DoEvents();
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                }
                System.Windows.Forms.Application.DoEvents();

                if (objCommunication.IstState == CommunicationState.CommunicationReady)
                {
                    if ((objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200) ||
                        (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H4) ||
                        (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H5))
                    {
                        Result = new CommunicationResult() { ResultState = -3 };

                    }
                    else
                    {
                        // Passes the group filter on; a null or empty list means all groups are
                        // read.
                        Result = CollectEOLData(worker, groups);
                    }
                }
                else
                {
                    /// Fehlermeldung
                    Result = new CommunicationResult() { ResultState = -3 };
                }

                System.Windows.Forms.Application.DoEvents();

                if (starter)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                LeaveJobQueue();
            }
            return Result;
        }

        /// <summary>
        /// Writes the given EOL configuration. If WriteFingerprint is set and the ECU qualifies, it
        /// first sets a fingerprint, restarts communication, rereads the ECU's EOL data, copies the
        /// wanted values into it and writes that merged set. Otherwise the configuration is written
        /// directly. Progress for starting communication and for the fingerprint uses BlockID 105.
        /// </summary>
        public CommunicationResult SetEOLdata(BackgroundWorker worker, Dictionary<string, VALLAREX.DiagnosticLayer.EOL.Observable.EOLgroup> EOLdataConfiguration, bool WriteFingerprint)
        {
            CommunicationResult result = new CommunicationResult();

            if (objCommunication != null)
            {
                EnterJobQueue();

                bool starter = false;

                System.Windows.Forms.Application.DoEvents();
                if (objCommunication.IstState != CommunicationState.CommunicationReady && objCommunication.IstState != CommunicationState.SystemError)
                {
                    ProgressArgs ProgrArg = new ProgressArgs()
                    {
                        ProgressPercentage = 5,
                        BlockID = 105,
                        CurrentStep = 1,
                        NrOfSteps = 1
                    };
                    worker.ReportProgress(5, ProgrArg);
                    Thread.Sleep(200);
                    starter = true;
                    System.Windows.Forms.Application.DoEvents();
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                }
                System.Windows.Forms.Application.DoEvents();


                    
                /// Fingerabdruck setzen
                if (WriteFingerprint &&
                    (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS ||
                    (objCommunication.ActualECU.Protokoll == ComProtocolTyp.KWP2000 &&
                    ((objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_5 || objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_5H) ||
                    (objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_3 && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E310)))))
                {
                    // The fingerprint path applies to UDS, or to KWP2000 with DIWA_5, DIWA_5H, or
                    // DIWA_3 on E310 hardware. For example, KWP2000 with DIWA_3 on other hardware
                    // skips the fingerprint and writes the configuration directly.
                    ProgressArgs ProgrArg = new ProgressArgs()
                    {
                        ProgressPercentage = 5,
                        BlockID = 105,
                        CurrentStep = 1,
                        NrOfSteps = 1
                    };
                    worker.ReportProgress(5, ProgrArg);
                    // The fingerprint is written with the text "EOL config", and communication is
                    // started again before the ECU's EOL data is reread.
                    CommunicationResult resultFingerprint = objCommunication.SetFingerprint(null, "EOL config");
                    System.Windows.Forms.Application.DoEvents();
                    objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                    System.Windows.Forms.Application.DoEvents();
                    worker.ReportProgress(100, ProgrArg);
                    /// EOL-Daten aus ECU einlesen
                    CommunicationResult EOLconfigFromECU = CollectEOLData(worker);

                    /// überprüfe die auszulesenden Daten mit der Standard Liste
                    if (EOLconfigFromECU.ResultState >= 0 &&
                        EOLconfigFromECU.EOLdata.DataIsOk)
                    {
                        // Values are copied only for groups marked available in the configuration
                        // and also present in the data read from the ECU. Every other group keeps
                        // the values read from the ECU.
                        foreach (string gKey in EOLdataConfiguration.Keys)
                        {
                            if (EOLdataConfiguration[gKey].IsAvailable)
                            {
					            if(EOLconfigFromECU.EOLdata.EOLData.ContainsKey(gKey))
					            {
                                    // The index walks the ECU group's parameter count and reads
                                    // the same index from the configuration group. Both lists must
                                    // therefore be in the same order, and the configuration list
                                    // must be at least as long.
                                    for (int i = 0; i < EOLconfigFromECU.EOLdata.EOLData[gKey].EOLParameters.Count; i++)
                                    {
                                        EOLconfigFromECU.EOLdata.EOLData[gKey].EOLParameters[i].Value = EOLdataConfiguration[gKey].EOLParameters[i].Value;
                                    }
					            }
                            }
                        }

                        // The merged dictionary read from the ECU is written, not
                        // EOLdataConfiguration itself.
                        result = WriteEOLdataToECU(worker, EOLconfigFromECU.EOLdata.EOLData);
                    }
                    else
                    {
                        // If the reread failed or its data is not OK, nothing is written and a
                        // fresh default result is returned.
                        result = new CommunicationResult();
                    }
                }
                else
                {
                    result = WriteEOLdataToECU(worker, EOLdataConfiguration);
                }


                System.Windows.Forms.Application.DoEvents();

                // As in the filtered GetEOLdata, a connection started here is left running.
                if (starter)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                LeaveJobQueue();
            }
            return result;
        }


        /// <summary>
        /// Reads the EOL groups named in groups from the ECU and grades the result. ResultState is
        /// 1 when values were read and at least one group is available, and -2 when no group is
        /// available. It is -1 when there is no definition, no config file or no data, and -3 when
        /// EOLData came back null. A null definition gives -1 here rather than -3.
        /// </summary>
        private CommunicationResult CollectEOLData(BackgroundWorker worker, List<string> groups)
        {
            CommunicationResult result = new CommunicationResult();
            /// ProjektTyp abfragen
            ProjectTyp ProjektTyp = ProjectTyp.DIWA_5;

                // The definition type depends on protocol and hardware. For example, UDS on E300_1
                // selects DIWA_6, while KWP2000 on E300_1 or UDS on other hardware keeps DIWA_5.
                if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                {
                    ProjektTyp = ProjectTyp.DIWA_6;
                }



                ProgressArgs ProgrArg = new ProgressArgs()
                {
                    ProgressPercentage = 5,
                    BlockID = 103,
                    CurrentStep = 1,
                    NrOfSteps = 1
                };
                // Reports 5 percent for BlockID 103, then pauses 200 ms before the definition is
                // loaded.
                worker.ReportProgress(5, ProgrArg);
                Thread.Sleep(200);

                VALLAREX.DiagnosticLayer.EOL.EOLManager eolMgr = new VALLAREX.DiagnosticLayer.EOL.EOLManager();
                VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration obsEOLConfiguration = eolMgr.GetObservableEOLDefiniton(ProjektTyp);

                if(obsEOLConfiguration == null || !obsEOLConfiguration.ConfigFileIsAvailable)
                {
                    result.ResultState = -1; /// kein mobile Konfiguration hinterlegt
                    result.EOLdata = obsEOLConfiguration;
                    return result;
                }
                else
                {
                    // A null or empty groups list keeps every group. The keys are copied into a
                    // list first, so entries can be removed from the dictionary while iterating.
                    // For example, definition groups A, B and C with groups [B] leave only B.
                    if (groups != null && groups.Count > 0)
                    {
                        List<string> tempKeys = obsEOLConfiguration.EOLData.Keys.ToList();
                        try
                        {
                            foreach (string key in tempKeys)
                            {
                                if (obsEOLConfiguration.EOLData.Keys.Contains(key) && !groups.Contains(key))
                                {
                                    obsEOLConfiguration.EOLData.Remove(key);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                                // Any failure while filtering is logged and the definition is
                                // reloaded unfiltered, so the read continues with all groups. If
                                // the reload has no config, -1 is returned.
                                BasicApplicationLayer.IO.Logging.Logger log = new BasicApplicationLayer.IO.Logging.Logger();
                                log.Log(ex);
                                obsEOLConfiguration = eolMgr.GetObservableEOLDefiniton(ProjektTyp);
                                if (obsEOLConfiguration == null || !obsEOLConfiguration.ConfigFileIsAvailable)
                                {
                                    result.ResultState = -1; /// kein mobile Konfiguration hinterlegt

                                    result.EOLdata = obsEOLConfiguration;
                                    return result;
                                }

                        }
                    }

                    // The dictionary is replaced by what GetEOLValuesFromECU returns, which may be
                    // null or empty. Both cases are graded below.
                    obsEOLConfiguration.EOLData = GetEOLValuesFromECU(obsEOLConfiguration.EOLData, worker);

                    result.EOLdata = obsEOLConfiguration;
                    bool UseDefaultParameterNames = false;

                    if (obsEOLConfiguration.EOLData != null && obsEOLConfiguration.EOLData.Count > 0)
                    {
                        result.EOLdata.DataIsOk = true;

                        bool newEOLvaluesAvailable = false;

                        foreach (string gKey in result.EOLdata.EOLData.Keys)
                        {
                            if (result.EOLdata.EOLData[gKey].IsAvailable)
                            {
                                // A single available group is enough to set this flag, even if
                                // none of its parameters are valid.
                                newEOLvaluesAvailable = true;       /// wenn in der Gruppe keine gültigen Werte gefunden werden dann wird imer NOT OK gemeldet.
                                foreach (VALLAREX.DiagnosticLayer.EOL.Observable.EOLParameter eolPar in result.EOLdata.EOLData[gKey].EOLParameters)
                                {
                                    if (eolPar.ParameterIsOK)
                                    {
                                        if (eolPar.ValueState == VALLAREX.DiagnosticLayer.EOL.EOLparameterState.OK)
                                        {
                                            // EOLisConfigured becomes true once any valid
                                            // parameter with OK state in an available group
                                            // differs from its default. If every such value equals
                                            // its default, the flag stays false even though
                                            // ResultState is 1.
                                            if (eolPar.Value != eolPar.Default)
                                            {
                                                UseDefaultParameterNames = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }



                        // The ECU serial number is attached only when data was read.
                        result.EOLdata.ECUSerialNumber = objCommunication.ActualECU.Seriennummer;
                        result.EOLdata.EOLisConfigured = UseDefaultParameterNames;

                        result.ResultState = 1; /// EOL Werte ausgelesen
                        // -2 overrides 1 when no group in the read data is available.
                        if (newEOLvaluesAvailable == false)
                            result.ResultState = -2; /// keine Werte im Config-Block gefunden, kein Default, keine Default Namen verwendet falls hinterlegt
                    }
                    else
                    {
                        result.EOLdata.DataIsOk = false;
                        result.ResultState = -1; /// keine Werte im Config-Block gefunden, kein Default, keine Default Namen verwendet falls hinterlegt
                        // A null dictionary means no block could be read, so -3 replaces the -1
                        // set just above.
                        if (obsEOLConfiguration.EOLData == null)
                        {
                            result.ResultState = -3; /// kein Zugriff auf ein Block möglich
                        }
                    }


                    return result;
                }
            

        }


        /// <summary>
        /// Reads all EOL groups with the same grading as the filtered overload, minus the group
        /// filter. The whole body is wrapped in a try block.
        /// </summary>
        private CommunicationResult CollectEOLData(BackgroundWorker worker)
        {
            try
            {
                CommunicationResult result = new CommunicationResult();

                /// ProjektTyp abfragen
                ProjectTyp ProjektTyp = ProjectTyp.DIWA_5;
                if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                {
                    ProjektTyp = ProjectTyp.DIWA_6;
                }

                ProgressArgs ProgrArg = new ProgressArgs()
                {
                    ProgressPercentage = 5,
                    BlockID = 103,
                    CurrentStep = 1,
                    NrOfSteps = 1
                };
                worker.ReportProgress(5, ProgrArg);
                Thread.Sleep(200);

                VALLAREX.DiagnosticLayer.EOL.EOLManager eolMgr = new VALLAREX.DiagnosticLayer.EOL.EOLManager();
                VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration obsEOLConfiguration = eolMgr.GetObservableEOLDefiniton(ProjektTyp);

                // A null definition returns -3 with no EOLdata. A missing config file returns -1
                // with the definition attached.
                if(obsEOLConfiguration == null)
                {
                    result.ResultState = -3;
                    result.EOLdata = null;
                    return result;
                }

                if (obsEOLConfiguration.ConfigFileIsAvailable == false)
                {
                    result.ResultState = -1; /// kein mobile Konfiguration hinterlegt
                    result.EOLdata = obsEOLConfiguration;
                    return result;
                }
                else
                {
                    obsEOLConfiguration.EOLData = GetEOLValuesFromECU(obsEOLConfiguration.EOLData, worker);

                    result.EOLdata = obsEOLConfiguration;
                    bool UseDefaultParameterNames = false;

                    if (obsEOLConfiguration.EOLData != null && obsEOLConfiguration.EOLData.Count > 0)
                    {
                        result.EOLdata.DataIsOk = true;

                        bool newEOLvaluesAvailable = false;

                        foreach (string gKey in result.EOLdata.EOLData.Keys)
                        {
                            if (result.EOLdata.EOLData[gKey].IsAvailable)
                            {
                                newEOLvaluesAvailable = true;       /// wenn in der Gruppe keine gültigen Werte gefunden werden dann wird imer NOT OK gemeldet.
                                foreach (VALLAREX.DiagnosticLayer.EOL.Observable.EOLParameter eolPar in result.EOLdata.EOLData[gKey].EOLParameters)
                                {
                                    if (eolPar.ParameterIsOK)
                                    {
                                        if (eolPar.ValueState == VALLAREX.DiagnosticLayer.EOL.EOLparameterState.OK)
                                        {
                                            if (eolPar.Value != eolPar.Default)
                                            {
                                                UseDefaultParameterNames = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }



                        // Set in the same way as the filtered overload: true only when some valid
                        // OK parameter in an available group differs from its default.
                        result.EOLdata.EOLisConfigured = UseDefaultParameterNames;

                        result.EOLdata.ECUSerialNumber = objCommunication.ActualECU.Seriennummer;
                        result.ResultState = 1; /// EOL Werte ausgelesen
                        if (newEOLvaluesAvailable == false)
                            result.ResultState = -2; /// keine Werte im Config-Block gefunden, kein Default, keine Default Namen verwendet falls hinterlegt
                    }
                    else
                    {
                        result.EOLdata.DataIsOk = false;
                        result.ResultState = -1; /// keine Werte im Config-Block gefunden, kein Default, keine Default Namen verwendet falls hinterlegt
                        if (obsEOLConfiguration.EOLData == null)
                        {
                            result.ResultState = -3; /// kein Zugriff auf ein Block möglich
                        }
                    }


                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while reading from the ECU, is logged and
                // turned into ResultState -3 with EOLdata set to null. Callers must therefore
                // check ResultState before touching EOLdata.
                BasicApplicationLayer.IO.Logging.Logger log = new BasicApplicationLayer.IO.Logging.Logger();
                log.Log(ex);
                CommunicationResult result = new CommunicationResult()
                {
                    ResultState = -3,
                    EOLdata = null


                };
                return result;
            }
        }

    }
}
