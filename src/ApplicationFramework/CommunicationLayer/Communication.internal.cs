/*
 * Assembles pipe-delimited KEY=VALUE connection strings for a UDS or KWP communication object and
 * for a UDS ECU object, and deletes ECU and communication objects through mCommandInterface. Every
 * builder reads the shared Settings.Instance.AllSettings.Kommunikation object. The UDS ECU builder
 * also writes back to it: it raises upload timeouts to a floor and fills empty DID lists. The
 * communication-object string picks the protocol and transport, while the ECU-object string adds
 * per-hardware addressing, service switches and timeouts. Teardown runs in a fixed order: each ECU
 * object is disconnected and deleted before the communication object identified by iCommObjId.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.ApplicationFramework.CommunicationLayer;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Security;
using System.Windows.Threading;
using System.Diagnostics;
using System.Linq;


namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public partial class Communication
    {
        internal partial class internalCommunication : BaseClass
        {
            #region DeleteECUandComObject

            /// <summary>
            /// Delete all ECU Objects and COmmunication Object
            /// </summary>
            private int DeleteECUandComObject()
            {
                // couO holds the code of the latest interface call and ret accumulates all codes,
                // so when every call returns 0 the method returns 0.
                int couO = 0;
                int ret = 0;

                // With no command interface nothing is released and 0 is returned, even if ECU
                // entries or a communication object id are still present.
                if (mCommandInterface != null)
                {
                    if (objECUlist != null)
                    {
                        // Entries are handled in list order, and each one is deleted whether or
                        // not it was connected, so an entry whose disconnect returns a nonzero
                        // code is still deleted afterwards.
                        for (int j = 0; j < objECUlist.Count(); j++)
                        {
                            // Only connected ECUs get a disconnect and an info message; an
                            // unconnected entry goes straight to deletion.
                            if (objECUlist[j].Connected)
                            {
                                // The message names the ECU by its IFMobjID, the same id that is
                                // passed to the disconnect and delete calls.
                                SendInfo(strInfo_StopCommunication + " ecu ID: " + objECUlist[j].IFMobjID.ToString());
                                couO = mCommandInterface.IfmDisconnect(objECUlist[j].IFMobjID);
                                // Codes are summed rather than checked, so a disconnect returning
                                // 2 followed by a delete returning 3 adds 5 to ret, and the loop
                                // still moves on to the next ECU.
                                ret = ret + couO;
                            }
                            couO = mCommandInterface.IfmDeleteEcuObject(objECUlist[j].IFMobjID);
                            ret = ret + couO;
                        }
                    }
                    // A negative iCommObjId means there is no communication object to delete,
                    // while 0 and above are used as ids; this step runs only after every ECU entry
                    // has been processed.
                    if (!(iCommObjId < 0))
                    {
                        SendInfo(strInfo_DeleteComObjekt);
                        couO = mCommandInterface.IfmDeleteCommunicationObject(iCommObjId);
                        ret = ret + couO;
                    }
                }
                // The result is the sum of all codes, so a caller cannot tell which call produced
                // a nonzero part.
                return ret;
            }

            #endregion DeleteECUandComObject

            #region GetComObjectConnectionStringUDS

            /// <summary>
            /// Get connection string for UDS communication interface
            /// </summary>
            /// <returns></returns>
            private string GetComObjectConnectionStringUDS(Boolean TorronixWorkaround)
            {
                // Any exception while reading settings lands in the catch, which logs it and
                // returns a minimal fallback string instead of throwing.
                try
                {
                    // Keys are appended as |KEY=VALUE after the protocol name. For example, with
                    // interface flags off, Baudrate_500000, trace off, Termination_1, FRAME_0 and
                    // DIRECTFRAME_2 the result is
                    // UDS_ISO_14229|SAMTECUSB=0|SMARTCASE=0|BAUDRATE=500000|TRACE=0|PROGRESS=1|STATUS=1|TERMINATION=1|FRAME=0|DIRECTFRAME=2.
                    String strBaud = "UDS_ISO_14229";
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseSamtecInterface) strBaud += "|SAMTECUSB=1"; else strBaud += "|SAMTECUSB=0";
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseSmartCase) strBaud += "|SMARTCASE=1"; else strBaud += "|SMARTCASE=0";
                    // When the workaround flag is set, the configured baud rate is ignored and
                    // 500000 is forced.
                    if (!TorronixWorkaround)
                    {
                        // Baudrate_Auto and any enum value not listed both map to BAUDRATE=0.
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate == UDSBaudrate.Baudrate_Auto) strBaud += "|BAUDRATE=0";
                        else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate == UDSBaudrate.Baudrate_666666) strBaud += "|BAUDRATE=666666";
                        else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate == UDSBaudrate.Baudrate_500000) strBaud += "|BAUDRATE=500000";
                        else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate == UDSBaudrate.Baudrate_250000) strBaud += "|BAUDRATE=250000";
                        else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.Baudrate == UDSBaudrate.Baudrate_1000000) strBaud += "|BAUDRATE=1000000";
                        else strBaud += "|BAUDRATE=0";
                    }
                    else
                    {
                        strBaud += "|BAUDRATE=500000";
                    }
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ActivateTrace) strBaud += "|TRACE=1"; else strBaud += "|TRACE=0";

                    // PROGRESS and STATUS are always on and do not depend on settings.
                    strBaud += "|PROGRESS=1";
                    strBaud += "|STATUS=1";

                    // Unlike the keys above, TERMINATION, FRAME and DIRECTFRAME are optional: if
                    // the setting matches none of the listed enum values, the key is left out
                    // entirely.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANTermination == UDSTermination.Termination_0)
                        strBaud += "|TERMINATION=0";
                    else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANTermination == UDSTermination.Termination_1)
                        strBaud += "|TERMINATION=1";

                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANFrame == UDSFrame.FRAME_0)
                        strBaud += "|FRAME=0";
                    else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANFrame == UDSFrame.FRAME_1)
                        strBaud += "|FRAME=1";
                    else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANFrame == UDSFrame.FRAME_2)
                        strBaud += "|FRAME=2";

                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANDirectFrame == UDSDirectFrame.DIRECTFRAME_0)
                        strBaud += "|DIRECTFRAME=0";
                    else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANDirectFrame == UDSDirectFrame.DIRECTFRAME_1)
                        strBaud += "|DIRECTFRAME=1";
                    else if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.CANDirectFrame == UDSDirectFrame.DIRECTFRAME_2)
                        strBaud += "|DIRECTFRAME=2";

                    return strBaud;
                }
                catch (Exception Ex)
                {
                    // The fallback keeps baud 0, trace off and the PROGRESS and STATUS keys, but
                    // it drops the interface, termination and frame keys.
                    objLogger.Log(Ex);
                    System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + Ex.Message + " in: " + Ex.Source);
                    return "UDS_ISO_14229|BAUDRATE=0|TRACE=0|PROGRESS=1|STATUS=1";
                }
            }

            #endregion GetComObjectConnectionStringUDS


            #region GetECUObjectConnectionStringUDS

            /// <summary>
            /// Get connection string for UDS communication interface
            /// </summary>
            /// <returns></returns>
            private string GetECUObjectConnectionStringUDS(ECUHardwareTyp ecuTyp)
            {
                // This overload builds the ECU string without the workaround.
                return GetECUObjectConnectionStringUDS(ecuTyp, false);
            }

            /// <summary>
            /// Get connection string for UDS communication interface
            /// </summary>
            /// <returns></returns>
            private string GetECUObjectConnectionStringUDS(ECUHardwareTyp ecuTyp, Boolean TorronixWorkaround)
            {
                // strEcu stays empty for any hardware type the switch does not handle, so an
                // unknown type yields an empty string.
                String strEcu = "";
                // Trim runs before the sentinel comparison below, so the USER value never carries
                // surrounding whitespace.
                String strMail = objSecurity.UserMailAdr.Trim();
                String strUploadSID = "";
                // Every handled hardware type appends this fixed tester-present key directly after
                // USER.
                String strECUSpecifiedECUInterruptAndCheckRoutine = "|TESTERPRESENT=1";

                // The three cases share one layout: USER, TESTERPRESENT and the ECU and tester
                // addresses, then UPLOADSID for the E300 types only, then REBOOT, FILLBYTE, the
                // service switches, the timeouts and the complete-sequence flag. Each case reads
                // its own settings block (E3XX, E3001 or E3002).
                switch (ecuTyp)
                {
                    case ECUHardwareTyp.E3XX:
                        strEcu = "E3XX";

                        // If the security layer reports its error or not-available constant, a
                        // fixed placeholder user is sent instead, so the USER key never carries
                        // those constants.
                        if (strMail == Constants.strError || strMail == Constants.strNotAvailable)
                        {
                            strMail = "Unknown@diagnostics.example";
                        }

                        strEcu = strEcu + "|USER=" + strMail;

                        strEcu = strEcu + strECUSpecifiedECUInterruptAndCheckRoutine;
                        // The physical key carries two values separated by a comma and a space:
                        // the ECU address first, then the tester address, both as configured.
                        strEcu = strEcu + "|ECU_TESTER_PHYSICAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ECUPhysicalAdr + ", " + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.TesterPhysicalAdr;
                        strEcu = strEcu + "|TESTER_FUNCTIONAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.TesterFunctionalAdr;
                        // REBOOT and FILLBYTE are copied verbatim from settings with no range
                        // check.
                        strEcu = strEcu + "|REBOOT=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Reboot;
                        strEcu = strEcu + "|FILLBYTE=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Fillbyte;
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.UseFillByte)
                        {
                            strEcu += "|USEFILLBYTE=1";
                        }
                        else strEcu += "|USEFILLBYTE=0";

                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ServiceSingleRequest) strEcu += "|SERVICESINGLEREQUEST=1"; else strEcu += "|SERVICESINGLEREQUEST=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ServiceUpload) strEcu += "|SERVICEUPLOAD=1"; else strEcu += "|SERVICEUPLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ServiceDownload) strEcu += "|SERVICEDOWNLOAD=1"; else strEcu += "|SERVICEDOWNLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ServiceJob) strEcu += "|SERVICEJOB=1"; else strEcu += "|SERVICEJOB=0";

                        strEcu = strEcu + "|TIMEOUT_SERVICEJOB=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceJob.ToString();
                        // The upload timeout has a floor of 180000. A value below it, such as
                        // 120000, is written back to settings as 180000 and sent as that, while
                        // 200000 is sent unchanged. Convert.ToInt32 parses the stored string, so
                        // non-numeric text raises a FormatException, and no catch in this method
                        // handles it.
                        if (!(Convert.ToInt32(BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceUpload) < 180000))
                        {
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceUpload.ToString();
                        }
                        else
                        {
                            // This assignment changes the shared settings object, so the raised
                            // value persists for later callers and not only for this string.
                            BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceUpload = "180000";
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceUpload.ToString();
                        }
                        strEcu = strEcu + "|TIMEOUT_SERVICEDOWNLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceDownload.ToString();
                        // The job, download and single-request timeouts are sent as stored, with
                        // no floor applied.
                        strEcu = strEcu + "|TIMEOUT_SERVICESINGLEREQUEST=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.Timeout_ServiceSingleRequest.ToString();

                        // E3XX sends no UPLOADSID key, unlike both E300 cases.
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3XX.ServiceDownload_Complete_Sequence) strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=1"; else strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=0";
                        break;

                    case ECUHardwareTyp.E300_1:
                        // E300.1 is the only case the workaround flag affects: the flag replaces
                        // its configured physical and functional addresses with fixed ones.
                        strEcu = "E300.1";

                        if (strMail == Constants.strError || strMail == Constants.strNotAvailable)
                        {
                            strMail = "Unknown@diagnostics.example";
                        }

                        strEcu = strEcu + "|USER=" + strMail;

                        strEcu = strEcu + strECUSpecifiedECUInterruptAndCheckRoutine;

                        // With the workaround set, the fixed address pair in the else branch is
                        // used instead of the E3001 settings.
                        if (!TorronixWorkaround) strEcu = strEcu + "|ECU_TESTER_PHYSICAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ECUPhysicalAdr + ", " + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.TesterPhysicalAdr;
                        else strEcu += "|ECU_TESTER_PHYSICAL=0x1f40F218, 0x1f4018F2";
                        if (!TorronixWorkaround) strEcu = strEcu + "|TESTER_FUNCTIONAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.TesterFunctionalAdr;
                        else strEcu += "|TESTER_FUNCTIONAL=0x1f41fff2";

                        // Get UploadSID's
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.DIDlist == null) BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.DIDlist = new List<string>();
                        // An empty DID list is replaced with the list from GetMesswertFensterUDS
                        // and stored back into settings, so later calls reuse a nonempty result
                        // without refilling it.
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.DIDlist.Count == 0) BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.DIDlist = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.GetMesswertFensterUDS();
                        // Entries are joined with a comma after each one, so a list of A and B
                        // builds A,B,. strUploadSID starts empty because only one case runs per
                        // call.
                        foreach (string s in BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.DIDlist)
                        {
                            strUploadSID = strUploadSID + s + ",";
                        }

                        // If the list is still empty, the UPLOADSID key is omitted. Otherwise the
                        // trailing comma is cut, so A,B, becomes |UPLOADSID=A,B.
                        if (strUploadSID != "")
                        {
                            strUploadSID = strUploadSID.Substring(0, strUploadSID.Length - 1);
                            strUploadSID = "|UPLOADSID=" + strUploadSID;
                            strEcu = strEcu + strUploadSID;
                        }


                        // From here on the layout matches E3XX but reads the E3001 block.
                        strEcu = strEcu + "|REBOOT=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Reboot;
                        strEcu = strEcu + "|FILLBYTE=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Fillbyte;
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.UseFillByte)
                        {
                            strEcu += "|USEFILLBYTE=1";
                        }
                        else strEcu += "|USEFILLBYTE=0";

                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ServiceSingleRequest) strEcu += "|SERVICESINGLEREQUEST=1"; else strEcu += "|SERVICESINGLEREQUEST=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ServiceUpload) strEcu += "|SERVICEUPLOAD=1"; else strEcu += "|SERVICEUPLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ServiceDownload) strEcu += "|SERVICEDOWNLOAD=1"; else strEcu += "|SERVICEDOWNLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ServiceJob) strEcu += "|SERVICEJOB=1"; else strEcu += "|SERVICEJOB=0";

                        strEcu = strEcu + "|TIMEOUT_SERVICEJOB=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceJob.ToString();
                        // The same 180000 floor as for E3XX applies here, and the raised value is
                        // written back to the E3001 settings.
                        if (!(Convert.ToInt32(BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceUpload) < 180000))
                        {
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceUpload.ToString();
                        }
                        else
                        {
                            BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceUpload = "180000";
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceUpload.ToString();
                        }
                        strEcu = strEcu + "|TIMEOUT_SERVICEDOWNLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceDownload.ToString();
                        strEcu = strEcu + "|TIMEOUT_SERVICESINGLEREQUEST=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.Timeout_ServiceSingleRequest.ToString();

                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3001.ServiceDownload_Complete_Sequence) strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=1"; else strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=0";
                        break;

                    case ECUHardwareTyp.E300_2:
                        // E300.2 follows the E300.1 layout but always uses its configured
                        // addresses; the workaround flag has no effect in this case.
                        strEcu = "E300.2";

                        if (strMail == Constants.strError || strMail == Constants.strNotAvailable)
                        {
                            strMail = "Unknown@diagnostics.example";
                        }

                        strEcu = strEcu + "|USER=" + strMail;

                        strEcu = strEcu + strECUSpecifiedECUInterruptAndCheckRoutine;
                        strEcu = strEcu + "|ECU_TESTER_PHYSICAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ECUPhysicalAdr + ", " + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.TesterPhysicalAdr;
                        strEcu = strEcu + "|TESTER_FUNCTIONAL=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.TesterFunctionalAdr;

                        // Get UploadSID's
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.DIDlist == null) BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.DIDlist = new List<string>();
                        // As for E300.1, an empty E3002 list is filled from GetMesswertFensterUDS
                        // and saved back into settings.
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.DIDlist.Count == 0) BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.DIDlist = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.GetMesswertFensterUDS();
                        foreach (string s in BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.DIDlist)
                        {
                            strUploadSID = strUploadSID + s + ",";
                        }

                        // An empty list leaves out UPLOADSID; otherwise the trailing comma left by
                        // the loop is removed.
                        if (strUploadSID != "")
                        {
                            strUploadSID = strUploadSID.Substring(0, strUploadSID.Length - 1);
                            strUploadSID = "|UPLOADSID=" + strUploadSID;
                            strEcu = strEcu + strUploadSID;
                        }

                        strEcu = strEcu + "|REBOOT=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Reboot;
                        strEcu = strEcu + "|FILLBYTE=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Fillbyte;
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.UseFillByte)
                        {
                            strEcu += "|USEFILLBYTE=1";
                        }
                        else strEcu += "|USEFILLBYTE=0";

                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ServiceSingleRequest) strEcu += "|SERVICESINGLEREQUEST=1"; else strEcu += "|SERVICESINGLEREQUEST=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ServiceUpload) strEcu += "|SERVICEUPLOAD=1"; else strEcu += "|SERVICEUPLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ServiceDownload) strEcu += "|SERVICEDOWNLOAD=1"; else strEcu += "|SERVICEDOWNLOAD=0";
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ServiceJob) strEcu += "|SERVICEJOB=1"; else strEcu += "|SERVICEJOB=0";

                        strEcu = strEcu + "|TIMEOUT_SERVICEJOB=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceJob.ToString();
                        // The E3002 upload timeout gets the same 180000 floor and write-back.
                        if (!(Convert.ToInt32(BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceUpload) < 180000))
                        {
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceUpload.ToString();
                        }
                        else
                        {
                            BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceUpload = "180000";
                            strEcu = strEcu + "|TIMEOUT_SERVICEUPLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceUpload.ToString();
                        }
                        strEcu = strEcu + "|TIMEOUT_SERVICEDOWNLOAD=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceDownload.ToString();
                        strEcu = strEcu + "|TIMEOUT_SERVICESINGLEREQUEST=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.Timeout_ServiceSingleRequest.ToString();

                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UDS.E3002.ServiceDownload_Complete_Sequence) strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=1"; else strEcu += "|SERVICEDOWNLOAD_COMPLETE_SEQUENCE=0";
                        break;
                }
                // Returns the assembled string, or an empty string for an ecuTyp outside the three
                // cases.
                return strEcu;
            }

            #endregion GetECUObjectConnectionStringUDS

            #region GetComObjectConnectionStringKWP

            /// <summary>
            /// Get connection string for KWP communication interface
            /// </summary>
            /// <returns></returns>
            private string GetComObjectConnectionStringKWP()
            {
                // Settings errors are logged and answered with the bare protocol name.
                try
                {
                    // The key order differs from the UDS builder: TRACE, PROGRESS and STATUS come
                    // first, then the transport keys. For example, with trace off, serial on port
                    // 3, the other interfaces off and tester present disabled, the result is
                    // KWP2000|TRACE=0|PROGRESS=1|STATUS=1|RS232=3|SAMTECUSB=0|SMARTCASE=0|BLUECOM=-1|TESTERPRESENT=0.
                    String strBaud = "KWP2000";
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ActivateTrace) strBaud += "|TRACE=1"; else strBaud += "|TRACE=0";

                    strBaud += "|PROGRESS=1";
                    strBaud += "|STATUS=1";

                    // A disabled serial interface is signalled as port -1; the key itself is never
                    // omitted.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseRS232Interface) strBaud = strBaud + "|RS232=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ComPortRS232Interface.ToString();
                    else strBaud += "|RS232=-1";
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseSamtecInterface) strBaud += "|SAMTECUSB=1"; else strBaud += "|SAMTECUSB=0";
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseSmartCase) strBaud += "|SMARTCASE=1"; else strBaud += "|SMARTCASE=0";
                    // When this interface is enabled, either the USB or the RS port setting is
                    // chosen and BLUECOM_USB records which one. When it is disabled, only
                    // BLUECOM=-1 is sent and BLUECOM_USB is absent.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseBlueComInterface)
                    {
                        if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.UseBlueComInterfaceAsUSB) strBaud = strBaud + "|BLUECOM=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceUSB.ToString() + "|BLUECOM_USB=1";
                        else strBaud = strBaud + "|BLUECOM=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceRS.ToString() + "|BLUECOM_USB=0";
                    }
                    else strBaud += "|BLUECOM=-1";

                    // The configured tester-present value is sent only when it is activated;
                    // otherwise 0 is sent regardless of the stored value.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.ActivateTesterPresent)
                    {
                        strBaud = strBaud + "|TESTERPRESENT=" + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.KWP.TesterPresent.ToString();
                    }
                    else
                    {
                        strBaud += "|TESTERPRESENT=0";
                    }
                    return strBaud;
                }
                catch (Exception Ex)
                {
                    objLogger.Log(Ex);
                    System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + Ex.Message + " in: " + Ex.Source);
                    // The fallback carries no keys at all, not even PROGRESS or STATUS.
                    return "KWP2000";
                }
            }

            #endregion GetComObjectConnectionStringKWP
        }
    }
}
