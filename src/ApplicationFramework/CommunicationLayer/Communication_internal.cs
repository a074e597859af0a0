//System Namespaces
using System;
using System.Diagnostics;
//Basic Layer Namespaces
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
//Diagnostic Layer Namespaces
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    /// <summary>
    /// Class to communicate with the ECU
    /// </summary>
    public partial class Communication
    {
        /// <summary>
        /// internal communication class
        /// </summary>
        internal partial class internalCommunication : BaseClass
        {
            #region Support-Functions
            /// <summary>
            /// returns the kwp connectionstring
            /// </summary>
            /// <param name="ecuTyp">the ecu hardware type</param>
            /// <returns>the conectionstring</returns>
            string GetECUObjectConnectionStringKWP(ECUHardwareTyp ecuTyp)
            {
                // Builds pipe-separated KEY=VALUE connection strings from the Settings singleton,
                // handles the stop and system-error state changes, and counts the E200 upload
                // events a user may see. The three string builders only read settings and return
                // text: one for KWP ECU objects per hardware type, one for the ISO 9141 com
                // object, and one for ISO 9141 ECU objects. Both state-change methods reset the
                // same shared fields (objIstState, iActualObj, iCommObjId, the two object
                // counters, objECUlist and the actual ECU object) and then call
                // TriggerStateMachine with empty arguments. Exceptions are logged through
                // objLogger and Debug output and replaced by fallback values, except in the two
                // ECU string builders, which have no handler.
                string strRet = "E300.1";
                string strTmpSIDList = "";
			    // Types without a branch of their own, and any other value, leave strRet at its
			    // initial "E300.1", so the result is that bare header with no fields. Exceptions,
			    // such as a null SIDlist in foreach, are not caught here and reach the caller.
			    switch(ecuTyp)
			    {
			    case ECUHardwareTyp.E3XX:
                    // The header ends in "|" so each address entry can be appended directly and
                    // closed with its own "|".
                    strRet = "E3XX|";
                    // Emits one ECU_TESTER pair for every address in the inclusive start..end
                    // range, all paired with the same tester address. For example, start 0x10, end
                    // 0x11 and tester 0xF1 give
                    // "E3XX|ECU_TESTER=0x10,0xF1|ECU_TESTER=0x11,0xF1|SERVICESINGLEREQUEST=1|...".
                    // If start is greater than end, no pair is written.
                    for (int i = Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_start;i <=Settings.Instance.AllSettings.Kommunikation.KWP.E3xx.KWPadr_end;i++)
                    {
			            // "X2" writes uppercase hex with at least two digits, so 5 becomes "05".
			            // Values above 0xFF produce more digits.
			            strRet += ("ECU_TESTER=0x" + i.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                        strRet += "|";
                    }
                    // Unlike the single-address types, this range form sets the three service
                    // flags and writes no UPLOADSID, timing or timeout fields.
                    strRet += "SERVICESINGLEREQUEST=1|SERVICEUPLOAD=1|SERVICEDOWNLOAD=1";
				    break;
                case ECUHardwareTyp.E300_1:
                    // Single-address layout shared by E300.1, E300.2, E300, E305, E310 and M300.
                    // The fields appear in this order: header, one ECU_TESTER pair, optional
                    // UPLOADSID, optional P-timing fields, then four timeouts.
                    strRet = "E300.1";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    // Joins the configured SIDs with commas. For example, {"21","23"} gives
                    // "21,23,", and the trailing comma is cut below.
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.E3001.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    // An empty SID list leaves strTmpSIDList empty, and the UPLOADSID field is
                    // then omitted entirely rather than written with no value.
                    if (strTmpSIDList != "")
                    {
                        // Drops the final comma. This is safe only because the check above
                        // guarantees at least one character.
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    // The P2/P3/P4 timing fields are written only when TimingEnable is set.
                    // Otherwise the ECU object receives no timing values from this string.
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.P4min.ToString();
                    }
                    // The four timeout fields are always appended for this type, whatever
                    // TimingEnable is.
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3001.TimeoutServiceSingleRequest.ToString();
                    break;
                case ECUHardwareTyp.E300_2:
				    // Same layout as E300.1, read from the E3002 settings node under the header
				    // "E300.2". strTmpSIDList is still empty here because only one branch runs per
				    // call.
				    strRet = "E300.2";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.E3002.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    if (strTmpSIDList != "")
                    {
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.P4min.ToString();
                    }
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.E3002.TimeoutServiceSingleRequest.ToString();
				    break;
                case ECUHardwareTyp.E300:
				    // Same layout, read from the E300 settings node.
				    strRet = "E300";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.E300.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    if (strTmpSIDList != "")
                    {
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.P4min.ToString();
                    }
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.E300.TimeoutServiceSingleRequest.ToString();
                    break;
                case ECUHardwareTyp.E305:
                    // Same layout, read from the E305 settings node.
                    strRet = "E305";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.E305.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    if (strTmpSIDList != "")
                    {
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.P4min.ToString();
                    }
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.E305.TimeoutServiceSingleRequest.ToString();
                    break;
                case ECUHardwareTyp.E310:
                    // Same layout, read from the E310 settings node.
                    strRet = "E310";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.E310.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    if (strTmpSIDList != "")
                    {
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.P4min.ToString();
                    }
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.E310.TimeoutServiceSingleRequest.ToString();
                    break;
			    case ECUHardwareTyp.M3XX:
                    // Mirrors the E3XX range form, using the M3xx start and end addresses and the
                    // shared tester address.
                    strRet = "M3XX|";
                    for (int i = Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_start;i <=Settings.Instance.AllSettings.Kommunikation.KWP.M3xx.KWPadr_end;i++)
                    {
			            strRet += ("ECU_TESTER=0x" + i.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                        strRet += "|";
                    }
                    strRet += "SERVICESINGLEREQUEST=1|SERVICEUPLOAD=1|SERVICEDOWNLOAD=1";
				    break;
                case ECUHardwareTyp.M300:
				    // Same single-address layout as E300.1, read from the M300 settings node.
				    strRet = "M300";
                    strRet += ("|ECU_TESTER=0x" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.KWP_Adr.ToString("X2") + ",0x" + Settings.Instance.AllSettings.Kommunikation.KWP.TesterAdr.ToString("X2"));
                    foreach (string str in Settings.Instance.AllSettings.Kommunikation.KWP.M300.SIDlist)
                    {
                        strTmpSIDList += str + ",";
                    }
                    if (strTmpSIDList != "")
                    {
                        strTmpSIDList = strTmpSIDList.Substring(0, strTmpSIDList.Length - 1);
                        strTmpSIDList = "|UPLOADSID=" + strTmpSIDList;
                        strRet += strTmpSIDList;
                    }
                    if (Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimingEnable)
                    {
                        strRet += "|P2MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.P2min.ToString();
                        strRet += "|P2MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.P2max.ToString();
                        strRet += "|P3MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.P3min.ToString();
                        strRet += "|P3MAX=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.P3max.ToString();
                        strRet += "|P4MIN=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.P4min.ToString();
                    }
                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimeoutServiceJob.ToString();
                    strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimeoutServiceUpload.ToString();
                    strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimeoutServiceDownload.ToString();
                    strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.KWP.M300.TimeoutServiceSingleRequest.ToString();
                    break;
                // These ISO 9141 types are built by GetECUObjectConnectionStringISO9141. Here they
                // only break, so this method returns "E300.1" for them.
                case ECUHardwareTyp.E2xx:
                    break;
                case ECUHardwareTyp.E200:
                    break;
                case ECUHardwareTyp.E200H4:
                    break;
                case ECUHardwareTyp.E200H5:
                    break;
                default:
				    break;
			    }
			    return strRet;
            }

            /// <summary>
            /// returns the comport connectionstring
            /// </summary>
            /// <param name="PreferedInterface">the prefered interface</param>
            /// <param name="E200RecoveryMode">boolean if we are in a E200 recovery mode</param>
            /// <returns>the comport connectionstring</returns>
			string GetComObjectConnectionStringISO9141(ComInterfaceTyp PreferedInterface, bool E200RecoveryMode)
			{
			    // Any exception while reading settings is logged and the bare "ISO_9141" header is
			    // returned. Every return path therefore starts with "ISO_9141".
			    try
			    {
				    string strRet = "ISO_9141";
				    // Fixed fields come first, in this order: TRACE, PROGRESS=1, E200RECOVERY,
				    // STATUS=1. The interface fields follow: RS232, SMARTCASE, BLUECOM and, when
				    // enabled, BLUECOM_USB.
				    if (Settings.Instance.AllSettings.Kommunikation.ActivateTrace)
					    strRet += "|TRACE=1";
				    else
					    strRet += "|TRACE=0";
				    strRet += "|PROGRESS=1";
				    if (E200RecoveryMode)
					    strRet += "|E200RECOVERY=1";
				    else
					    strRet += "|E200RECOVERY=0";
                    strRet += "|STATUS=1";
				    // With no preferred interface, each interface is switched on by its own
				    // setting, so several can be enabled at once. For example, RS232 enabled on
				    // port 3 with SmartCase and BlueCom off gives
				    // "...|RS232=3|SMARTCASE=0|BLUECOM=-1".
				    if (PreferedInterface == ComInterfaceTyp.Undefined)
				    {
					    // A value of -1 marks an interface as unused, and a configured port number
					    // marks it as in use.
					    if (Settings.Instance.AllSettings.Kommunikation.UseRS232Interface) 
						    strRet += ("|RS232=" + Settings.Instance.AllSettings.Kommunikation.ComPortRS232Interface.ToString());
					    else
						    strRet += "|RS232=-1";

					    if(Settings.Instance.AllSettings.Kommunikation.UseSmartCase)
						    strRet += "|SMARTCASE=1";
					    else
						    strRet += "|SMARTCASE=0";

					    if (Settings.Instance.AllSettings.Kommunikation.UseBlueComInterface)
					    {
						    // The AsUSB setting picks which configured port is sent and sets
						    // BLUECOM_USB to match. BLUECOM_USB is written only when BlueCom is
						    // enabled.
						    if (Settings.Instance.AllSettings.Kommunikation.UseBlueComInterfaceAsUSB)
							    strRet += ("|BLUECOM=" + Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceUSB.ToString() + "|BLUECOM_USB=1");
						    else
							    strRet += ("|BLUECOM=" + Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceRS.ToString() + "|BLUECOM_USB=0");
					    }
					    else
						    strRet += "|BLUECOM=-1";
				    }
				    else
				    {
					    // Only the preferred interface is enabled; RS232 still carries the
					    // configured port number.
					    if (PreferedInterface == ComInterfaceTyp.RS232) 
						    strRet += ("|RS232=" + Settings.Instance.AllSettings.Kommunikation.ComPortRS232Interface.ToString());
					    else
						    strRet += "|RS232=-1";

					    // SmartCase takes only a 1/0 flag and no port.
					    if (PreferedInterface == ComInterfaceTyp.SmartCase)
						    strRet += "|SMARTCASE=1";
					    else
						    strRet += "|SMARTCASE=0";

					    // When BlueCom is preferred, it is enabled even if UseBlueComInterface is
					    // off, and the port still comes from the AsUSB setting. A preferred value
					    // other than RS232, SmartCase or Bluecom disables all three interfaces.
					    if (PreferedInterface == ComInterfaceTyp.Bluecom)
					    {
						    if (Settings.Instance.AllSettings.Kommunikation.UseBlueComInterfaceAsUSB)
							    strRet += ("|BLUECOM=" + Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceUSB.ToString() + "|BLUECOM_USB=1");
						    else
							    strRet += ("|BLUECOM=" + Settings.Instance.AllSettings.Kommunikation.ComPortBlueComInterfaceRS.ToString() + "|BLUECOM_USB=0");
					    }
					    else
						    strRet += "|BLUECOM=-1";
				    }	
				    return strRet;
			    }
			    catch (Exception e)
			    {
				    // Logs before the Debug output, then falls back to the header alone, so the
				    // caller still gets a usable prefix.
				    objLogger.Log(e);
				    Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);
				    return "ISO_9141";
			    }
			}

            /// <summary>
            /// returns the comport connectionstring
            /// </summary>
            /// <param name="ecuTyp">the requested ecu type</param>
            /// <returns>the comport connectionstring</returns>
            string GetECUObjectConnectionStringISO9141(ECUHardwareTyp ecuTyp)
            {
                // Any type other than the three handled below returns "E2XX" with no fields.
                string strRet = "E2XX";
                switch (ecuTyp)
                {
                    // E200H4 and E200H5 differ only in their header. Both take their four timeouts
                    // from the single shared ISO9141 settings node, so they cannot be timed
                    // differently.
                    case ECUHardwareTyp.E200H4:
                        strRet = "E200H4|";
			            // The service flags are placed before the timeouts for the E200H types.
			            strRet += "SERVICESINGLEREQUEST=1|SERVICEUPLOAD=1|SERVICEDOWNLOAD=1";
	                    strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceJob.ToString();
                        strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceUpload.ToString();
                        strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceDownload.ToString();
                        strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceSingleRequest.ToString();
                        break;
                    case ECUHardwareTyp.E200H5:
				        strRet = "E200H5|";
				        strRet += "SERVICESINGLEREQUEST=1|SERVICEUPLOAD=1|SERVICEDOWNLOAD=1";
		                strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceJob.ToString();
                        strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceUpload.ToString();
                        strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceDownload.ToString();
                        strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceSingleRequest.ToString();
				        break;
                    case ECUHardwareTyp.E2xx:
                        // For E2xx, the timeouts come first and the three service flags are
                        // appended last, the reverse of the E200H order.
                        strRet = "E2XX|";
		                strRet += "|TIMEOUT_SERVICEJOB=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceJob.ToString();
                        strRet += "|TIMEOUT_SERVICEUPLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceUpload.ToString();
                        strRet += "|TIMEOUT_SERVICEDOWNLOAD=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceDownload.ToString();
                        strRet += "|TIMEOUT_SERVICESINGLEREQUEST=" + Settings.Instance.AllSettings.Kommunikation.ISO9141.TimeoutServiceSingleRequest.ToString();
                        strRet += "|SERVICESINGLEREQUEST=1|SERVICEUPLOAD=1|SERVICEDOWNLOAD=1";
                        break;
                    default:
                        break;
                }
                return strRet;
            }
		    #endregion

            #region mCommandInterface callbacks
            /// <summary>
            /// gets called on command interface progress
            /// </summary>
            /// <param name="iBlockId">the block id</param>
            /// <param name="iProgress">the progress value</param>
            /// <param name="strInfo">the info string</param>
            void mCommandInterface_IfmProgressMessage(short iBlockId, short iProgress, string strInfo)
            {
                // Only the info text reaches SendInfo; the block id and progress value are
                // ignored. For example, strInfo "Block 3" is sent as "Progress Info: Block 3".
                SendInfo("Progress Info: " + strInfo);
            }
            #endregion

            #region Internal StateChanges
            /// <summary>
            /// changes the communication to stop communication
            /// </summary>
            void StateChange_StopCom()
            {
                // Any exception during teardown sends the method to the system-error state.
                try
                {
                    // Publishes the busy state through the IstState property and OnStateChanged
                    // before teardown. The later assignments write the field objIstState directly
                    // and do not call OnStateChanged again here.
                    IstState = CommunicationState.BusyChangeCommunication;
                    OnStateChanged();
                    // A return of zero from DeleteECUandComObject counts as success. Any other
                    // code keeps the ids, counters and list as they were and records
                    // CommunicationError.
                    int iErrorCode = DeleteECUandComObject();
                    if (iErrorCode == 0)
                    {
                        // After a successful stop the state returns to Initialized, and the value
                        // -1 marks that no actual object and no com object are selected.
                        objIstState = CommunicationState.Initialized;
                        iActualObj = -1;
                        iCommObjId = -1;
                        iNrOfavailableECUobjects = 0;
                        iNrOfconnectedECUobjects = 0;
                        objECUlist = null;
                        // A fresh ECUinformation replaces the previous actual object so that stale
                        // data is not kept.
                        SetActualECUObject(new ECUinformation());
                        SendInfo(strInfo_StopCommunication);
                    }
                    else
                        objIstState = CommunicationState.CommunicationError;
                }
                catch (Exception e)
                {
					Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);
					objLogger.Log(e);
                    // StateChange_ToSystemError makes its own TriggerStateMachine call, and the
                    // call after this catch then runs as well.
                    StateChange_ToSystemError();
                }
                // Runs on every path once the state is updated, and passes no request data: nulls,
                // an empty string, -1, zeros, Unknown, Undefined and false.
                TriggerStateMachine(null, "", null, null, -1, 0, 0, UploadVariant.Unknown, ComInterfaceTyp.Undefined, false, -1, null);
            }

            /// <summary>
            /// changes the communication to the system error state
            /// </summary>
            void StateChange_ToSystemError()
            {
                // Sends the fatal-error info first, then applies the same reset as a successful
                // stop but with SystemError as the state. It does not try to delete the ECU or com
                // objects.
                SendInfo(strInfo_FatalError);
                objIstState = CommunicationState.SystemError;
                iActualObj = -1;
                iCommObjId = -1;
                iNrOfavailableECUobjects = 0;
                iNrOfconnectedECUobjects = 0;
                objECUlist = null;
                SetActualECUObject(new ECUinformation());
                // Called with the same empty arguments as after a stop.
                TriggerStateMachine(null, "", null, null, -1, 0, 0, UploadVariant.Unknown, ComInterfaceTyp.Undefined, false, -1, null);
            }
            #endregion

            /// <summary>
            /// Evaluates the result of an upload of E200 ECUs with the Recovery- or Failsafe-Events and returns the count of events the user may see
            /// </summary>
            /// <param name="result">the upload result</param>
            /// <returns>the number of events to care</returns>
            int GetNumberOfE200Errors(string result)
            {
                // Any failure returns Constants.i32NotAvailable, the same value returned for a
                // result that does not start with "FC". Failures include a string too short for
                // Substring, a bad hex field, or a record with fewer than two fields.
                try
                {
                    //Upload result in E200 Format beginning with FC
                    if (result.IndexOf("FC") == 0)
                    {
                        //Remove "FC"
                        result = result.Substring(2).Trim();
                        //Get length field which indicates the number of errors in diagnostic memory
                        string tmpString = result.Substring(0, 2);
                        int iErrors = 0;
                        // The converted count sets how many records the loop reads. It is taken
                        // from the first two characters after "FC" is removed.
                        iErrors = (int)Converter.sHex2UINT32(tmpString, Endian.big, false);
                        int iReturnCount = 0;
                        //For each error
                        for (int i = 0; i < iErrors; i++)
                        {
                            // Each record takes a 30-character slot starting at i*30 in the
                            // trimmed string, and 29 characters are read from it. For example,
                            // record 1 is Substring(30, 29). Slot 0 starts at offset 0, where the
                            // count field also sits.
                            tmpString = result.Substring(i * 30, 29).Trim();
                            string[] strErrorLines = new string[10];
                            //Split in lines
                            strErrorLines = tmpString.Trim().Split(' ');
                            // The second space-separated field of the record is parsed as the
                            // event location.
                            int ErrorLocation = Converter.strHex2Int32(strErrorLines[1], Endian.big);
                            // Priority defaults to 8 and becomes 1 or 2 when the location is in a
                            // priority list. The priority-2 check runs last, so it wins when a
                            // location is in both lists.
                            int iDebugOffset = 8;
                            // Find yields zero when nothing matches, so a location of 0 can never
                            // be classed as priority 1 or 2.
                            var prio1Found = E200Prio1Events.Find(prio => prio.Equals(ErrorLocation));
                            if (prio1Found != 0)
                                iDebugOffset = 1;
                            var prio2Found = E200Prio2Events.Find(prio => prio.Equals(ErrorLocation));
                            if (prio2Found != 0)
                                iDebugOffset = 2;
                            // Only events that CheckEventIsAllowedForUser accepts for this
                            // priority are counted.
                            if (CheckEventIsAllowedForUser(iDebugOffset))
                                iReturnCount++;
                        }
                        // The count can be lower than the number of records, and it is zero when
                        // the count field is zero.
                        return iReturnCount;
                    }
                    return Constants.i32NotAvailable;
                }
                catch (Exception e)
                {
					Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);
					objLogger.Log(e);
                    return Constants.i32NotAvailable;
                }
            }
        }
    }
}
