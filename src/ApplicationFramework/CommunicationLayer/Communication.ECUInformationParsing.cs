/*
 * Turns the pipe-separated key=value text reported for a control unit into fields of an
 * ECUinformation object, checks such text for a wanted bus address and hardware version, and
 * passes status, trace and information messages from the interface manager on to the host through
 * events. Both parsers split the text on '|', test every entry for known keys with Contains, take
 * the text after the first '=' and trim it, so a failure in one entry only sets that one field to
 * Constants.strNotAvailable. ToE200Number supplies the dotted layout shared by both parsers. A -1
 * status during upload, request or ready state leads to StopCom through a short BackgroundWorker
 * run, and OnStateChanged drops repeated events for the same ECU unless SendEvents is set. The
 * nested ManagedSink holds step counters, block ids, a Bluetooth event filter flag and the
 * BackgroundWorker passed to it.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Security;
#endregion

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    /// <summary>
    /// This class contains everything that is needed to connect. This class basically just configures the
    /// expanded CAN interface manager functionality.
    /// </summary>
    public partial class Communication
    {
        internal partial class internalCommunication : BaseClass
        {
            #region variables

            /// <summary>
            /// expanded can interface manager object
            /// </summary>
            private static InterfaceManagerV4Lib.CommandInterface mCommandInterface = null;

            /// <summary>
            /// singleton security authentification object
            /// </summary>
            private static SecurityManager objSecurity = null;
            #endregion


            #region sink class

            /// <summary>
            /// SINK class for internal communication interface manager object
            /// </summary>
            internal partial class ManagedSink : InterfaceManagerV4Lib._ICommandInterfaceEvents
            {
                #region methods

                #region ctor

                /// <summary>
                /// constructor of communication sink
                /// </summary>
                /// <param name="sender">backgroundworker</param>
                public ManagedSink(object sender)
                {
                    // The 'as' cast gives null instead of throwing when sender is not a
                    // BackgroundWorker, so worker can end up null even when no exception occurs.
                    try
                    {
                        worker = sender as BackgroundWorker;
                        // Both block ids begin at -1 and the E200 Bluetooth filter begins switched
                        // off, so every new sink starts from the same values no matter what an
                        // earlier sink was set to.
                        iOnlyBlockId = -1;
                        iOverwriteBlockId = -1;
                        bFilterE200BlueComEvent = false;

                    }
                    catch (Exception e)
                    {
                        // On failure the exception is logged through a newly created Logger and
                        // written to debug output, and worker is set to null so a failed
                        // construction leaves no worker attached.
                        VALLAREX.BasicApplicationLayer.IO.Logging.Logger Logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                        Logger.Log(e);
                        Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);
                        worker = null;
                    }
                }

                #endregion

                #region properties
                /// <summary>
                /// stores actual ECU information
                /// </summary>
                public ECUinformation ECUinformation
                {
                    // Plain pass-through to objActualECUInformation; it reads null until something
                    // is assigned, because the field has no initializer.
                    get { return objActualECUInformation; }
                    set { objActualECUInformation = value; }
                }

                /// <summary>
                /// Gets or sets the filter e200 blue com event.
                /// </summary>
                /// <value>The filter e200 blue com event, deletes events from an E200H4 with bluetooth connection.</value>
                public bool FilterE200BlueComEvent
                {
                    // Pass-through to bFilterE200BlueComEvent, which the constructor sets to
                    // false; nothing in this file reads it besides this getter.
                    get { return this.bFilterE200BlueComEvent; }
                    set { this.bFilterE200BlueComEvent = value; }
                }
                #endregion
                #endregion

                #region variables

                /// <summary>
                /// CurrentStep and NrOfSteps are plain progress counters without range checks: they
                /// accept any int, negative values included, and both start at 0.
                /// </summary>
                public int CurrentStep
                {
                    get { return this.iCurrentStep; }
                    set { this.iCurrentStep = value; }
                }
                public int NrOfSteps
                {
                    get { return this.iNrOFSteps; }
                    set { this.iNrOFSteps = value; }
                }
                /// <summary>
                /// Reads -1 until a caller sets another value, since the constructor gives the
                /// backing field that starting value.
                /// </summary>
                public int OverwriteBlockId
                {

                    get { return this.iOverwriteBlockId; }
                    set { this.iOverwriteBlockId = value; }
                }

                /// <summary>
                /// stores actual ECU information
                /// </summary>
                private ECUinformation objActualECUInformation;
                private int iCurrentStep;
                private int iNrOFSteps;
                private int iOnlyBlockId; //only used Block ID
                private int iOverwriteBlockId;
                private bool bFilterE200BlueComEvent;
                /// <summary>
                /// background worker the sink reports to
                /// </summary>
                public BackgroundWorker worker = null;
                #endregion
            }

            #endregion


            #region methods

            #region ECUinformation

            /// <summary>
            /// This method loads the information from a string into the object.
            /// </summary>
            /// <param name="infoObject">object which shall be connected with information</param>
            /// <param name="infoString">string with ecu information</param>
            /// <returns>completed ecuinformation</returns>
            private ECUinformation ParseECUInformation(ECUinformation infoObject, string infoString)
            {
                // result is the same object as infoObject, so the outer catch returns the object
                // with whatever fields were set before the failure rather than a fresh one; a null
                // infoString fails at Split and hands infoObject back unchanged.
                ECUinformation result = infoObject;
                try
                {
                    // Entries are split on '|'; the empty entry left by a trailing '|' contains
                    // none of the keys and is passed over.
                    string[] array = infoString.Split("|".ToCharArray());
                    // Each key test is a separate if using Contains, so one entry holding several
                    // key texts updates every matching field, and when a key appears in more than
                    // one entry the last one in the text decides the stored value.
                    foreach (string element in array)
                    {
                        #region information in list
                        // s0 is reset for every entry, so no value carries over from the previous
                        // entry.
                        string s0 = "";

                        if (element.Contains("OBJECTTYPE="))
                        {
                            #region objecttyp
                            try
                            {
                                // The value is everything after the first '='; for 'OBJECTTYPE=
                                // DIWA.5 ' the '=' sits at index 10, so iAnfang is 11, iLaenge
                                // covers the rest and Trim gives 'DIWA.5'.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge).Trim(); //kill=
                                // Exact, case-sensitive comparison; both 'VIAB' and 'VIABE' map to
                                // ProjectTyp.VIAB, and any other text, an empty value included,
                                // gives ProjectTyp.NONE.
                                if (s0 == "DIWA.5") infoObject.ProjektTyp = ProjectTyp.DIWA_5;
                                else if (s0 == "DIWA.5H") infoObject.ProjektTyp = ProjectTyp.DIWA_5H;
                                else if (s0 == "DIWA.3") infoObject.ProjektTyp = ProjectTyp.DIWA_3;
                                else if (s0 == "DIWAhybrid") infoObject.ProjektTyp = ProjectTyp.DIWAhybrid;
                                else if (s0 == "VIAB") infoObject.ProjektTyp = ProjectTyp.VIAB;
                                else if (s0 == "VIABE") infoObject.ProjektTyp = ProjectTyp.VIAB;
                                else infoObject.ProjektTyp = ProjectTyp.NONE;
                            }
                            catch (Exception exc)
                            {
                                // A failure in this entry only resets ProjektTyp to NONE; the loop
                                // carries on with the next entry.
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.ProjektTyp = ProjectTyp.NONE;
                            }
                            #endregion
                        }
                        if (element.Contains("SERIALNUMBER="))
                        {
                            #region serial
                            try
                            {
                                // Same slice as above: 'SERIALNUMBER=00154.523' has '=' at index
                                // 12, so iAnfang is 13 and Seriennummer becomes '00154.523'.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Seriennummer = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.Seriennummer = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("PRODUCTIONDATE="))
                        {
                            #region productiondate
                            try
                            {
                                // The production date is kept as trimmed text; no date parsing
                                // happens, so any format in the source text is accepted unchanged.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.ProductionDate = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                infoObject.ProductionDate = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("SOFTWARE="))
                        {
                            #region software
                            try
                            {
                                // Trimmed text is stored as it stands; the E200 parser below reads
                                // the software version from the differently named key
                                // SOFTWAREVERSION=.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Software = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                infoObject.Software = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("DATASET="))
                        {
                            #region dataset
                            try
                            {
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                // The plain trimmed value is stored first, so the field is filled
                                // for every hardware type before the E200 check below may replace
                                // it.
                                infoObject.Dataset = s0.Trim();

                                //E200 Dataset Number Format Change
                                if (infoObject.HardwareTyp == ECUHardwareTyp.E200 || infoObject.HardwareTyp == ECUHardwareTyp.E200H4 || infoObject.HardwareTyp == ECUHardwareTyp.E200H5)
                                {
                                    // Reformatting depends on HardwareTyp already being E200,
                                    // E200H4 or E200H5 on the incoming object; this parser never
                                    // sets HardwareTyp, so it must be set before the call.
                                    // Example: '12345678' is stored as '12.3456.78'.
                                    infoObject.Dataset = ToE200Number(s0.Trim());
                                }
                            }
                            catch (Exception exc)
                            {
                                infoObject.Dataset = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("HZN="))
                        {
                            #region hardwarenumber
                            try
                            {   /*this is a DIWA.2 or DIWA.3 HZN*/
                                // The HZN value is always passed through ToE200Number, whatever
                                // the hardware type; a value that is not exactly 8 characters
                                // after trimming is stored unchanged.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.HalbzeugNummerE200 = ToE200Number(s0.Trim());
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.HalbzeugNummerE200 = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("OEMID="))
                        {
                            #region oem
                            try
                            {
                                // The OEM id is stored as trimmed text; a failure sets it to
                                // Constants.strNotAvailable.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.OEM = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.OEM = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("LOADER"))
                        {
                            #region loader
                            try
                            {
                                // The key test has no '=', so when an entry holds no '=' at all
                                // IndexOf gives -1, iAnfang becomes 0 and the whole entry, for
                                // example 'LOADER', is stored as Loader.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Loader = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.Loader = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("HARDWAREID"))
                        {
                            #region sachnummer
                            try
                            {
                                // Also tested without '=' in the key; the trimmed text after the
                                // first '=' becomes Sachnummer.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Sachnummer = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.Sachnummer = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("TIM"))
                        {
                            #region tim
                            try
                            {
                                // The UDS path uses only the first 6 characters of the value and
                                // rebuilds them into a fixed pattern; SeriennummerUnit is cleared
                                // to an empty string instead of being derived.
                                if (infoObject.Protokoll == ComProtocolTyp.UDS)
                                {
                                    infoObject.SeriennummerUnit = "";
                                    // Replace puts a space where 'TIM=' was and Trim removes it
                                    // again; for 'TIM=ABCDEFGH' strTemp becomes 'ABCDEFGH', and
                                    // Substring then cuts it to 'ABCDEF'.
                                    string strTemp = element.Replace("TIM=", " ").Trim();
                                    strTemp = strTemp.Substring(0, 6);
                                    // Characters 1 to 3 and character 5 are kept: 'ABCDEF' gives
                                    // '000 BCD F - '. A value shorter than 6 characters makes
                                    // Substring throw, and the catch sets both TIM fields to
                                    // Constants.strNotAvailable.
                                    string strTemp2 = "000 " + strTemp.Substring(1, 3) + " " + strTemp.Substring(5, 1) + " - ";
                                    infoObject.TIMdata = strTemp2;

                                }
                                else
                                {
                                    // Other protocols keep the whole trimmed value and take
                                    // SeriennummerUnit from the text before the first space:
                                    // 'TIM=A1 B2' gives TIMdata 'A1 B2' and unit 'A1', while a
                                    // value with no space gives the same text for both.
                                    int iAnfang = element.IndexOf('=') + 1;
                                    int iLaenge = element.Length - iAnfang;
                                    s0 = element.Substring(iAnfang, iLaenge); //kill=
                                    infoObject.TIMdata = s0.Trim();
                                    string[] strArray = infoObject.TIMdata.Split(' ');
                                    if ((strArray != null) && (strArray.Length > 0))
                                    {
                                        infoObject.SeriennummerUnit = strArray[0].Trim();
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                // Both TIM fields are reset together, so after a failure neither
                                // one keeps a value from this entry.
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.TIMdata = Constants.strNotAvailable;
                                infoObject.SeriennummerUnit = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("SCSW"))
                        {
                            #region softwarecontrolsystem
                            try
                            {
                                // Any entry containing SCSW sets SCSoftware to the trimmed text
                                // after its first '='.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.SCSoftware = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.SCSoftware = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("INTERFACE"))
                        {
                            #region interface
                            try
                            {
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                // Interface is reset to Undefined first, so a value naming no
                                // known interface, such as 'UART1', ends as Undefined; the later
                                // checks override earlier ones, so a value holding both 'RS232'
                                // and 'BLUECOM' ends as Bluecom. Matching is case-sensitive, and
                                // 'Samtec' is tested in mixed case.
                                infoObject.Interface = ComInterfaceTyp.Undefined;
                                if (s0.Contains("RS232")) infoObject.Interface = ComInterfaceTyp.RS232;
                                if (s0.Contains("BLUECOM")) infoObject.Interface = ComInterfaceTyp.Bluecom;
                                if (s0.Contains("SMARTCASE")) infoObject.Interface = ComInterfaceTyp.SmartCase;
                                if (s0.Contains("Samtec")) infoObject.Interface = ComInterfaceTyp.Samtec;

                            }
                            catch (Exception exc)
                            {
                                infoObject.Interface = ComInterfaceTyp.Undefined;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }

                        #endregion
                    }
                    // Returns the same object that was passed in, now updated, so the caller may
                    // keep using either reference.
                    return infoObject;
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return result;
                }
            }
            /// <summary>
            /// This method loads the information from a string into the object.
            /// THis is a special temporarily hack for the E200 Steuerung (used with Diwa.3H4 system)
            /// </summary>
            /// <param name="infoObject">object which shall be connected with information</param>
            /// <param name="infoString">string with ecu information</param>
            /// <returns>completed ecuinformation</returns>
            private ECUinformation ParseECUInformation_E200Steuerung(ECUinformation infoObject, string infoString)
            {
                // As in ParseECUInformation, result refers to infoObject itself, so the outer
                // catch returns the partly filled object.
                ECUinformation result = infoObject;
                try
                {
                    // ProjektTyp is set before the text is split, so even a null infoString, which
                    // makes Split throw, leaves the object marked DIWA_3_E2.
                    infoObject.ProjektTyp = ProjectTyp.DIWA_3_E2;
                    string[] array = infoString.Split("|".ToCharArray());
                    foreach (string element in array)
                    {
                        #region information in list
                        string s0 = "";

                        if (element.Contains("SOFTWAREVERSION="))
                        {
                            #region software
                            try
                            {
                                // This text format names the software key SOFTWAREVERSION=; the
                                // trimmed value after the first '=' becomes Software.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Software = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.Software = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("SERIALNUMBER="))
                        {
                            #region serial
                            try
                            {
                                // Same key and slice as in ParseECUInformation:
                                // 'SERIALNUMBER=00154.523' gives '00154.523'.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Seriennummer = s0.Trim();
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.Seriennummer = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("SEMIFINISHED="))
                        {
                            #region hardwarenumber
                            try
                            {/*this is a DIWA.3H4 HZN*/
                                // s0 is passed untrimmed because ToE200Number trims it itself; an
                                // 8-character value such as '12345678' is stored as '12.3456.78'.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.HalbzeugNummerE200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.HalbzeugNummerE200 = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("ECUNUMBER="))
                        {
                            #region ecunumber
                            try
                            {/*this is a DIWA.3H4 "steuerungsnummer"*/
                                // Formatted the same way; a value of any other length is stored as
                                // its trimmed text.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.SteuerungNummerE200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                infoObject.SteuerungNummerE200 = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("DATASETACTUAL="))
                        {
                            #region dataset
                            try
                            {
                                // Unlike ParseECUInformation, the dataset here is always put in
                                // E200 layout, without looking at HardwareTyp.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.Dataset = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                infoObject.Dataset = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("DATASETHISTORY1="))
                        {
                            #region Dataset history 1
                            try
                            {
                                // The four history keys are handled alike, each into its own
                                // DataSetHistory field; a key missing from the text leaves that
                                // field as it was on the incoming object.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.DataSetHistory1E200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                infoObject.DataSetHistory1E200 = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("DATASETHISTORY2="))
                        {
                            #region Dataset history 2
                            try
                            {
                                // Second history slot; same slicing and formatting as the first.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.DataSetHistory2E200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                infoObject.DataSetHistory2E200 = Constants.strNotAvailable;
                            }
                            #endregion
                        }
                        if (element.Contains("DATASETHISTORY3="))
                        {
                            #region Dataset history 3
                            try
                            {
                                // Third history slot; a failure only affects DataSetHistory3E200.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.DataSetHistory3E200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                infoObject.DataSetHistory3E200 = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("DATASETHISTORY4="))
                        {
                            #region Dataset history 4
                            try
                            {
                                // Fourth history slot; a failure only affects DataSetHistory4E200.
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                infoObject.DataSetHistory4E200 = ToE200Number(s0);
                            }
                            catch (Exception exc)
                            {
                                infoObject.DataSetHistory4E200 = Constants.strNotAvailable;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }
                        if (element.Contains("INTERFACE"))
                        {
                            #region interface
                            try
                            {
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                // Same mapping as in ParseECUInformation but without the Samtec
                                // test, so a Samtec value ends as Undefined in this parser.
                                infoObject.Interface = ComInterfaceTyp.Undefined;
                                if (s0.Contains("RS232")) infoObject.Interface = ComInterfaceTyp.RS232;
                                if (s0.Contains("BLUECOM")) infoObject.Interface = ComInterfaceTyp.Bluecom;
                                if (s0.Contains("SMARTCASE")) infoObject.Interface = ComInterfaceTyp.SmartCase;
                            }
                            catch (Exception exc)
                            {
                                infoObject.Interface = ComInterfaceTyp.Undefined;
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                            }
                            #endregion
                        }

                        #endregion

                    }
                    // Returns the incoming object after all entries have been applied.
                    return infoObject;
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return result;
                }
            }
            #endregion ECUinformation

            #region Check for ECU in list
            /// <summary>
            /// This method gets information about hardware types and can be used to provide additional information.
            /// Checks if adress of ecu is in list, also part number.
            /// </summary>
            /// <param name="KWPAdr">address of the sought ECU</param>
            /// <param name="hardwareTyp">hardware type of the sought ECU</param>
            /// <param name="strECUList">stored information from software</param>
            private bool CheckforECUinListInformation(int KWPAdr, ECUHardwareTyp hardwareTyp, string strECUList)     //VALLAREX 5.0.1
            {
                // The approach depends on hardwareTyp: E200H5 and E200H4 are decided only from
                // HARDWAREVERSION entries and ignore KWPAdr, while every other type needs one
                // indexed entry whose address and version both match. An exception not caught
                // inside, such as from a null strECUList, returns false.
                try
                {
                    if (hardwareTyp == ECUHardwareTyp.E200H5)
                    {
                        // Any entry whose text contains HARDWAREVERSION and 'H5', in key or value,
                        // sets the result; it never turns false again, so one H5 entry among
                        // several is enough.
                        string[] array = strECUList.Split("|".ToCharArray());
                        bool bResult = false;
                        foreach (string element in array)
                        {
                            #region information in list
                            string s0 = element.Trim();
                            if (s0.Contains("HARDWAREVERSION"))
                            {
                                if (s0.Contains("H5")) bResult = true;
                            }
                            #endregion
                        }

                        return bResult;
                    }
                    else if (hardwareTyp == ECUHardwareTyp.E200H4)
                    {
                        string[] array = strECUList.Split("|".ToCharArray());
                        bool bResult = false;
                        foreach (string element in array)
                        {
                            #region information in list
                            string s0 = element.Trim();
                            if (s0.Contains("HARDWAREVERSION"))
                            {
                                // An entry counts as H4 when it contains '0.0', or when it has
                                // neither 'H5' nor 'Hx'; an empty version such as
                                // '1_HARDWAREVERSION=' therefore counts, and so does a named type
                                // like 'E300'.
                                if (s0.Contains("0.0")) bResult = true;
                                else if ((!s0.Contains("H5")) && (!s0.Contains("Hx"))) bResult = true;
                            }
                            #endregion
                        }

                        return bResult;
                    }
                    else
                    {
                        // NOE gives how many indexed entries to examine; if it is missing or not a
                        // number, the count is 0 and the method returns false without looking at
                        // any address.
                        string[] array = strECUList.Split("|".ToCharArray());
                        int iAnzahlECUs = 0;
                        foreach (string element in array)
                        {
                            #region information in list
                            if (element.Contains("NOE="))
                            {
                                try
                                {
                                    string s0 = "";
                                    int iAnfang = element.IndexOf('=') + 1;
                                    int iLaenge = element.Length - iAnfang;
                                    s0 = element.Substring(iAnfang, iLaenge); //kill=
                                    s0 = s0.Trim();
                                    // Convert.ToInt32 throws on non-numeric text such as 'two',
                                    // which the catch below turns into a count of 0.
                                    iAnzahlECUs = Convert.ToInt32(s0);
                                }
                                catch (Exception exc)
                                {
                                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                    objLogger.Log(exc);
                                    iAnzahlECUs = 0;
                                }
                            }

                            #endregion
                        }
                        string strAdr = "";
                        // The address text is built to match the list format: KWPAdr 43 gives
                        // '0x2Bh', and X2 pads to two upper-case hex digits, so 5 gives '0x05h'.
                        strAdr = "0x" + KWPAdr.ToString("X2") + "h";

                        string strHardwareVersion = "";
                        // Maps the type to the exact text expected after N_HARDWAREVERSION=; a
                        // type not listed keeps an empty string, which matches only entries whose
                        // version value is empty.
                        switch (hardwareTyp)
                        {
                            case ECUHardwareTyp.E300:
                                strHardwareVersion = "E300";
                                break;
                            case ECUHardwareTyp.E300_1:
                                strHardwareVersion = "E300.1";
                                break;
                            case ECUHardwareTyp.E300_2:
                                strHardwareVersion = "E300.2";
                                break;
                            case ECUHardwareTyp.E305:
                                strHardwareVersion = "E305";
                                break;
                            case ECUHardwareTyp.E310:
                                strHardwareVersion = "E310";
                                break;
                            case ECUHardwareTyp.M300:
                                strHardwareVersion = "M300";
                                break;
                            case ECUHardwareTyp.E200H5:
                                strHardwareVersion = "H5";
                                break;
                            case ECUHardwareTyp.E200H4:
                                strHardwareVersion = "";
                                break;
                            default:
                                break;
                        }

                        bool bResult = false;
                        // Each index from 0 to NOE-1 is checked on its own by rescanning the whole
                        // array: both flags reset per index, and bResult turns true when one index
                        // has both the wanted address and version. Example:
                        // '0_HARDWAREVERSION=E300|0_ECU=0x2Bh' with KWPAdr 43 and type E300
                        // matches at index 0.
                        for (int i = 0; i < iAnzahlECUs; i++)
                        {
                            bool bHardwareTypResult = false;
                            bool bAdrResult = false;
                            foreach (string element in array)
                            {
                                //"0_HARDWAREVERSION="
                                if (element.Contains(i.ToString() + "_ECU="))
                                {
                                    try
                                    {
                                        // The trimmed value must equal strAdr exactly, case
                                        // included, so '0x2bh' in the list would not match
                                        // '0x2Bh'.
                                        string s0 = "";
                                        int iAnfang = element.IndexOf('=') + 1;
                                        int iLaenge = element.Length - iAnfang;
                                        s0 = element.Substring(iAnfang, iLaenge); //kill=
                                        s0 = s0.Trim();
                                        if (s0 == strAdr) bAdrResult = true;
                                    }
                                    catch (Exception exc)
                                    {
                                        Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                        objLogger.Log(exc);
                                        bAdrResult = false;
                                    }
                                }
                                if (element.Contains(i.ToString() + "_HARDWAREVERSION="))
                                {
                                    try
                                    {
                                        // The version comparison is exact and case-sensitive,
                                        // unlike the UDS check below, so 'E300' does not match
                                        // 'E300.1'.
                                        string s0 = "";
                                        int iAnfang = element.IndexOf('=') + 1;
                                        int iLaenge = element.Length - iAnfang;
                                        s0 = element.Substring(iAnfang, iLaenge); //kill=
                                        s0 = s0.Trim();
                                        if (s0 == strHardwareVersion) bHardwareTypResult = true;
                                    }
                                    catch (Exception exc)
                                    {
                                        Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                        objLogger.Log(exc);
                                        bHardwareTypResult = false;
                                    }
                                }
                            }
                            // The non-short-circuit & on two bools gives the same result as &&; a
                            // later index that does not match never clears bResult.
                            if (bHardwareTypResult & bAdrResult) bResult = true;
                        }
                        return bResult;
                    }
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return false;
                }
            }
            /// <summary>
            /// UDS check with no address test: the list is searched for any HARDWAREVERSION= entry,
            /// indexed or not, whose value equals or, ignoring case, contains the version text for
            /// hardwareTyp; a null list is caught and gives false.
            /// </summary>
            private bool CheckforECUinListInformationUDS(ECUHardwareTyp hardwareTyp, string strECUList)     //VALLAREX 5.0.1
            {
                try
                {
                    string[] array = strECUList.Split("|".ToCharArray());
                    // Same type-to-text mapping as in CheckforECUinListInformation; unlisted types
                    // keep an empty string.
                    string strHardwareVersion = "";
                    switch (hardwareTyp)
                    {
                        case ECUHardwareTyp.E300:
                            strHardwareVersion = "E300";
                            break;
                        case ECUHardwareTyp.E300_1:
                            strHardwareVersion = "E300.1";
                            break;
                        case ECUHardwareTyp.E300_2:
                            strHardwareVersion = "E300.2";
                            break;
                        case ECUHardwareTyp.E305:
                            strHardwareVersion = "E305";
                            break;
                        case ECUHardwareTyp.E310:
                            strHardwareVersion = "E310";
                            break;
                        case ECUHardwareTyp.M300:
                            strHardwareVersion = "M300";
                            break;
                        case ECUHardwareTyp.E200H5:
                            strHardwareVersion = "H5";
                            break;
                        case ECUHardwareTyp.E200H4:
                            strHardwareVersion = "";
                            break;
                        default:
                            break;
                    }
                    bool bHardwareResult = false;
                    foreach (string element in array)
                    {
                        //"0_HARDWAREVERSION="
                        if (element.Contains("HARDWAREVERSION="))
                        {
                            try
                            {
                                string s0 = "";
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill=
                                s0 = s0.Trim();
                                // Contains with an empty string is always true, so for E200H4 or
                                // an unlisted type any HARDWAREVERSION= entry gives true; for E300
                                // a value such as 'e300.1' also matches through the
                                // case-insensitive test.
                                if (s0 == strHardwareVersion) bHardwareResult = true;
                                else if (s0.ToLower().Contains(strHardwareVersion.ToLower())) bHardwareResult = true;
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                bHardwareResult = false;
                            }
                        }
                    }
                    // Once set, bHardwareResult is never cleared by a later non-matching entry, so
                    // one match anywhere is enough.
                    return bHardwareResult;
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return false;
                }
            }
            /// <summary>
            /// Returns the address of the ECU found in the ecu-information.
            /// </summary>
            /// <param name="strECUList">Stored information from software</param>
            private int GetHardwareAdr(string strECUList)     //VALLAREX 5.0.1
            {
                try
                { //"NOE=2|0_HARDWAREVERSION=H5|0_ECU=0x2Bh|1_HARDWAREVERSION=|1_ECU=0x46h|
                    //SOFTWAREVERSION=3.0.4H.20090403H5|SERIALNUMBER=00154.523|TIM=00001.C.002010|INTERFACE=UART1|CANBUSSPEED=500|"
                    string[] array = strECUList.Split("|".ToCharArray());
                    // Every entry containing '_ECU=' overwrites strAdr, so the last one wins: for
                    // the sample above the result comes from '1_ECU=0x46h', not from
                    // '0_ECU=0x2Bh'.
                    string strAdr = "";
                    foreach (string element in array)
                    {
                        if (element.Contains("_ECU="))
                        {
                            try
                            {   //"0_ECU=0x2Bh"
                                string s0 = "";
                                int iAnfang = element.IndexOf('=') + 1;
                                int iLaenge = element.Length - iAnfang;
                                s0 = element.Substring(iAnfang, iLaenge); //kill =
                                s0 = s0.Trim();
                                strAdr = s0;
                            }
                            catch (Exception exc)
                            {
                                Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                                objLogger.Log(exc);
                                strAdr = "";
                            }
                        }
                    }
                    int iAdr = 0;
                    // Conversion is left to Converter.strHex2Int32 with big-endian order; when no
                    // '_ECU=' entry exists the empty string is passed on, and an exception from
                    // the conversion or the split returns Constants.i32NotAvailable.
                    iAdr = Converter.strHex2Int32(strAdr, Endian.big);
                    return iAdr;
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return Constants.i32NotAvailable;
                }
            }

            /// <summary>
            /// Converts a part number into "E200 firm"-Format (first 2 characters, punkt, second 4 characters, punkt, remaining 2 characters)
            /// </summary>
            private string ToE200Number(string number)
            {
                // strSaveNumber keeps the untrimmed input so the catch can hand it back as
                // received; a null number makes Trim throw, and the method then returns null.
                string strSaveNumber = number;
                try
                {
                    number = number.Trim();
                    // Only values of exactly 8 characters after trimming are reformatted; anything
                    // else is returned trimmed.
                    if (number.Length != 8)
                    {
                        return number;
                    }

                    // '12345678' becomes '12' + '.' + '3456' + '.' + '78' = '12.3456.78', so a
                    // reformatted result is always 10 characters long.
                    return (number.Substring(0, 2) + "." + number.Substring(2, 4) + "." + number.Substring(6, 2));
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                    return strSaveNumber;
                }
            }
            #endregion Check for ECU in list

            #region properties

            /// <summary>
            /// writing the stored ECU information
            /// only used internally
            /// </summary>
            /// <param name="value">ecuinformation</param>
            private void SetActualECUObject(ECUinformation value)
            {
                // Writes the same field as the ActualECU setter and, like it, raises no state
                // event.
                objActualECU = value;
            }

            /// <summary>
            /// returns the stored list with the found ECUs
            /// </summary>
            public List<ECUinformation> ECUlist
            {
                // Returns the stored list object itself, not a copy, so a caller that changes it
                // changes the list this class reports in its events.
                get { return objECUlist; }
            }

            /// <summary>
            /// returns the amount of found ecus that got information and a connection
            /// </summary>
            public int NrOfavailableECUobjects
            {
                // Has no setter, so callers can only read the count.
                get { return iNrOfavailableECUobjects; }
            }

            /// <summary>
            /// reading/writing the actual ECU informations
            /// </summary>
            public ECUinformation ActualECU
            {
                // Setting ActualECU raises no event; OnStateChanged later compares it with
                // objLastECU to decide whether a state event is a repeat.
                get { return objActualECU; }
                set { objActualECU = value; }
            }

            /// <summary>
            /// reading/writing the status of grant
            /// </summary>
            public CommunicationState IstState
            {
                // The setter only stores the value; the status handler and OnStateChanged read it
                // to decide whether to stop the communication and whether to report.
                get { return objIstState; }
                set { objIstState = value; }
            }

            #endregion

            #region Communication event handling

            /// <summary>
            /// This event is fired when the expanded CAN interface manager send a trace message.
            /// </summary>
            /// <param name="lTraceId">trace id</param>
            /// <param name="strTrace">trace text</param>
            private void mCommandInterface_IfmTraceMessage(int lTraceId, string strTrace)
            {
                try
                {
                    // Each trace message is wrapped and forwarded at once; an exception from a
                    // subscriber is only logged and does not reach the interface manager.
                    OnTraceChanged(new TraceEventArgs(new CommunicationTrace(lTraceId, strTrace)));
                }
                catch (Exception exc)
                {
                    objLogger.Log(exc);
                }
            }

            /// <summary>
            /// This event is fired when the expanded CAN interface manager send a status message.
            /// A communication error stops the communication.
            /// </summary>
            /// <param name="lStatus">status code</param>
            /// <param name="strStatus">status text</param>
            private void mCommandInterface_IfmStatusMessage(int lStatus, string strStatus)
            {
                try
                {
                    // Only status -1 is acted on, and only while uploading, sending a request or
                    // ready; in any other state the message is ignored.
                    if (lStatus == -1)
                    {
                        if (objIstState == CommunicationState.BusyDoUpload || objIstState == CommunicationState.BusySendRequest || objIstState == CommunicationState.CommunicationReady)
                        {
                            SendInfo("Communication Error stop received!");
                            //this message must be handled in a different thread. otherwise
                            //it will lead to a deadlock.
                            if (StatusMessageEntkoppler == null)
                            {
                                // The worker is created and its handlers wired only on the first
                                // qualifying stop; later stops reuse it, so the handlers are never
                                // attached twice.
                                StatusMessageEntkoppler = new BackgroundWorker();
                                StatusMessageEntkoppler.DoWork += new DoWorkEventHandler(StatusMessageEntkoppler_DoWork);
                                StatusMessageEntkoppler.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StatusMessageEntkoppler_RunWorkerCompleted);
                            }
                            // IsBusy drops a further -1 that arrives while the short run is still
                            // pending, so a burst of error messages leads to one StopCom call per
                            // run.
                            if (!StatusMessageEntkoppler.IsBusy) StatusMessageEntkoppler.RunWorkerAsync();
                        }
                    }
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    objLogger.Log(exc);
                }
            }

            private void StatusMessageEntkoppler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // BackgroundWorker raises this on the synchronization context captured at
                // RunWorkerAsync when there is one, otherwise on a pool thread, so StopCom runs
                // outside the status message callback.
                this.StopCom();
            }

            private void StatusMessageEntkoppler_DoWork(object sender, DoWorkEventArgs e)
            {
                // The worker does nothing but this short pause; the stop itself is done in the
                // completed handler.
                Thread.Sleep(20);
            }

            /// <summary>
            /// passes the communication state to the host application.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void watchdogTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
            {
                // Unlike OnStateChanged, no repeat filter and no try/catch apply: a state event
                // goes out on each timer tick, and an exception from a subscriber is not caught in
                // this method.
                StateEventArgs eventDoc = new StateEventArgs(this.IstState, objProtocol, iNrOfconnectedECUobjects, iNrOfavailableECUobjects, objActualECU, objECUlist);
                if (CommunicationStateChanged != null) CommunicationStateChanged(this, eventDoc);
            }

            /// <summary>
            /// passes the communication state to the host application.
            /// </summary>
            protected virtual void OnStateChanged()
            {
                try
                {
                    // The args capture state, protocol, both ECU counts, the actual ECU and the
                    // list at this moment. An event is held back only when a last ECU exists,
                    // equals the actual ECU by ==, and the state is none of SystemError,
                    // CommunicationError or DiagnosisReady; SendEvents true always sends.
                    StateEventArgs eventDoc = new StateEventArgs(this.IstState, objProtocol,
                        iNrOfconnectedECUobjects, iNrOfavailableECUobjects, objActualECU, objECUlist);
                    //delete double ecu events
                    if (!(objLastECU != null
                        && objLastECU == objActualECU
                        && IstState != CommunicationState.SystemError
                        && IstState != CommunicationState.CommunicationError
                        && IstState != CommunicationState.DiagnosisReady) || this.SendEvents)
                    {
                        if (CommunicationStateChanged != null)
                        {
                            CommunicationStateChanged(this, eventDoc);
                            // objLastECU is updated only when a subscriber received the event, so
                            // with no subscriber the next call still compares against the earlier
                            // ECU.
                            this.objLastECU = objActualECU;
                        }
                    }

                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    this.objLogger.Log(exc);
                }
            }

            protected virtual void OnTraceChanged(TraceEventArgs e)
            {
                try
                {
                    // Does nothing when no handler is attached; an exception from a handler is
                    // logged and not rethrown.
                    if (CommunicationTraceChanged != null)
                    {
                        CommunicationTraceChanged(this, e);
                    }
                }
                catch (Exception exc)
                {
                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    this.objLogger.Log(exc);
                }
            }

            protected virtual void SendInfo(string information)
            {
                try
                {
                    // The message always goes to debug output, while the event is raised only when
                    // SendEvents is true and a handler is attached.
                    Debug.WriteLine(information);
                    if (this.SendEvents)
                    {
                        if (CommunicationInformationChanged != null)
                        {
                            CommunicationInformationChanged(this, new InformationEventArgs(information));
                        }

                    }
                }
                catch (Exception exc)
                {

                    Debug.WriteLine("Exception in Communication Class: " + exc.Message + " in: " + exc.Source);
                    this.objLogger.Log(exc);
                }
            }
            #endregion

            #region V4 helper methods
            /// <summary>
            /// Converts a start address into a hex string.
            /// </summary>
            /// <param name="startAdr">the startadress</param>
            /// <returns>StartadressAsHex</returns>
            private string Int32ToHexStringAdr(int startAdr)
            {
                string strReturn = "";

                // Formatting is left to Converter.int2HexWithSpaceSeperator with a width argument
                // of 3 and big-endian order; its result is returned as given.
                strReturn = Converter.int2HexWithSpaceSeperator(startAdr, 3, Endian.big);
                return strReturn;
            }
            #endregion
        }
    }
    #endregion methods
}
