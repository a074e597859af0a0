/*
 * Builds the list of ECUs reachable through mCommandInterface for one of three protocols (KWP2000,
 * UDS, ISO9141) and leaves one entry connected. Each connect method first resets the shared
 * fields: current object index, counters, objECUlist and objProtocol. It then reports
 * BusyChangeCommunication, creates one communication object and probes a family object to read an
 * identification string. That string decides which specific ECU objects are created and appended
 * to objECUlist as ECUinformation records. The KWP and ISO9141 paths test each entry when there
 * are several and then connect entry 0, while ConnectToUDS runs a second UDS attempt after
 * CleanUp.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.IO.Ports;
using InterfaceManagerV4Lib;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public partial class Communication
    {
        internal partial class internalCommunication : BaseClass
        {
            #region Member

            /// <summary>
            /// Returns true only when the communication object is valid, at least one ECU entry was
            /// added and ConnectToECU succeeds on entry 0. Once the communication object exists,
            /// the E3xx family is probed. The M3xx family is probed only when ScanM3xxArea is set,
            /// and its entries are appended after the E3xx ones. So an E3xx ECU, when one is found,
            /// ends up at index 0 and becomes the connected one.
            /// </summary>
            private bool ConnectToKWP()
            {
                // Index and counters are reset before any scan, so a failed attempt leaves -1 and
                // 0 rather than values from an earlier connection.
                iActualObj = -1;
                iActualECUPositionInList = -1;
                iNrOfavailableECUobjects = 0;
                iNrOfconnectedECUobjects = 0;
                // The list is replaced rather than cleared, so every entry of an earlier scan is
                // dropped from objECUlist, while a reference taken to the old list keeps its
                // entries.
                SetActualECUObject(new ECUinformation());
                objECUlist = new List<ECUinformation>();
                // objProtocol is set before any interface call, so it already reads KWP2000 even
                // when the scan fails.
                objProtocol = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;

                // The state event is raised before the first interface call so listeners see the
                // busy state during the whole scan.
                IstState = CommunicationState.BusyChangeCommunication;
                OnStateChanged();

                string Constring1 = GetComObjectConnectionStringKWP();
                // Only communication object IDs from 0 to 255 are accepted; any other value ends
                // in StateChange_ToSystemError and a false return.
                iCommObjId = mCommandInterface.IfmCreateCommunicationObject(Constring1);
                SendInfo("Create communication object: " + Constring1 + " result: " + iCommObjId.ToString());
                if ((iCommObjId >= 0) && (iCommObjId < 256))
                {
                    // The probe object stands for the whole E3xx family. It is used to connect
                    // once, read the identification string and disconnect, and its ID is reused as
                    // the entry when no specific type is recognised.
                    int tempEcuPar = 0;
                    //scan for E3xx family: E300, E300.1 and E300.2 as well as E310
                    //E3xx scan
                    string Constring2 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E3XX);
                    // ECU object IDs count as valid from 1000 upward. A lower probe ID skips the
                    // whole E3xx analysis without setting the system error state, and the M3xx
                    // scan below still runs.
                    tempEcuPar = mCommandInterface.IfmCreateEcuObject(Constring2, iCommObjId);
                    SendInfo("Create ECU object: " + Constring2 + " result ID: " + tempEcuPar.ToString());
                    if (tempEcuPar >= 1000)
                    {
                        // Connect, identification and disconnect are read as successful when they
                        // return 0. If this connect fails, the E3xx part adds no entry at all.
                        int tmpConnect = mCommandInterface.IfmConnect(tempEcuPar);
                        SendInfo("Connect to E3xx object: " + tmpConnect.ToString());
                        if (tmpConnect == 0)
                        {
                            string tmpStr = "";
                            int tmpInt;
                            // tmpStr receives the identification text that all the following
                            // checks search. The result of IfmGetIdent is overwritten by the
                            // disconnect result before anything looks at it, so only a zero
                            // disconnect result lets the analysis run.
                            tmpInt = mCommandInterface.IfmGetIdent(tempEcuPar, out tmpStr);
                            SendInfo("E3xx identification: " + tmpStr);
                            tmpInt = mCommandInterface.IfmDisconnect(tempEcuPar);
                            SendInfo("Disconnect from E3xx object: " + tmpInt.ToString());
                            //analyse E3xx
                            if (tmpInt == 0)
                            {
                                // Each check takes the address configured for that type, the type
                                // and the identification string. Several types can match at once,
                                // and each matching type gets its own entry below.
                                SendInfo("Analyse E3xx scan ... ");
                                //-> bool E300 available?
                                bool gefunden_E300 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E300, tmpStr);
                                //-> bool E300.1 available?
                                bool gefunden_E3001 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E300_1, tmpStr);
                                //-> bool E310 available?
                                bool gefunden_E310 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E310, tmpStr);
                                //-> bool E305 available?
                                bool gefunden_E305 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E305, tmpStr);
                                //-> bool E300.2 available?
                                bool gefunden_E3002 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E300_2, tmpStr);

                                // The blocks below append in the order E300, E300.1, E300.2, E310,
                                // E305, which is not the order of the checks above. This order
                                // decides which ECU sits at index 0 and is connected at the end.
                                // Example: the ident matches E310 and E300.1, giving the list
                                // [E300.1, E310], and E300.1 is connected.
                                if (gefunden_E300)
                                {
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E300);
                                    int EcuPar_E300;
                                    // Each matched type gets its own ECU object. If that ID is
                                    // below 1000 the system error state is set, but the scan goes
                                    // on with the next type and reaches the final connect as
                                    // usual.
                                    EcuPar_E300 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E300.ToString());
                                    if (EcuPar_E300 >= 1000)
                                    {
                                        //Verfügbare E300 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        // Entries are added as available but not connected;
                                        // connecting happens later through ConnectToECU by list
                                        // index.
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E300;
                                        // With UseGeneralKWPBaudrate set, each specific KWP type
                                        // uses the one general baud rate; otherwise the per-type
                                        // value is taken. Diagnostic mode, security access, timing
                                        // flag and address come from the per-type settings in
                                        // either case.
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWPBaudrate;
                                        tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.DiagnosticMode;
                                        tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.SecurityAccess;
                                        tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimingEnable;
                                        tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr;
                                        // The position in objECUlist is the index that
                                        // ConnectToECU and DiscconnectFromECU receive later.
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                // Same steps as for E300, using the E3001 settings group.
                                if (gefunden_E3001)
                                {
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E300_1);
                                    int EcuPar_E3001;
                                    EcuPar_E3001 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E3001.ToString());
                                    if (EcuPar_E3001 >= 1000)
                                    {
                                        //Verfügbare E300.1 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300_1;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E3001;
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWPBaudrate;
                                        tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.DiagnosticMode;
                                        tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.SecurityAccess;
                                        tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimingEnable;
                                        tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                // E300.2 is appended before E310 and E305 although it is checked
                                // last.
                                if (gefunden_E3002)
                                {
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E300_2);
                                    int EcuPar_E3002;
                                    EcuPar_E3002 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E3002.ToString());
                                    if (EcuPar_E3002 >= 1000)
                                    {
                                        //Verfügbare E300.2 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300_2;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E3002;
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWPBaudrate;
                                        tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.DiagnosticMode;
                                        tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.SecurityAccess;
                                        tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimingEnable;
                                        tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWP_Adr;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }

                                // Same steps as above, using the E310 settings group.
                                if (gefunden_E310)
                                {
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E310);
                                    int EcuPar_E310;
                                    EcuPar_E310 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E310.ToString());
                                    if (EcuPar_E310 >= 1000)
                                    {
                                        //Verfügbare E310 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E310;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E310;
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWPBaudrate;
                                        tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.DiagnosticMode;
                                        tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.SecurityAccess;
                                        tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimingEnable;
                                        tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                // Same steps with the E305 settings. After this block the list
                                // holds one entry for each matched type whose object ID was 1000
                                // or more.
                                if (gefunden_E305)
                                {
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E305);
                                    int EcuPar_E305;
                                    EcuPar_E305 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E305.ToString());
                                    if (EcuPar_E305 >= 1000)
                                    {
                                        //Verfügbare E305 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E305;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E305;
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWPBaudrate;
                                        tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.DiagnosticMode;
                                        tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.SecurityAccess;
                                        tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimingEnable;
                                        tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                //-> E3xx mix?
                                if (!gefunden_E300 && !gefunden_E3001 && !gefunden_E310 && !gefunden_E305 && !gefunden_E3002)
                                {
                                    // This fallback applies when no specific type matched. The
                                    // entry reuses the existing probe object instead of creating
                                    // another one.
                                    string Constring3 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.E3XX);
                                    ECUinformation tmpECUInf = new ECUinformation();
                                    tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E3XX;
                                    tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                    tmpECUInf.Connected = false;
                                    tmpECUInf.Available = true;
                                    // tempEcuPar is the E3xx probe object, which was already
                                    // disconnected above.
                                    tmpECUInf.IFMobjID = tempEcuPar;
                                    // GetHardwareAdr receives the same identification string that
                                    // the checks searched and supplies the entry's address.
                                    tmpECUInf.ECUAdr = GetHardwareAdr(tmpStr);
                                    // The baud rate here is the E3xx value without consulting
                                    // UseGeneralKWPBaudrate. Diagnostic mode, security access and
                                    // timing keep the ECUinformation defaults.
                                    tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPBaudrate;
                                    objECUlist.Add(tmpECUInf);
                                }
                            }
                        }
                    }
                    // The M3xx scan runs whether or not E3xx entries were found, including when
                    // the E3xx probe failed, and it appends to the same list.
                    if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.ScanM3xxArea)
                    {
                        //M3xx scan
                        int tempEcuPar2 = 0;
                        string Constring4 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.M3XX);
                        tempEcuPar2 = mCommandInterface.IfmCreateEcuObject(Constring4, iCommObjId);
                        SendInfo("Create ECU object: " + Constring4 + " result ID: " + tempEcuPar2.ToString());
                        // This needs a valid probe ID (1000 or more) and a list to append to;
                        // otherwise the M3xx part adds nothing.
                        if ((tempEcuPar2 >= 1000) && (objECUlist != null))
                        {
                            // The probe sequence is the same as for E3xx: connect, read the
                            // identification, disconnect. Only a zero disconnect result leads to
                            // the analysis.
                            int tmpConnect = mCommandInterface.IfmConnect(tempEcuPar2);
                            SendInfo("Connect to M3xx object: " + tmpConnect.ToString());
                            if (tmpConnect == 0)
                            {
                                string tmpStr = "";
                                int tmpInt;
                                tmpInt = mCommandInterface.IfmGetIdent(tempEcuPar2, out tmpStr);
                                SendInfo("M3xx identification: " + tmpStr);
                                tmpInt = mCommandInterface.IfmDisconnect(tempEcuPar2);
                                SendInfo("Disconnect from M3xx object: " + tmpInt.ToString());
                                //analyse M3xx
                                if (tmpInt == 0)
                                {
                                    SendInfo("Analyse M3xx scan ... ");
                                    //-> M30x available?
                                    bool gefunden_M30x = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.M300, tmpStr);
                                    // Only M300 is checked specifically. Unlike the E3xx types, a
                                    // matched M300 is test-connected on its own before it is kept.
                                    if (gefunden_M30x)
                                    {
                                        string Constring5 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.M300);
                                        int EcuPar_M30x;
                                        // If this object ID is below 1000, the system error state
                                        // is set and gefunden_M30x stays true, so no M3xx fallback
                                        // entry is added either.
                                        EcuPar_M30x = mCommandInterface.IfmCreateEcuObject(Constring5, iCommObjId);
                                        SendInfo("Create ECU object: " + Constring5 + " result: " + EcuPar_M30x.ToString());
                                        if (EcuPar_M30x >= 1000)
                                        {
                                            //Verfügbare M30x hinzufügen
                                            ECUinformation tmpECUInf = new ECUinformation();
                                            tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.M300;
                                            tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                            tmpECUInf.Connected = false;
                                            tmpECUInf.Available = true;
                                            tmpECUInf.IFMobjID = EcuPar_M30x;
                                            if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                                tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                            else
                                                tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWPBaudrate;
                                            tmpECUInf.kwpDiagMode = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.DiagnosticMode;
                                            tmpECUInf.kwpSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.SecurityAccess;
                                            tmpECUInf.UseKWPSpecialTiming = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimingEnable;
                                            tmpECUInf.ECUAdr = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr;
                                            // ConnectToECU runs on a one-element list so the test
                                            // does not touch the entries already in objECUlist. A
                                            // null result is taken as failure and sends the scan
                                            // into the M3xx fallback.
                                            List<ECUinformation> tmplist = new List<ECUinformation>();
                                            tmplist.Add(tmpECUInf);
                                            if (ConnectToECU(tmplist, 0) != null)
                                            {
                                                // After a successful test the connection is closed
                                                // again, and the entry is appended disconnected like
                                                // the E3xx entries.
                                                DiscconnectFromECU(tmplist, 0);
                                                objECUlist.Add(tmpECUInf);
                                            }
                                            else gefunden_M30x = false;
                                        }
                                        else StateChange_ToSystemError();
                                    }
                                    // This branch runs when M300 did not match or its test connect
                                    // returned null. The M3xx probe object then stands for the
                                    // family, with the address taken from GetHardwareAdr.
                                    if (!gefunden_M30x)
                                    {
                                        //M3xx mix
                                        string Constring5 = GetECUObjectConnectionStringKWP(DiagnosticLayer.Defines.ECUHardwareTyp.M3XX);

                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.M3XX;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        // tempEcuPar2 is the M3xx probe object, which was already
                                        // disconnected above.
                                        tmpECUInf.IFMobjID = tempEcuPar2;
                                        tmpECUInf.ECUAdr = GetHardwareAdr(tmpStr);
                                        // Unlike the E3xx fallback, this one honours
                                        // UseGeneralKWPBaudrate.
                                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.UseGeneralKWPBaudrate)
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.GeneralKWPBaudrate;
                                        else
                                            tmpECUInf.kwpBaudrate = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPBaudrate; 
                                        objECUlist.Add(tmpECUInf);
                                    }
                                }
                            }
                        }
                    }
                    #region new Connect to all scanned objects
                    // With two or more entries, each one is connected and then disconnected in
                    // turn. A null from ConnectToECU stops the loop with objECUlist null, and the
                    // check below then returns false, so one unreachable entry fails the whole
                    // connect. With a single entry this pass is skipped, and only the final
                    // connect tests it.
                    if (objECUlist.Count > 1)
                    {
                        for (int i = 0; i < objECUlist.Count; i++)
                        {
                            // The returned list replaces objECUlist, and the loop bound is read
                            // again from that list on every iteration.
                            objECUlist = ConnectToECU(objECUlist, i);
                            if (objECUlist == null) break;
                            objECUlist = DiscconnectFromECU(objECUlist, i);
                        }
                    }
                    #endregion
                    // An empty list, because both probes failed or nothing usable matched, returns
                    // false without setting the system error state.
                    if ((objECUlist != null) && (objECUlist.Count > 0))
                    {
                        #region connect to available object
                        // Entry 0 becomes the connected ECU. Example: E300 and M300 are found,
                        // giving [E300, M300]. The pass above tests both, then E300 is connected,
                        // which gives 2 available and 1 connected.
                        objECUlist = ConnectToECU(objECUlist, 0);
                        if (objECUlist != null)
                        {
                            // The counters are set only on success; on failure they keep the zero
                            // values from the start.
                            iNrOfavailableECUobjects = objECUlist.Count;
                            iNrOfconnectedECUobjects = 1;
                            return true;
                        }
                        else return false;
                        #endregion
                    }
                    else return false;
                }
                else StateChange_ToSystemError();
                // Only reached after an invalid communication object ID, since every path inside
                // the valid branch returns on its own.
                return false;
            }

            /// <summary>
            /// A first UDS attempt uses the normal connection string. If it fails, CleanUp runs
            /// before the second attempt with the Torronix variant, so that the retry does not
            /// start on top of the objects left by the first attempt. The result of the second
            /// attempt is returned as it is.
            /// </summary>
            private bool ConnectToUDS()
            {
                // ConnectToUDSInternal resets all shared fields at its start, so the second
                // attempt does not depend on the counters or list left by the first.
                if (ConnectToUDSInternal(false))
                {
                    return true;
                }
                else
                {
                    //cleanup
                    CleanUp();
                    //torronix workaround
                    return ConnectToUDSInternal(true);
                }
            }

            /// <summary>
            /// Returns true with exactly one entry connected, or false. With TorronixWorkaround
            /// set, no probe is made and an E300.1 object is used directly. Otherwise an E3xx probe
            /// reads the identification, and the first usable match is taken, with E300.1 before
            /// E300.2. There is no test pass over several entries.
            /// </summary>
            private bool ConnectToUDSInternal(bool TorronixWorkaround)
            {
                // The reset is the same as in ConnectToKWP, with objProtocol set to UDS.
                iActualObj = -1;
                iActualECUPositionInList = -1;
                iNrOfavailableECUobjects = 0;
                iNrOfconnectedECUobjects = 0;
                SetActualECUObject(new ECUinformation());
                objECUlist = new List<ECUinformation>();
                objProtocol = DiagnosticLayer.Defines.ComProtocolTyp.UDS;

                IstState = CommunicationState.BusyChangeCommunication;
                OnStateChanged();

                // The flag selects the variant of the communication connection string; the same 0
                // to 255 range check follows.
                string Constring1 = GetComObjectConnectionStringUDS(TorronixWorkaround);
                iCommObjId = mCommandInterface.IfmCreateCommunicationObject(Constring1);
                if (TorronixWorkaround) SendInfo("Create communication object Torronix version: " + Constring1 + " result: " + iCommObjId.ToString());
                else SendInfo("Create communication object: " + Constring1 + " result: " + iCommObjId.ToString());
                if ((iCommObjId >= 0) && (iCommObjId < 256))
                {
                    if (TorronixWorkaround)
                    {
                        // Workaround path: the E300.1 object is created without any identification
                        // check.
                        int tempEcuPar = 0;
                        string Constring2 = GetECUObjectConnectionStringUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E300_1);
                        tempEcuPar = mCommandInterface.IfmCreateEcuObject(Constring2, iCommObjId);
                        SendInfo("Create ECU object Torronix version: " + Constring2 + " result ID: " + tempEcuPar.ToString());
                        if (tempEcuPar >= 1000)
                        {
                            ECUinformation tmpECUInf = new ECUinformation();
                            tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300_1;
                            tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.UDS;
                            // Connected is set true before ConnectToECU runs, unlike in the KWP
                            // and ISO9141 paths.
                            tmpECUInf.Connected = true;
                            tmpECUInf.Available = true;
                            tmpECUInf.IFMobjID = tempEcuPar;
                            objECUlist.Add(tmpECUInf);

                            // The counters are written before ConnectToECU, so when it fails they
                            // stay at 1 available and 1 connected while false is returned.
                            iNrOfavailableECUobjects = objECUlist.Count;
                            iNrOfconnectedECUobjects = 1;
                            // A null result leaves objECUlist null. On the first attempt
                            // ConnectToUDS then runs CleanUp and the workaround attempt; on the
                            // workaround attempt the false goes straight back.
                            objECUlist = ConnectToECU(objECUlist, 0);
                            if (objECUlist != null)
                            {
                                return true;
                            }
                            else return false;
                        }
                        else StateChange_ToSystemError();
                    }
                    else
                    {
                        // Normal path: probe with the UDS E3XX object.
                        int tempEcuPar = 0;
                        string Constring2 = GetECUObjectConnectionStringUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E3XX);
                        tempEcuPar = mCommandInterface.IfmCreateEcuObject(Constring2, iCommObjId);
                        SendInfo("Create ECU object: " + Constring2 + " result ID: " + tempEcuPar.ToString());
                        if (tempEcuPar >= 1000)
                        {
                            // A failed probe connect returns false without setting the system
                            // error state, which lets ConnectToUDS go on to the workaround
                            // attempt.
                            int tmpConnect = mCommandInterface.IfmConnect(tempEcuPar);
                            SendInfo("Test-Connect to Exx object: " + tmpConnect.ToString());
                            if (tmpConnect == 0)
                            {
                                string tmpStr = "";
                                int tmpInt;
                                tmpInt = mCommandInterface.IfmGetIdent(tempEcuPar, out tmpStr);
                                SendInfo("Exx identification: " + tmpStr);
                                // Unlike in the KWP path, the disconnect result is only logged,
                                // and the analysis runs regardless.
                                tmpInt = mCommandInterface.IfmDisconnect(tempEcuPar);
                                SendInfo("Disconnect from Exx object: " + tmpInt.ToString());
                                //analyse Exx
                                bool gefunden_E300_1 = CheckforECUinListInformationUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E300_1, tmpStr);
                                // The UDS checks take only the type and the identification string;
                                // no configured address is passed.
                                bool gefunden_E300_2 = CheckforECUinListInformationUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E300_2, tmpStr);
                                //E300.1
                                if (gefunden_E300_1)
                                {
                                    // E300.1 wins when both types match, because its block returns
                                    // as soon as its object is created. E300.2 is reached only
                                    // when E300.1 did not match or its object ID was below 1000,
                                    // which also sets the system error state.
                                    int tempEcuPar_E300_1 = 0;
                                    string Constring3 = GetECUObjectConnectionStringUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E300_1);
                                    tempEcuPar_E300_1 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result ID: " + tempEcuPar_E300_1.ToString());
                                    if (tempEcuPar_E300_1 >= 1000)
                                    {
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300_1;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.UDS;
                                        tmpECUInf.Connected = true;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = tempEcuPar_E300_1;
                                        objECUlist.Add(tmpECUInf);

                                        // As in the workaround path, the counters are written
                                        // before the connect.
                                        iNrOfavailableECUobjects = objECUlist.Count;
                                        iNrOfconnectedECUobjects = 1;
                                        objECUlist = ConnectToECU(objECUlist, 0);
                                        if (objECUlist != null)
                                        {
                                            return true;
                                        }
                                        else return false;
                                    }
                                    else StateChange_ToSystemError();
                                }
                                //E300.2
                                if (gefunden_E300_2)
                                {
                                    // Same steps for E300.2, used only when the E300.1 block did
                                    // not return.
                                    int tempEcuPar_E300_2 = 0;
                                    string Constring3 = GetECUObjectConnectionStringUDS(DiagnosticLayer.Defines.ECUHardwareTyp.E300_2);
                                    tempEcuPar_E300_2 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result ID: " + tempEcuPar_E300_2.ToString());
                                    if (tempEcuPar_E300_2 >= 1000)
                                    {
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E300_2;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.UDS;
                                        tmpECUInf.Connected = true;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = tempEcuPar_E300_2;
                                        objECUlist.Add(tmpECUInf);

                                        iNrOfavailableECUobjects = objECUlist.Count;
                                        iNrOfconnectedECUobjects = 1;
                                        objECUlist = ConnectToECU(objECUlist, 0);
                                        if (objECUlist != null)
                                        {
                                            return true;
                                        }
                                        else return false;
                                    }
                                    else StateChange_ToSystemError();
                                }
                            }
                        }
                        else StateChange_ToSystemError();
                    }
                }
                else StateChange_ToSystemError();
                // Reached when no type matched or an object could not be created. Only the
                // creation failures set the system error state; a failed probe connect or a
                // missing match does not.
                return false;
            }
            
            /// <summary>
            /// Follows the scan scheme of ConnectToKWP for the E2xx family over ISO9141, with no
            /// second family scan. The entries carry only type, protocol, flags and object ID; no
            /// baud rate, diagnostic mode or address is set on them.
            /// </summary>
            private bool ConnectToISO9141(DiagnosticLayer.Defines.ComInterfaceTyp PreferedInterface, bool E200RecoveryMode)
            {
                // The reset is the same as in the other connect methods, with objProtocol set to
                // ISO9141.
                iActualObj = -1;
                iActualECUPositionInList = -1;
                iNrOfavailableECUobjects = 0;
                iNrOfconnectedECUobjects = 0;
                SetActualECUObject(new ECUinformation());
                objECUlist = new List<ECUinformation>();
                objProtocol = DiagnosticLayer.Defines.ComProtocolTyp.ISO9141;

                IstState = CommunicationState.BusyChangeCommunication;
                OnStateChanged();
                
                // PreferedInterface and E200RecoveryMode only shape this connection string, and
                // nothing after it depends on them.
                string Constring1 = GetComObjectConnectionStringISO9141(PreferedInterface, E200RecoveryMode);
                iCommObjId = mCommandInterface.IfmCreateCommunicationObject(Constring1);
                SendInfo("Create communication object: " + Constring1 + " result: " + iCommObjId.ToString());
                // Valid communication object IDs are 0 to 255; any other value sets the system
                // error state and returns false.
                if ((iCommObjId >= 0) && (iCommObjId < 256))
                {
                    int tempEcuPar = 0;
                    //scan for E2xx family: E200, E200.1 and E200.2
                    //E2xx scan
                    string Constring2 = "E2XX";
                    tempEcuPar = mCommandInterface.IfmCreateEcuObject(Constring2, iCommObjId);
                    SendInfo("Create ECU object: " + Constring2 + " result ID: " + tempEcuPar.ToString());
                    // A probe ID below 1000 leaves the list empty, which ends in false below
                    // without setting the system error state.
                    if (tempEcuPar >= 1000)
                    {
                        int tmpConnect = mCommandInterface.IfmConnect(tempEcuPar);
                        SendInfo("Connect to E2xx object: " + tmpConnect.ToString());
                        if (tmpConnect == 0)
                        {
                            string tmpStr = "";
                            int tmpInt;
                            tmpInt = mCommandInterface.IfmGetIdent(tempEcuPar, out tmpStr);
                            SendInfo("E2xx identification: " + tmpStr);
                            tmpInt = mCommandInterface.IfmDisconnect(tempEcuPar);
                            // As in the KWP path, only a zero disconnect result leads to the
                            // analysis.
                            SendInfo("Disconnect from E2xx object: " + tmpInt.ToString());
                            //analyse E2xx
                            if (tmpInt == 0)
                            {
                                // The addresses handed to the checks come from the KWP settings
                                // group: the E300 address for E200H4 and the E3001 address for
                                // E200H5. Both types can match together and are appended in that
                                // order, so E200H4 is at index 0 when it is present.
                                SendInfo("Analyse E2xx scan ... ");
                                //-> bool E200 available?
                                bool gefunden_E200 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E200H4, tmpStr);
                                //-> bool E300.1 available?
                                bool gefunden_E3001 = CheckforECUinListInformation(VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr, DiagnosticLayer.Defines.ECUHardwareTyp.E200H5, tmpStr);

                                if (gefunden_E200)
                                {
                                    string Constring3 = GetECUObjectConnectionStringISO9141(DiagnosticLayer.Defines.ECUHardwareTyp.E200H4);
                                    int EcuPar_E200;
                                    // An object ID below 1000 sets the system error state, but the
                                    // scan continues.
                                    EcuPar_E200 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E200.ToString());
                                    if (EcuPar_E200 >= 1000)
                                    {
                                        //Verfügbare E200 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E200H4;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.ISO9141;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E200;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                // The E200H5 entry is appended after E200H4.
                                if (gefunden_E3001)
                                {
                                    string Constring3 = GetECUObjectConnectionStringISO9141(DiagnosticLayer.Defines.ECUHardwareTyp.E200H5);
                                    int EcuPar_E3001;
                                    EcuPar_E3001 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E3001.ToString());
                                    if (EcuPar_E3001 >= 1000)
                                    {
                                        //Verfügbare E300.1 hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E200H5;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.ISO9141;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E3001;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                                //-> E2xx mix?
                                if (!gefunden_E3001 && !gefunden_E200)
                                {
                                    // This fallback applies when neither type matched. Unlike the
                                    // KWP fallback, it creates a separate E2xx ECU object instead
                                    // of reusing the probe, and that object needs its own valid
                                    // ID.
                                    string Constring3 = GetECUObjectConnectionStringISO9141(DiagnosticLayer.Defines.ECUHardwareTyp.E2xx);
                                    int EcuPar_E2XX3;
                                    EcuPar_E2XX3 = mCommandInterface.IfmCreateEcuObject(Constring3, iCommObjId);
                                    SendInfo("Create ECU object: " + Constring3 + " result: " + EcuPar_E2XX3.ToString());
                                    if (EcuPar_E2XX3 >= 1000)
                                    {
                                        //Verfügbare E2xx hinzufügen
                                        ECUinformation tmpECUInf = new ECUinformation();
                                        tmpECUInf.HardwareTyp = DiagnosticLayer.Defines.ECUHardwareTyp.E2xx;
                                        tmpECUInf.Protokoll = DiagnosticLayer.Defines.ComProtocolTyp.ISO9141;
                                        tmpECUInf.Connected = false;
                                        tmpECUInf.Available = true;
                                        tmpECUInf.IFMobjID = EcuPar_E2XX3;
                                        objECUlist.Add(tmpECUInf);
                                    }
                                    else StateChange_ToSystemError();
                                }
                            }
                        }
                    }
                    #region new Connect to all scanned objects
                    // Same pass as in ConnectToKWP: with two or more entries each is connected and
                    // disconnected. A null from ConnectToECU stops the loop and makes the method
                    // return false.
                    if (objECUlist.Count > 1)
                    {
                        for (int i = 0; i < objECUlist.Count; i++)
                        {
                            objECUlist = ConnectToECU(objECUlist, i);
                            if (objECUlist == null) break;
                            objECUlist = DiscconnectFromECU(objECUlist, i);
                        }
                    }
                    #endregion
                    // Entry 0 becomes the connected ECU. Example: E200H4 and E200H5 both match and
                    // pass the test, so E200H4 is connected with 2 available and 1 connected.
                    if ((objECUlist != null) && (objECUlist.Count > 0))
                    {
                        objECUlist = ConnectToECU(objECUlist, 0);
                        if (objECUlist != null)
                        {
                            iNrOfavailableECUobjects = objECUlist.Count;
                            iNrOfconnectedECUobjects = 1;
                            return true;
                        }
                        else return false;
                    }
                    else return false;
                }
                else StateChange_ToSystemError();
                // Only reached after an invalid communication object ID.
                return false;
            }
            #endregion
        }
    }
}
