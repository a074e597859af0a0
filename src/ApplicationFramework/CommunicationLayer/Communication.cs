/*
 * Runs every diagnostic job (start, stop, unit switch, upload, download, event memory, raw
 * requests, version queries, TIM write) against the single objCommunication object, which the
 * constructor creates only while it is null. Constructors pass through one gate and jobs through
 * another: each gate is a set/reset signal guarded by a lock, so only one caller at a time holds
 * it, and every Enter must be paired with a Leave. A typical job checks that objCommunication
 * exists, enters the job gate, starts communication unless the state is ready or system error,
 * runs its request and leaves the gate. Application.DoEvents calls between steps keep the Windows
 * message loop running while the job blocks the calling thread. A negative ResultState in the
 * returned CommunicationResult means failure; when objCommunication is null most methods return a
 * freshly created result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Windows.Forms;
using System.Threading;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
  /// <summary>
  /// Enthält alle Kommunikationsfunktionen
  /// </summary>
  public partial class Communication
  {
    public event CommunicationTraceEventHandler CommunicationTraceChanged;
    public event CommunicationStateEventHandler CommunicationStateChanged;
    public event CommunicationInformationEventHandler CommunicationInformationReceived;

    const int DefCoudNoReadIndicator = 65538;
    const int NotInLidIndicator = 65539;

    /// <summary>
    /// public constructor
    /// </summary>
    public Communication()
    {
      // The constructor gate makes the null check, the creation and the three subscriptions one
      // step, so two instances built at the same time cannot both create an object.
      EnterConstructorQueue();
      // If objCommunication already holds an object, it is kept and only the three handlers below
      // are added to it.
      if (objCommunication == null)
      {
        //erste CommunicationClasse initialisieren
        objCommunication = new internalCommunication();
      }
      // Each construction adds its own three handlers, so every instance built on the same object
      // receives its state, trace and information changes.
      objCommunication.CommunicationStateChanged += new CommunicationStateChangedEventHandler(objCommunication_CommunicationStateChanged);
      objCommunication.CommunicationTraceChanged += new CommunicationTraceEventHandler(objCommunication_CommunicationTraceChanged);
      objCommunication.CommunicationInformationChanged += new CommunicationInformationEventHandler(objCommunication_CommunicationInformationChanged);
      LeaveConstructorQueue();
    }

    /// <summary>
    /// Takes the lock, waits inside it while the signal is clear and then clears it for this
    /// caller. Because waiting and clearing happen under the lock, two callers cannot both see a
    /// set signal and both go ahead; later callers queue on the lock. LeaveConstructorQueue does
    /// not take the lock, so it can set the signal while a caller waits in here.
    /// </summary>
    void EnterConstructorQueue()
    {
      lock (ConstructorQueueLock)
      {
        if (!ConstructorSynchIsBusy.IsSet)
        {
          ConstructorSynchIsBusy.Wait();
        }
        ConstructorSynchIsBusy.Reset();
      }
    }

    static readonly object ConstructorQueueLock = new object();

    /// <summary>
    /// Sets the signal again so the next caller in EnterConstructorQueue can continue; until this
    /// runs, every later construction blocks.
    /// </summary>
    void LeaveConstructorQueue()
    {
      ConstructorSynchIsBusy.Set();
    }

    /// <summary>
    /// Returns true while no job holds the job gate. The value is a snapshot: another thread may
    /// enter the gate right after this returns.
    /// </summary>
    public bool IsJobSynchFree()
    {
      return JobSynchIsBusy.IsSet;
    }

    /// <summary>
    /// Same pattern as EnterConstructorQueue, for jobs: the first caller clears the signal, and
    /// others wait until LeaveJobQueue sets it again.
    /// </summary>
    void EnterJobQueue()
    {
      lock (JobQueueLock)
      {
        if (!JobSynchIsBusy.IsSet)
        {
          JobSynchIsBusy.Wait();
        }
        JobSynchIsBusy.Reset();
      }
    }

    static readonly object JobQueueLock = new object();

    /// <summary>
    /// Must run once for every EnterJobQueue; otherwise every later job waits for ever.
    /// </summary>
    void LeaveJobQueue()
    {
      JobSynchIsBusy.Set();
    }

    /// <summary>
    /// Stops the link, shuts the interface down and drops the object, after which every job method
    /// skips its work. The outer null test avoids entering the gate when there is nothing to shut
    /// down.
    /// </summary>
    public void ShutDownLayer()
    {
      if (objCommunication != null)
      {
        EnterJobQueue();
        try
        {
          // Checked again inside the gate because another caller may have shut the layer down
          // while this one was waiting.
          if (objCommunication != null)
          {
            objCommunication.StopCom();
            objCommunication.ShutDownIFM();
            objCommunication = null;
          }
        }
        catch (Exception ex)
        {
          // Exceptions from StopCom or ShutDownIFM are logged and not rethrown, and the gate is
          // still released below.
          System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
          Logger l = new Logger();
          l.Log(ex);
        }
        LeaveJobQueue();
      }
    }

    /// <summary>
    /// Kommuni kationslayer Starten
    /// </summary>
    public void StartCommunication()
    {
      if (objCommunication != null)
      {
        EnterJobQueue();
        objCommunication.EnableSendEvents(true);
        // A plain start: the first argument false and an undefined interface type, the same
        // arguments every job method here uses for an automatic start.
        objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
        LeaveJobQueue();
      }
    }

    /// <summary>
    /// Like StartCommunication, but passes true and lets the caller choose the interface.
    /// </summary>
    public void StartE200RecoveryCommunication(ComInterfaceTyp PreferedInterface)
    {
      if (objCommunication != null)
      {
        EnterJobQueue();
        objCommunication.EnableSendEvents(true);
        objCommunication.StartCom(true, PreferedInterface);
        LeaveJobQueue();
      }
    }
    /// <summary>
    /// Kommunikationslayer Beenden
    /// </summary>
    public void StopCommunication()
    {
      if (objCommunication != null)
      {
        EnterJobQueue();
        // Sending of events is switched on before stopping, so the stop's own state changes can be
        // reported.
        objCommunication.EnableSendEvents(true);
        objCommunication.StopCom();
        LeaveJobQueue();
      }
    }

    /// <summary>
    /// Passes -1 to the internal SwicthECU. Event sending is switched on before the gate, so it
    /// happens even while another job still holds it.
    /// </summary>
    public CommunicationResult SwicthECU()
    {
      if (objCommunication != null)
        objCommunication.EnableSendEvents(true);

      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();

        Application.DoEvents();

        communicationResult = objCommunication.SwicthECU(-1);

        Application.DoEvents();


        LeaveJobQueue();
      }
      return communicationResult;
    }

    /// <summary>
    /// Same as the overload without arguments, but passes the caller's unit id through unchanged.
    /// </summary>
    public CommunicationResult SwicthECU(int newECUid)
    {
      if (objCommunication != null)
        objCommunication.EnableSendEvents(true);

      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();

        
        Application.DoEvents();

        communicationResult = objCommunication.SwicthECU(newECUid);

        Application.DoEvents();


        LeaveJobQueue();
      }
      return communicationResult;
    }

    /// <summary>
    /// Upload auslesen
    /// </summary>
    public CommunicationResult Upload(BackgroundWorker worker)
    {
      // Uses the standard upload variant.
      return Upload(worker, UploadVariant.StandardUpload);
    }
    /// <summary>
    /// Upload auslesen
    /// </summary>
    public CommunicationResult Upload(BackgroundWorker worker, UploadVariant uploadVariant)
    {
      if (objCommunication != null)
        objCommunication.EnableSendEvents(true);

      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();
        // An automatic start is tried only from states other than ready and system error. In
        // system error no start is tried, and the ready test below then leaves the fresh default
        // result in place.
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
          Application.DoEvents();
        }
        Application.DoEvents();

        // Without a unit list or a ready link nothing is uploaded and the caller gets the default
        // result.
        if ((objCommunication.ECUlist != null) &&
            (objCommunication.IstState == CommunicationState.CommunicationReady))
        {
          // With the multi-unit setting every unit in the list is uploaded in turn; otherwise only
          // the currently active unit is.
          if (Settings.Instance.AllSettings.Kommunikation.MultiECUUpload)
          {
            //implementiert da mehrere Vernetzte Steuergaeten direkt ausgelesen werden koennen
            ECUinformation[] ecuList = new ECUinformation[objCommunication.ECUlist.Count];
            // The loop works on a fixed array taken before any unit switch.
            objCommunication.ECUlist.CopyTo(ecuList);
            CommunicationResult calibResult = new CommunicationResult();

            calibResult.uploadResult.NrofECUs = ecuList.Length;
            // The protocol is read once from the unit active before the loop and recorded for all
            // uploads; UDS and ISO9141 are copied as they are, and any other protocol is recorded
            // as KWP2000.
            if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS)
              calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.UDS;
            else
              if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141)
                calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.ISO9141;
              else
                calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.KWP2000;
            bool err = false;
            // NrOfSteps is the number of units and ProgressPart the 1-based position of the unit
            // being uploaded, both passed to DoUpload for progress; with three units the calls get
            // (3,1), (3,2) and (3,3).
            int NrOfSteps = 0;
            int ProgressPart = 0;
            NrOfSteps = ecuList.Length;
            ProgressPart = 1;
            foreach (ECUinformation ecuInf in ecuList)
            {
              objCommunication.SwicthECU(ecuInf.IFMobjID);
              // Each unit costs at least two seconds of sleep, one before and one after its
              // upload, while the job gate stays held.
              Thread.Sleep(1000);
              Application.DoEvents();
              communicationResult = objCommunication.DoUpload(worker, NrOfSteps, ProgressPart, uploadVariant);
              Thread.Sleep(1000);


              // A ResultState of zero or more counts as success; the unit's data from the list
              // entry and the upload text are stored as one UploadECUResult.
              if (communicationResult.ResultState >= 0)
              {
                UploadECUResult uploadGroup = new UploadECUResult();
                uploadGroup.ECUSrcAdr = ecuInf.ECUAdr;
                uploadGroup.Hardware = ecuInf.HardwareTyp;
                uploadGroup.ProjectTyp = ecuInf.ProjektTyp;
                uploadGroup.SerialNumber = ecuInf.Seriennummer;
                uploadGroup.UploadContent = communicationResult.Result;

                calibResult.uploadResult.Uploads.Add(uploadGroup);
              }
              else
              {
                // The first failing unit ends the loop, and later units are not uploaded.
                err = true;
                break;
              }

              ProgressPart++;
            }
            // On failure the caller sees ResultState -1 and NrofECUs 0, not the failing unit's own
            // ResultState.
            if (err)
            {
              calibResult.ResultState = -1;
              calibResult.Result = "";
              calibResult.uploadResult.NrofECUs = 0;
            }
            else
            {
              calibResult.ResultState = 0;
              calibResult.Result = "";
            }
            communicationResult = calibResult;
          }
          else
          {
            // Single-unit path: NrofECUs is 1, and DoUpload gets 1 of 1 as its progress position.
            CommunicationResult calibResult = new CommunicationResult();

            calibResult.uploadResult.NrofECUs = 1;
            if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS)
              calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.UDS;
            else
              if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141)
                calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.ISO9141;
              else
                calibResult.uploadResult.CommunicationProtocol = ComProtocolTyp.KWP2000;
            communicationResult = objCommunication.DoUpload(worker, 1, 1, uploadVariant);

            // Unit data come from ActualECU here, not from the list. On failure ResultState
            // becomes -1 and no upload entry is added.
            if (communicationResult.ResultState >= 0)
            {
              UploadECUResult uploadGroup = new UploadECUResult();
              uploadGroup.ECUSrcAdr = objCommunication.ActualECU.ECUAdr;
              uploadGroup.Hardware = objCommunication.ActualECU.HardwareTyp;
              uploadGroup.ProjectTyp = objCommunication.ActualECU.ProjektTyp;
              uploadGroup.SerialNumber = objCommunication.ActualECU.Seriennummer;
              uploadGroup.UploadContent = communicationResult.Result;

              calibResult.uploadResult.Uploads.Add(uploadGroup);
              calibResult.ResultState = 0;
              communicationResult = calibResult;
            }
            else
            { calibResult.ResultState = -1; communicationResult = calibResult; }
          }
          Application.DoEvents();
        }
        Application.DoEvents();
        LeaveJobQueue();
      }

      return communicationResult;
    }

    /// <summary>
    /// liest den Eventspeicher eine Steuergeräts
    /// </summary>
    public CommunicationResult PollEventem(BackgroundWorker worker)
    {
      // Event memory is read only when the link is already ready; no automatic start is tried, so
      // in any other state the default result is returned.
      CommunicationResult polleventMemResult = new CommunicationResult();
      if (objCommunication != null)
      {
        // Event sending is off for the whole read and switched back on only after the gate is
        // released.
        objCommunication.EnableSendEvents(false);
        EnterJobQueue();
        Application.DoEvents();
        if (objCommunication.IstState == CommunicationState.CommunicationReady)
        {
          Application.DoEvents();

          polleventMemResult = objCommunication.PollEventMem(worker);

        }
        Application.DoEvents();
        Application.DoEvents();
        LeaveJobQueue();
        objCommunication.EnableSendEvents(true);
      }
      return polleventMemResult;
    }
    /// <summary>
    /// Sendet eine Anfrage an  das Steuergeträt
    /// </summary>
    public CommunicationResult SendRequest(BackgroundWorker worker, string Request)
    {
      // The request is sent even if the automatic start does not reach the ready state; the
      // internal SendRequest's result then reports the outcome.
      CommunicationResult requestResult = new CommunicationResult();
      if (objCommunication != null)
      {
        objCommunication.EnableSendEvents(true);
        EnterJobQueue();
        Application.DoEvents();
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
        }
        Application.DoEvents();
        requestResult = objCommunication.SendRequest(worker, Request);
        Application.DoEvents();
        Application.DoEvents();
        LeaveJobQueue();
      }
      return requestResult;
    }

    /// <summary>
    /// Same flow as the single request, but the list goes through SendRequestListWithoutQueue in
    /// one call while the job gate is held.
    /// </summary>
    public CommunicationResult SendRequest(BackgroundWorker worker, List<string> RequestList)
    {
        CommunicationResult requestResult = new CommunicationResult();
        if (objCommunication != null)
        {
            objCommunication.EnableSendEvents(true);
            EnterJobQueue();
            Application.DoEvents();
            if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
              (objCommunication.IstState != CommunicationState.SystemError))
            {
                Application.DoEvents();
                objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
            }
            Application.DoEvents();
            requestResult = objCommunication.SendRequestListWithoutQueue(worker, RequestList);
            Application.DoEvents();
            Application.DoEvents();
            LeaveJobQueue();
        }
        return requestResult;
    }
    /// <summary>
    /// Sendet eine Anfrage an  das Steuergeträt für das Datapool
    /// </summary>
    public CommunicationResult DataPoll(BackgroundWorker worker, string Request)
    {
      // Same flow as SendRequest with one request, except that event sending is off during the
      // poll.
      try
      {
        CommunicationResult requestResult = new CommunicationResult();
        if (objCommunication != null)
        {
          objCommunication.EnableSendEvents(false);
          EnterJobQueue();
          Application.DoEvents();
          if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
            (objCommunication.IstState != CommunicationState.SystemError))
          {
            Application.DoEvents();
            objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
          }
          Application.DoEvents();
          requestResult = objCommunication.SendRequest(worker, Request);
          Application.DoEvents();
          LeaveJobQueue();
          objCommunication.EnableSendEvents(true);
        }
        return requestResult;
      }
      catch (Exception ex)
      {
        // On an exception the gate is released and event sending switched back on, so a failed
        // poll does not leave later jobs waiting, and a fresh default result is returned.
        System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + ex.Message + " in: " + ex.Source);
        Logger l = new Logger();
        l.Log(ex);
        LeaveJobQueue();
        objCommunication.EnableSendEvents(true);
        return new CommunicationResult();
      }
    }

    /// <summary>
    /// List form of DataPoll; it has no exception handler, so an exception leaves the job gate held
    /// and event sending off.
    /// </summary>
    public CommunicationResult DataPoll(BackgroundWorker worker, List<string> RequestList)
    {
      CommunicationResult requestResult = new CommunicationResult();
      if (objCommunication != null)
      {
        objCommunication.EnableSendEvents(false);
        EnterJobQueue();
        Application.DoEvents();
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
        }
        Application.DoEvents();
        requestResult = objCommunication.SendRequestListWithoutQueue(worker, RequestList);
        Application.DoEvents();
        LeaveJobQueue();
        objCommunication.EnableSendEvents(true);
      }
      return requestResult;
    }
    /// <summary>
    /// Job-Dispatcher Methode für einen Software-Download in ein Modul
    /// </summary>
    /// <param name="worker">BackGroundworker Objekt, notwendig zur Übergabe des Fortschritts</param>
    /// <param name="DownloadData">Objekt, welches die Downloaddaten enthält, siehe DownloadObject</param>
    /// <param name="RestartCommunication">Schalter, der angibt ob man nach dem Download die Kommunikation neu starten will, 
    /// notwendig, falls nach einem Download weitere Schritte mit dem Steuergeraet noetig sind, z.B. Flashblock loeschen,
    /// im Regelfall wird nur im E200-Recovery-Modus und nach Erstanlage folgt ein E200-Datadownload</param>
    /// <param name="IsProcessSave">Schalter, der bei einem E200 angibt, ob man den Downloadprozess atomar ausfuehren will, 
    /// also Nachricht "ECU 2 Software" an alle RAM senden, im E200-Recoverymode erst Loader in einem Aufruf und danach Software im
    /// zweiten Aufruf, sodass die Kommunikation danach offiziell beendet ist; im Normalfall false, in Sonderfaellen muss per 
    /// schrttweise Bedienung der Flashvorgang kontrolliert werden, dann Variable auf 'true' setzen</param>
    /// <returns>Rückgabe eines CommunicationResult-Objektes</returns>
    public CommunicationResult Download(BackgroundWorker worker, DownloadObject DownloadData, bool RestartCommunication, bool IsProcessSave)
    {
      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();
        // The download also starts communication itself if needed, and the hardware and protocol
        // checks below read ActualECU afterwards.
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
          Application.DoEvents();
        }
        Application.DoEvents();
        //Da E200Recovery von E200Besatzung getrennt ist, darf diese Aktion nur beim (nicht bzw. besser nicht) Recovery gemacht werden bei anderen Steuergeraeten
        if (!IsProcessSave && ((objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200) || (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H4) || (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E200H5) || (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E2xx)))
        {
          communicationResult.ResultState = -555555;
        }
        else
        {
          bool isDelete = true;
          // A download with only a data set (no loader and no software) must match the software
          // already in the unit: if ActualECU.Software differs from the software taken from the
          // download identifier, nothing is written and ResultState is -333.
          if ((DownloadData.Loader == null) && (DownloadData.Software == null) && (DownloadData.DataSet != null))
          {
            //Überprüfen ob die Software mit dem Fingerprint aus den Datensätzen übereinstimmt
            string strSoftware = objCommunication.ActualECU.Software;
            string strFingerprint = DownloadHelpers.GetSoftware(DownloadData.DownloadIndetifier);
            if (strSoftware != strFingerprint)
            {
              isDelete = false;
              communicationResult.ResultState = -333;
            }
          }
          if (isDelete)
          {
            // UDS units with a loader and IsProcessSave get a two-step download; all other cases
            // pass the whole DownloadObject to the internal Download in one call.
            if (((objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS)))
            {

              // Software is only compared with the empty string, so a null Software also takes the
              // two-step path.
              if ((!String.IsNullOrEmpty(DownloadData.Loader) && DownloadData.Software != String.Empty) && IsProcessSave)
              {
                // The first object carries only the loader and its name.
                DownloadObject loaderDLOject = new DownloadObject();
                loaderDLOject.Loader = DownloadData.Loader;
                loaderDLOject.LoaderName = DownloadData.LoaderName;
                CommunicationResult LoaderResult = objCommunication.Download(worker, loaderDLOject);
                // The software step runs only if the loader step did not fail; otherwise the
                // loader's result is returned and the software is not sent.
                if (!(LoaderResult.ResultState < 0))
                {
                  //Kommunikation muss beendet und neugestartet werden, um Software herunterlagden zu können
                  objCommunication.StopCom();
                  Application.DoEvents();
                  objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                  Application.DoEvents();
                  // The second object carries software and data set with their names, but no
                  // loader.
                  DownloadObject sowareDLOJect = new DownloadObject();
                  sowareDLOJect.Software = DownloadData.Software;
                  sowareDLOJect.SoftwareName = DownloadData.SoftwareName;
                  sowareDLOJect.DatasetName = DownloadData.DatasetName;
                  sowareDLOJect.DataSet = DownloadData.DataSet;
                  communicationResult = objCommunication.Download(worker, sowareDLOJect);
                }
                else
                  communicationResult = LoaderResult;

              }
              else
              {
                communicationResult = objCommunication.Download(worker, DownloadData);
              }
            }
            else
            {
              communicationResult = objCommunication.Download(worker, DownloadData);
            }
          }
        }

        // The restart block runs only when the caller asked for it and the download did not fail;
        // a -333 or -555555 result skips it.
        if (RestartCommunication && (!(communicationResult.ResultState < 0)))
        {
          objCommunication.StopCom();
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
          Application.DoEvents();

          if (IsProcessSave)
          {
            if (!(communicationResult.ResultState < 0))
            {
              // Nachricht "ECU 2 Software" in jedes RAM senden!!!
              string ecu2Request = "14 FF FF";
              // The request string is chosen by protocol: the default, overridden for UDS and then
              // for ISO9141.
              if ((objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS))
              {
                ecu2Request = "14 FF FF FF";
              }
              if ((objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141))
              {
                ecu2Request = "5";
              }
              Application.DoEvents();
              // The request is sent up to five times and stops at the first non-negative result;
              // each try waits 800 ms, so five failures take at least 4 s. The loop's outcome does
              // not change the returned result.
              int errCount = 0;
              int retryCount = 0;
              CommunicationResult flashblockResult = new CommunicationResult();
              do
              {
                flashblockResult = objCommunication.SendRequest(null, ecu2Request);
                retryCount++;
                errCount = flashblockResult.ResultState;
                Application.DoEvents();
                Thread.Sleep(800);
              } while (errCount < 0 && retryCount < 5);
            }
          }


          // Only KWP2000 and UDS units get a fingerprint, and only when the identifier is not
          // strNotAvailable. KWP2000 additionally requires DIWA_5, DIWA_5H, or DIWA_3 on E310
          // hardware.
          if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.KWP2000)
          {
            if (DownloadData.DownloadIndetifier != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
            {
              if ((objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_5) || (objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_5H)
                    || ((objCommunication.ActualECU.ProjektTyp == ProjectTyp.DIWA_3) && (objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E310)))
              {
                //Fingerprint schreiben, aber nur bei Diwa5/DiwaText! 
                CommunicationResult setFingerPrintResult = objCommunication.SetFingerprint(worker, DownloadData.DownloadIndetifier);

                //Kommunikation muss beendet und neugestartet werden, um Fingerprint wirklich im Flash zu speichern
                objCommunication.StopCom();
                Application.DoEvents();
                objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                Application.DoEvents();
              }
            }
          }
          else if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS)
          {
            if (DownloadData.DownloadIndetifier != VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable)
            {
              //Fingerprint schreiben
              CommunicationResult setFingerPrintResult = objCommunication.SetFingerprint(worker, DownloadData.DownloadIndetifier);

              //Kommunikation muss beendet und neugestartet werden, um Fingerprint wirklich im Flash zu speichern
              objCommunication.StopCom();
              Application.DoEvents();
              objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
              Application.DoEvents();
            }
          }
        }
        Application.DoEvents();
        // The returned result is that of the download step; fingerprint and restart outcomes are
        // not merged into it.
        LeaveJobQueue();
      }
      return communicationResult;
    }

    /// <summary>
    /// Löschen des Eventspeichers
    /// </summary>
    public CommunicationResult DeleteEventMemory(BackgroundWorker worker)
    {
      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
        }
        // The request text comes from GetDeletEventMemRequest and is sent even if the automatic
        // start did not reach the ready state.
        string deleteEventMemRequest = GetDeletEventMemRequest();
        Application.DoEvents();
        communicationResult = objCommunication.SendRequest(worker, deleteEventMemRequest);
        Application.DoEvents();
        // The result always carries a one-entry list describing the active unit, whether the
        // delete worked or not.
        communicationResult.deleteEventMemResult = new DeleteEventMemResult();
        communicationResult.deleteEventMemResult.ECUList = new List<DeleteEventMemResult.DeleteECU>();
        DeleteEventMemResult.DeleteECU deleteEcu = new DeleteEventMemResult.DeleteECU();
        deleteEcu.HardwareTyp = objCommunication.ActualECU.HardwareTyp;
        deleteEcu.SrcAdr = objCommunication.ActualECU.ECUAdr;
        // A negative result state, or a reply starting with 7F, marks the memory as not deleted.
        // In this single-unit variant, a 7F reply also forces ResultState to -1 so the caller sees
        // the error.
        if (!(communicationResult.ResultState < 0))
        {

          if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141)//new logic for 3.01 versions
          {
            // ISO9141 units count as deleted only when the reply starts with "9" or "09"; any
            // other reply marks them not deleted, but ResultState is left unchanged.
            if (communicationResult.Result.StartsWith("9") || communicationResult.Result.StartsWith("09"))
              deleteEcu.EventMemIsDeleted = true;
            else
              deleteEcu.EventMemIsDeleted = false;
          }
          else
          {
            // ToLower makes the check match both "7F" and "7f".
            if (communicationResult.Result.ToLower().StartsWith("7f"))
            {
              //erweitere dadurch dass der richtige Error gesetzt wird und die Loeschabfrage nach allen Steuergeräten kommt
              communicationResult.ResultState = -1;
              deleteEcu.EventMemIsDeleted = false;
            }
            else
            {
              deleteEcu.EventMemIsDeleted = true;
            }
          }
        }
        else
        {
          deleteEcu.EventMemIsDeleted = false;
        }
        communicationResult.deleteEventMemResult.ECUList.Add(deleteEcu);

        Application.DoEvents();
        LeaveJobQueue();
      }
      return communicationResult;
    }
    /// <summary>
    /// Löschen des Eventspeichers aller GSFP Steuergeräte im Netzwerk
    /// </summary>
    public CommunicationResult DeleteEventMemories(BackgroundWorker worker)
    {
      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();
        if ((objCommunication.IstState != CommunicationState.CommunicationReady) &&
          (objCommunication.IstState != CommunicationState.SystemError))
        {
          Application.DoEvents();
          objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
        }
        string deleteEventMemRequest = GetDeletEventMemRequest();

        // Every unit in the list is switched to and cleared in turn. After the loop the last unit
        // in the list stays selected, not the one that was active before. After a failed start the
        // list is null, and there is no unit to clear.
        ECUinformation[] ecuList = new ECUinformation[objCommunication.ECUlist != null ? objCommunication.ECUlist.Count : 0];
        // The unit list is copied before the loop, and each entry keeps the address and hardware
        // type from that copy.
        if (objCommunication.ECUlist != null) objCommunication.ECUlist.CopyTo(ecuList);

        DeleteEventMemResult deleteEventMemGroup = new DeleteEventMemResult();
        deleteEventMemGroup.ECUList = new List<DeleteEventMemResult.DeleteECU>();

        foreach (ECUinformation ecuInf in ecuList)
        {
          // The delete is sent after the switch whether or not the switch worked.
          objCommunication.SwicthECU(ecuInf.IFMobjID);
          Application.DoEvents();

          CommunicationResult iTempResult = objCommunication.SendRequest(worker, deleteEventMemRequest);

          DeleteEventMemResult.DeleteECU deleteEcu = new DeleteEventMemResult.DeleteECU();
          deleteEcu.HardwareTyp = ecuInf.HardwareTyp;
          deleteEcu.SrcAdr = ecuInf.ECUAdr;
          if (!(iTempResult.ResultState < 0))
          {
            // The protocol test reads ActualECU after the switch, so it follows the unit just
            // selected.
            if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.ISO9141)//new logic for 3.01 versions
            {
              if (iTempResult.Result.StartsWith("9") || iTempResult.Result.StartsWith("09"))
                deleteEcu.EventMemIsDeleted = true;
              else
                deleteEcu.EventMemIsDeleted = false;
            }
            else
            {
              // Unlike DeleteEventMemory, a 7F reply here only marks the unit as not deleted and
              // leaves the overall ResultState unchanged.
              if (iTempResult.Result.ToLower().StartsWith("7f"))
              {
                deleteEcu.EventMemIsDeleted = false;
              }
              else
              {
                deleteEcu.EventMemIsDeleted = true;
              }
            }
          }
          else
          {
            deleteEcu.EventMemIsDeleted = false;
          }
          
          deleteEventMemGroup.ECUList.Add(deleteEcu);
          // The same result group is assigned on every pass; with an empty list it is never
          // assigned, and deleteEventMemResult stays as the new CommunicationResult left it.
          communicationResult.deleteEventMemResult = deleteEventMemGroup;

          Application.DoEvents();
        }
        Application.DoEvents();
        LeaveJobQueue();
      }
      // This is also set when objCommunication is null and nothing was sent.
      communicationResult.ResultState = 1;    //Ergebnis muss immer positiv, da detaillierte Aussage woanders!!! (zB SteuergeraeteFeld)
      return communicationResult;
    }
    /// <summary>
    /// liest die IFM-Softwareversion aus
    /// </summary>
    public CommunicationResult GetVersionInfo(BackgroundWorker worker)
    {
      // Reads the interface version with -1, without an automatic start or a state check.
      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();
        communicationResult = objCommunication.GetIFMVersion(-1);
        Application.DoEvents();
        LeaveJobQueue();
      }
      return communicationResult;
    }

    /// <summary>
    /// Returns the smart-case text, or an empty string when the interface version does not qualify.
    /// The version read and the smart-case read use two separate gate sessions, so another job can
    /// run between them.
    /// </summary>
    public string GetSmartCaseVersionInfo()
    {
      string smartCaseMessage = "";
      CommunicationResult communicationResult = new CommunicationResult();
      if (objCommunication != null)
      { 
        EnterJobQueue();
        Application.DoEvents();
        communicationResult = objCommunication.GetIFMVersion(-1);
        Application.DoEvents();
        LeaveJobQueue();
      }

      bool getSmartCaseVersion = false;
      string IFM_Version = communicationResult.Result; //VCI/IFM-Version
      // When the version text is longer than 21 characters, the part from index 22 on is used as
      // the dotted version.
      if (IFM_Version.Length > 21)
      {
        IFM_Version = IFM_Version.Substring(22).Trim();
      }
      // Fewer than three dot-separated parts means no smart-case read. A part that is not a number
      // makes Convert.ToInt16 throw, and the exception leaves this method.
      string[] IFM_VersionSplit = IFM_Version.Split(new char[] { '.' });
      if (IFM_VersionSplit.Length >= 3) //damit ArrayOutOfBoundException vermieden wird! (geht nicht im Simulator)
      {
        // A read is made unless major is at most 1 and minor at most 3, or when the third part is
        // above 15. For example, 1.3.15 gives no read, while 1.3.16, 1.4.0 and 2.0.0 each give
        // one.
        if (!(Convert.ToInt16(IFM_VersionSplit[0]) <= 1 && Convert.ToInt16(IFM_VersionSplit[1]) <= 3) || Convert.ToInt16(IFM_VersionSplit[2]) > 15)
        {
          getSmartCaseVersion = true;
        }       
      }
      if (objCommunication != null & getSmartCaseVersion)
      {
        EnterJobQueue();
        Application.DoEvents();
        smartCaseMessage = objCommunication.GetIFMSmartCaseVersion(-1);
        Application.DoEvents();
        LeaveJobQueue();
      }

      return smartCaseMessage;
    }

    /// <summary>
    /// Schreiben der Timdaten
    /// </summary>
    public CommunicationResult WriteTIMData(BackgroundWorker worker, string Request)
    {
      // Writes the TIM data and then restarts the link twice around a unit reset, all under one
      // job gate. Progress is sent as (percent, step): 0 starts a step, 100 ends it, -1 marks
      // failure, and countdown steps send the remaining seconds and then 200. worker must not be
      // null and must allow progress reports, or ReportProgress throws.
      CommunicationResult timDataWriteResult = new CommunicationResult();
      if (objCommunication != null)
      {
        EnterJobQueue();
        Application.DoEvents();

        worker.ReportProgress(0, 1);
        // worker is not passed to the request, so step 1 reports only its start and end.
        timDataWriteResult = objCommunication.SendRequest(null, Request);
        worker.ReportProgress(100, 1);
        Application.DoEvents();
        if (!(timDataWriteResult.ResultState < 0))
        {
          timDataWriteResult.Result = timDataWriteResult.Result.Trim();
          // The reply must be at least two characters after trimming for Substring. This check is
          // case-sensitive, unlike the delete methods.
          if (timDataWriteResult.Result.Substring(0, 2) == "7F")
          {
            worker.ReportProgress(-1, 2);
          }
          else
          {

            worker.ReportProgress(100, 2);
            // Step 3 waits 21 seconds, reporting 20 down to 0.
            for (int i = 20; i >= 0; i--)
            {
              Thread.Sleep(1000);
              worker.ReportProgress(i, 3);
            }
            worker.ReportProgress(200, 3);
            worker.ReportProgress(0, 4);
            //Communication muss getrennt werden
            int sourceAdr = objCommunication.ActualECU.ECUAdr;
            objCommunication.StopCom();
            worker.ReportProgress(100, 4);

            for (int i = 5; i >= 0; i--)
            {
              Thread.Sleep(1000);
              worker.ReportProgress(i, 5);
            }
            worker.ReportProgress(200, 5);
            worker.ReportProgress(0, 6);
            objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
            if (objCommunication.IstState == CommunicationState.CommunicationReady)
            {
              // After a restart a different unit may be active. Every list entry with the saved
              // address is switched to, and the loop does not stop at the first match.
              if (objCommunication.ActualECU.ECUAdr != sourceAdr)
              {
                foreach (ECUinformation ecuInformation in objCommunication.ECUlist)
                {
                  if (ecuInformation.ECUAdr == sourceAdr)
                    objCommunication.SwicthECU(ecuInformation.IFMobjID);
                }
              }
              // Step 6 succeeds only if the saved unit is now active and the link is ready.
              if (objCommunication.ActualECU.ECUAdr == sourceAdr && objCommunication.IstState == CommunicationState.CommunicationReady)
              {

                worker.ReportProgress(100, 6);

                //Steuergeraet reseten
                for (int i = 5; i >= 0; i--)
                {
                  Thread.Sleep(1000);
                  worker.ReportProgress(i, 7);
                }
                worker.ReportProgress(200, 7);
                worker.ReportProgress(0, 8);
                // The reset counts as successful only if it did not fail and the reply does not
                // start with "7F".
                CommunicationResult resetResult = objCommunication.SendRequest(null, "11 01");
                if (!(resetResult.ResultState < 0) && resetResult.Result.Trim().Substring(0, 2) != "7F")
                {
                  worker.ReportProgress(100, 8);
                  for (int i = 5; i >= 0; i--)
                  {
                    Thread.Sleep(1000);
                    worker.ReportProgress(i, 9);
                  }
                  worker.ReportProgress(200, 9);
                  worker.ReportProgress(0, 10);
                  objCommunication.StopCom();
                  worker.ReportProgress(100, 10);

                  for (int i = 5; i >= 0; i--)
                  {
                    Thread.Sleep(1000);
                    worker.ReportProgress(i, 11);
                  }
                  worker.ReportProgress(200, 11);
                  worker.ReportProgress(0, 12);
                  objCommunication.StartCom(false, ComInterfaceTyp.Undefined);
                  // After the second restart the saved unit is selected again in the same way as
                  // in step 6. On the full success path the sleeps alone take 45 seconds, and the
                  // gate is held the whole time.
                  if (objCommunication.IstState == CommunicationState.CommunicationReady)
                  {
                    if (objCommunication.ActualECU.ECUAdr != sourceAdr)
                    {
                      foreach (ECUinformation ecuInformation in objCommunication.ECUlist)
                      {
                        if (ecuInformation.ECUAdr == sourceAdr)
                          objCommunication.SwicthECU(ecuInformation.IFMobjID);
                      }
                    }
                    if (objCommunication.ActualECU.ECUAdr == sourceAdr && objCommunication.IstState == CommunicationState.CommunicationReady)
                    {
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
                  worker.ReportProgress(-1, 8);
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
        }
        LeaveJobQueue();
      }
      // Only the first write's result is returned; later steps report their outcome only through
      // progress calls.
      return timDataWriteResult;
    }


  }
}
