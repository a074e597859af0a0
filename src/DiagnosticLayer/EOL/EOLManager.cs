/*
 * Loads end-of-line parameter definitions from an XML file and decodes diagnostic responses into
 * parameter values, each with a state. GetEOLDefiniton and GetObservableEOLDefiniton find the
 * file, reading the program-data copy first and the program-files copy as a fallback. They read
 * each group and its parameters, turn the BYTE, BIT, TYP and SecureFunction texts into numbers and
 * flags, and keep only parameters that pass PlausiCheckEOLparameter. GetEOLData reloads that
 * definition and finds four responses per group (current, default, min, max) by request string. It
 * then runs GetEOLValue and GetParameterState on every parameter. The two list methods build the
 * same request keys with underscores instead of spaces.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EOL
{
    /// <summary>
    /// Declares only constants and no instance state, so each public call rereads and reparses the
    /// XML file from disk. Edits to the file therefore take effect on the next call. GetEOLData and
    /// the list methods each trigger their own load.
    /// </summary>
    public class EOLManager : BaseClass
    {
        #region Constants

        /// <summary>
        /// File name tried in the program-data directory first and in the program-files directory
        /// if absent there. Path.GetFileName returns it unchanged because it has no directory part.
        /// </summary>
        private const string cstrFilenameEOL = "DIWA5_EOL.xml";
        /// <summary>
        /// Root element, selected from the document with SelectSingleNode. If the document element
        /// has another name, that call returns null and the next SelectSingleNode throws, so the
        /// whole load ends in the outer catch.
        /// </summary>
        private const string cstrEOLdefTagTopHirarchie = "ZenririxDiagnosticToolsEOL";
        /// <summary>
        /// Child of the root that holds the config version and the software-version entries. Its
        /// absence makes the version read throw and the load return null.
        /// </summary>
        private const string cstrEOLdefTagfileInfo = "ConfigFileInformation";
        private const string cstrEOLdefTagVersion = "EOLConfigVersion";
        /// <summary>
        /// Selected with a Hardware attribute filter, E300.1 or E310 depending on the project type.
        /// Only the first matching element's text is used as ValidSoftwareVersion.
        /// </summary>
        private const string cstrEOLdefTagValidSoftware = "ValidToSoftwareVersion";
        private const string cstrEOLdefTagGroups = "EOLDefines";
        /// <summary>
        /// Each SID element under EOLDefines becomes one group. The ID, KommunikationLID,
        /// KommunikationDID and name children read for it must all exist, because a missing one
        /// throws outside the per-parameter try and aborts the whole load.
        /// </summary>
        private const string cstrEOLdefTagGroup = "SID";
        private const string cstrEOLdefTagGroup_ID = "ID";
        /// <summary>
        /// Trimmed into hexSID, which serves both as the key of the group in EOLData and as the
        /// second token of the KWP2000 request strings.
        /// </summary>
        private const string cstrEOLdefTagGroup_LID = "KommunikationLID";
        /// <summary>
        /// Trimmed into hexDID, the last part of the UDS request strings. It is read for every
        /// project type, so it must be present even when only KWP2000 requests are used.
        /// </summary>
        private const string cstrEOLdefTagGroup_DID = "KommunikationDID";
        private const string cstrEOLdefTagGroup_NameDE = "Name";
        private const string cstrEOLdefTagGroup_NameEN = "NameEN";
        private const string cstrEOLdefTagGroup_NameIT = "NameIT";
        private const string cstrEOLdefTagGroup_NameFR = "NameFR";
        private const string cstrEOLdefTagGroup_NameES = "NameES";
        private const string cstrEOLdefTagGroup_NameRU = "NameRU";
        private const string cstrEOLdefTagGroup_NamePL = "NamePL";
        private const string cstrEOLdefTagGroup_NameTR = "NameTR";
        /// <summary>
        /// Each EOLparameter element under a SID becomes one parameter. NAME, BIT, BYTE, UNIT,
        /// Resolution, TYP and SecureFunction are required. NAME2Report and EOLParameterDescription
        /// may be missing and then default to Constants.strNotAvailable.
        /// </summary>
        private const string cstrEOLdefTagParameters = "EOLparameter";
        private const string cstrEOLdefTagParameters_NAME = "NAME";
        /// <summary>
        /// BIT text: either empty, one number, or 'first,last'. It is converted into BitStart and
        /// BitLength; for example '2,3' gives start 2 and length 2.
        /// </summary>
        private const string cstrEOLdefTagParameters_BIT = "BIT";
        /// <summary>
        /// BYTE text: one number or 'first,last'. It is converted into ByteStart and ByteLength;
        /// for example '3,4' gives start 3 and length 2, and '5' gives start 5 and length 1.
        /// </summary>
        private const string cstrEOLdefTagParameters_BYTE = "BYTE";
        private const string cstrEOLdefTagParameters_UNIT = "UNIT";
        private const string cstrEOLdefTagParameters_Resolution = "Resolution";
        /// <summary>
        /// Type code matched case-sensitively by ConvertStringToType against UC, SC, US, SS, BIN
        /// and COD. Anything else becomes UNKNOWN and fails the plausibility check.
        /// </summary>
        private const string cstrEOLdefTagParameters_TYP = "TYP";
        /// <summary>
        /// Only the exact text '0' reads as false. Any other text, including an empty element,
        /// marks the parameter as a secure function.
        /// </summary>
        private const string cstrEOLdefTagParameters_SecureFunction = "SecureFunction";
        private const string cstrEOLdefTagParameters_ReportName = "NAME2Report";
        /// <summary>
        /// Optional wrapper holding DescriptionDE and DescriptionEN. A missing wrapper or a missing
        /// child leaves that description as Constants.strNotAvailable.
        /// </summary>
        private const string cstrEOLdefTagParameters_Description = "EOLParameterDescription";
        private const string cstrEOLdefTagParameters_DescriptionDE = "DescriptionDE";
        private const string cstrEOLdefTagParameters_DescriptionEN = "DescriptionEN";
        #endregion

        /// <summary>
        /// Function reads the lid data form given list and return structure with parameter values.
        /// If lid resultset not available then the default data structure will be returned.
        /// </summary>
        /// <param name="lidData">List with lid result sets</param>
        public EOLConfiguration GetEOLData(List<ECUFile.SubClasses.LID_SID_DataValue> lidData, ProjectTyp projectTyp)
        {
            // An exception that escapes the per-group and per-parameter handling lands in the
            // final catch and returns an empty EOLConfiguration. One example is Substring on a
            // response shorter than two characters. Values already decoded for earlier groups are
            // discarded.
            try
            {
                // Reloads the definition from disk on every call, so the returned object is new
                // and belongs to the caller. Only the parameters that passed the plausibility
                // check are present to be filled.
                EOLConfiguration objEOL = GetEOLDefiniton(projectTyp);
                // Becomes true once any parameter in any group has a Value different from its
                // Default. It is never reset during the call, so one differing parameter is
                // enough.
                bool boolEOLisConfigured = false;

                // Null comes back for a project type other than DIWA_3, DIWA_5 or DIWA_6, or when
                // loading threw. In either case the caller receives a fresh EOLConfiguration
                // instead of null.
                if (objEOL != null)
                {
                    // ConfigFileIsAvailable is set only after the file was found and fully parsed.
                    // Without it the method returns a fresh EOLConfiguration and ignores lidData
                    // entirely.
                    if (objEOL.ConfigFileIsAvailable)
                    {
                        foreach (string keyEOLgroup in objEOL.EOLData.Keys)
                        {
                            // KWP2000
                            string strLIDCurrent = "21" + " " + objEOL.EOLData[keyEOLgroup].hexSID;
                            // Example: hexSID '05' gives the requests '21 05', 'BA 05', 'BB 05'
                            // and 'BC 05'. Tokens are joined by single spaces because lidData is
                            // searched by exact string equality on Request.
                            string strLIDDefault = "BA" + " " + objEOL.EOLData[keyEOLgroup].hexSID;
                            string strLIDMin = "BB" + " " + objEOL.EOLData[keyEOLgroup].hexSID;
                            string strLIDMax = "BC" + " " + objEOL.EOLData[keyEOLgroup].hexSID;

                            // For DIWA_6 all four strings are replaced by UDS read requests built
                            // from hexDID. For example, hexDID '0A' gives '22 20 0A' for the
                            // current value up to '22 23 0A' for the max; the KWP2000 strings
                            // above are then unused.
                            if (projectTyp == ProjectTyp.DIWA_6)
                            {
                                // UDSonCAN
                                strLIDCurrent = "22" + " " + "20" + " " + objEOL.EOLData[keyEOLgroup].hexDID;
                                strLIDDefault = "22" + " " + "21" + " " + objEOL.EOLData[keyEOLgroup].hexDID;
                                strLIDMin = "22" + " " + "22" + " " + objEOL.EOLData[keyEOLgroup].hexDID;
                                strLIDMax = "22" + " " + "23" + " " + objEOL.EOLData[keyEOLgroup].hexDID;
                            }

                            // Null means the response was not found. All four must be found for
                            // the group to be decoded.
                            LID_SID_DataValue objRequestCurrentLID = null;
                            LID_SID_DataValue objRequestDefaultLID = null;
                            LID_SID_DataValue objRequestMinLID = null;
                            LID_SID_DataValue objRequestMaxLID = null;
                                                                                    
                            // List.Find returns the first entry whose Request equals the string,
                            // or null. If several entries share one request, only the first
                            // counts. A null lidData throws here and is logged, then handled like
                            // four missing entries.
                            try
                            {
                                objRequestCurrentLID = lidData.Find(delegate(LID_SID_DataValue LidValue) { return LidValue.Request == strLIDCurrent; });
                                objRequestDefaultLID = lidData.Find(delegate(LID_SID_DataValue LidValue) { return LidValue.Request == strLIDDefault; });
                                objRequestMinLID = lidData.Find(delegate(LID_SID_DataValue LidValue) { return LidValue.Request == strLIDMin; });
                                objRequestMaxLID = lidData.Find(delegate(LID_SID_DataValue LidValue) { return LidValue.Request == strLIDMax; });
                            }
                            catch (Exception cex) // maximum add to log
                            {
                                Logger cobjLogger = new Logger();
                                cobjLogger.Log(cex);

                                // Clearing all four after a failure sends the group into the
                                // IsAvailable = false branch below, instead of decoding partial
                                // results.
                                objRequestCurrentLID = null; objRequestDefaultLID = null; objRequestMinLID = null; objRequestMaxLID = null;
                            }
                            
                            // The group is decoded only when all four responses exist and each has
                            // ResponseTyp.PositiveResponse. Otherwise IsAvailable is false and its
                            // parameters keep the values the definition gave them.
                            if (objRequestCurrentLID != null && objRequestDefaultLID != null && objRequestDefaultLID != null && objRequestMinLID != null && objRequestMaxLID != null)
                            {
                                if (objRequestCurrentLID.ResponseTyp == ResponseTyp.PositiveResponse && objRequestDefaultLID.ResponseTyp == ResponseTyp.PositiveResponse && objRequestDefaultLID.ResponseTyp == ResponseTyp.PositiveResponse && objRequestMinLID.ResponseTyp == ResponseTyp.PositiveResponse && objRequestMaxLID.ResponseTyp == ResponseTyp.PositiveResponse)
                                {
                                    // WorkArround for UDSonCAN start
                                    if (projectTyp == ProjectTyp.DIWA_6)
                                    {
                                        // A UDS positive response to service 22 starts with 62.
                                        // Only the current response is tested, but Substring(2)
                                        // cuts the first two characters from all four and Trim
                                        // removes the following space. These objects belong to the
                                        // caller's lidData, so the list entries are changed in
                                        // place, and a later call over the same list sees the
                                        // shortened text.
                                        if (objRequestCurrentLID.Response.Trim().Substring(0, 2) == "62") // works if byte length ist right
                                        {
                                            objRequestCurrentLID.Response = objRequestCurrentLID.Response.Substring(2).Trim();
                                            objRequestDefaultLID.Response = objRequestDefaultLID.Response.Substring(2).Trim();
                                            objRequestMinLID.Response = objRequestMinLID.Response.Substring(2).Trim();
                                            objRequestMaxLID.Response = objRequestMaxLID.Response.Substring(2).Trim();
                                        }
                                    }
                                    // WorkArround for UDSonCAN end
                                    int i = 0;
                                    // i follows the foreach position so that each parameter can be
                                    // written back through the EOLParameters indexer. It is
                                    // incremented after the try/catch, so both the success and the
                                    // failure path advance it.
                                    foreach (EOLParameter objEOLparameter in objEOL.EOLData[keyEOLgroup].EOLParameters)
                                    {
                                        try
                                        {
                                            // The same Typ, ByteStart and BitStart slice is read
                                            // from each of the four responses, so a parameter's
                                            // current, default, min and max always come from the
                                            // same byte position. Example: UC at ByteStart 2 over
                                            // '61 05 00 1A' reads token index 3, '1A', giving 26.
                                            // A response too short for the position yields
                                            // Constants.i16Error rather than an exception.
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Value = GetEOLValue(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Byte, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteLength, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Bit, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitLength, objRequestCurrentLID.Response);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Default = GetEOLValue(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Byte, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteLength, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Bit, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitLength, objRequestDefaultLID.Response);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Min = GetEOLValue(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Byte, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteLength, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Bit, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitLength, objRequestMinLID.Response);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Max = GetEOLValue(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Byte, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].ByteLength, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Bit, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitStart, objEOL.EOLData[keyEOLgroup].EOLParameters[i].BitLength, objRequestMaxLID.Response);

                                            // States are derived from the decoded numbers alone.
                                            // For example, a UC Default of 255 gets NotAvailable
                                            // while the Value of the same parameter may still be
                                            // OK.
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].ValueState = GetParameterState(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Value);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].MinState = GetParameterState(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Min);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].MaxState = GetParameterState(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Max);
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].DefaultState = GetParameterState(objEOL.EOLData[keyEOLgroup].EOLParameters[i].Typ, objEOL.EOLData[keyEOLgroup].EOLParameters[i].Default);
                                            // Example: Value 26 with Default 20 sets the
                                            // configured flag; equal values leave the flag as it
                                            // was. Parameters that failed in the catch below never
                                            // reach this comparison.
                                            if (objEOL.EOLData[keyEOLgroup].EOLParameters[i].Value != objEOL.EOLData[keyEOLgroup].EOLParameters[i].Default) boolEOLisConfigured = true;

                                            // ParameterIsOK only records that no exception was
                                            // thrown. A response too short for the byte position
                                            // still gets true here, with Value set to
                                            // Constants.i16Error and ValueState
                                            // NotInSoftwareVersion.
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].ParameterIsOK = true;
                                        }
                                        catch (Exception exParseParameter)
                                        {
                                            Logger objLogger = new Logger();
                                            objLogger.Log(exParseParameter);
                                            // A parse failure in any one of the four responses
                                            // marks all four values of this parameter as not
                                            // available, for example a token that is not hex. The
                                            // other parameters of the group are still decoded.
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Value = Constants.i16NotAvailable;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Default = Constants.i16NotAvailable;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Min = Constants.i16NotAvailable;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].Max = Constants.i16NotAvailable;
                                            
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].ValueState = EOLparameterState.CouldNotRead;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].MinState = EOLparameterState.CouldNotRead;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].MaxState = EOLparameterState.CouldNotRead;
                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].DefaultState = EOLparameterState.CouldNotRead;

                                            objEOL.EOLData[keyEOLgroup].EOLParameters[i].ParameterIsOK = false;

                                        }
                                        i++;
                                    }
                                    // IsAvailable reflects only whether this group's four
                                    // responses were found and positive. It does not depend on
                                    // whether the single parameters decoded.
                                    objEOL.EOLData[keyEOLgroup].IsAvailable = true;
                                }
                                else
                                {
                                    objEOL.EOLData[keyEOLgroup].IsAvailable = false;

                                }
                            }
                            else
                            {
                                objEOL.EOLData[keyEOLgroup].IsAvailable = false;

                            }
                        }

                        // EOLisConfigured and DataIsOk are set only on this path. Every early
                        // return hands back a new EOLConfiguration with its constructor defaults.
                        objEOL.EOLisConfigured = boolEOLisConfigured;
                        objEOL.DataIsOk = true;

                        return objEOL;
                    }
                    else
                        return new EOLConfiguration();
                }
                else
                    return new EOLConfiguration();
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return new EOLConfiguration();
            }
        }

        /// <summary>
        /// Function reads the EOL definiton from XML document in separate object and returns this object.
        /// </summary>
        public EOLConfiguration GetEOLDefiniton(ProjectTyp projectTyp)
        {
            // A missing required element shows up as a NullReferenceException when InnerText is
            // read on a null node. Outside the per-parameter try, that reaches the final catch and
            // the method returns null, so every caller must handle null.
            try
            {
                EOLConfiguration objEOLconfig = new EOLConfiguration();

                // Both directories come from the FileNameMapping singleton. The program-data copy
                // takes precedence, and the program-files copy is used only when no file exists at
                // the first path.
                string strPathEOLFilesProgramFiles = FileNameMapping.Instance.PathEOLFilesProgramFiles;
                string strPathEOLFilesProgramData = FileNameMapping.Instance.PathEOLFilesProgramData;

                // DIWA_5, DIWA_3 and DIWA_6 share one file and one parse. The project type only
                // selects the hardware filter for the valid software version. Any other type
                // returns null without touching the disk.
                switch (projectTyp)
                {
                    case ProjectTyp.DIWA_5:
                    case ProjectTyp.DIWA_3:
                    case ProjectTyp.DIWA_6:

                        objEOLconfig.FilenameEOLConfig = Path.GetFileName(cstrFilenameEOL);
                        objEOLconfig.PathEOLConfig = strPathEOLFilesProgramData;
                        objEOLconfig.FullFilenameEOLConfig = Path.Combine(objEOLconfig.PathEOLConfig, objEOLconfig.FilenameEOLConfig);

                        if (File.Exists(objEOLconfig.FullFilenameEOLConfig) == false)
                        {
                            objEOLconfig.PathEOLConfig = strPathEOLFilesProgramFiles;
                            objEOLconfig.FullFilenameEOLConfig = Path.Combine(objEOLconfig.PathEOLConfig, objEOLconfig.FilenameEOLConfig);
                        }

                        #region load Array
                        // If neither file exists, the object is returned with only the file and
                        // path fields filled and without ConfigFileIsAvailable set here.
                        // GetEOLData treats that as having no definition.
                        if (File.Exists(objEOLconfig.FullFilenameEOLConfig))
                        {
                            XmlDocument objXMLDoc = new XmlDocument();
                            // A null resolver keeps XmlDocument from fetching external resources,
                            // such as a DTD or external entities, that the file refers to while it
                            // loads.
                            objXMLDoc.XmlResolver = null;
                            objXMLDoc.Load(objEOLconfig.FullFilenameEOLConfig);

                            XmlNode objXMLHirarchie = objXMLDoc.SelectSingleNode(cstrEOLdefTagTopHirarchie);
                            XmlNode objXMLfileInfo = objXMLHirarchie.SelectSingleNode(cstrEOLdefTagfileInfo);
                            XmlNode objXMLfileVersion = objXMLfileInfo.SelectSingleNode(cstrEOLdefTagVersion);
                            // The version text is taken as it stands, without trimming, unlike the
                            // group and parameter texts.
                            objEOLconfig.ConfigVersion = objXMLfileVersion.InnerText;

                            XmlNodeList objXMLgroupValueList;
                            XmlNodeList objXMLparameterValueList;

                            // A failure here is logged, and parsing goes on with
                            // ValidSoftwareVersion and EOLValidSoftwareSerialized left unset. A
                            // typical failure is no ValidToSoftwareVersion element with the
                            // matching Hardware attribute, so Item(0) returns null.
                            try
                            {
                                XmlNodeList objXMLvalidSW_E300 = null;
                                if (projectTyp == ProjectTyp.DIWA_5 || projectTyp == ProjectTyp.DIWA_6)
                                {
                                    // DIWA_5 and DIWA_6 read the E300.1 entry.
                                    // Helper.GetECUSoftwareVersionSerialized receives the hardware
                                    // name, a '-' and the version text, for example 'E300.1-'
                                    // followed by the version.
                                    objXMLvalidSW_E300 = objXMLfileInfo.SelectNodes(cstrEOLdefTagValidSoftware + " [@Hardware='E300.1']");
                                    objEOLconfig.ValidSoftwareVersion = objXMLvalidSW_E300.Item(0).InnerText;
                                    objEOLconfig.EOLValidSoftwareSerialized = Helper.GetECUSoftwareVersionSerialized("E300.1-" + objEOLconfig.ValidSoftwareVersion);
                                }
                                else
                                {
                                    // Every other type that reaches this point, which here means
                                    // DIWA_3, reads the E310 entry and prefixes 'E310-'.
                                    objXMLvalidSW_E300 = objXMLfileInfo.SelectNodes(cstrEOLdefTagValidSoftware + " [@Hardware='E310']");
                                    objEOLconfig.ValidSoftwareVersion = objXMLvalidSW_E300.Item(0).InnerText; 
                                    objEOLconfig.EOLValidSoftwareSerialized = Helper.GetECUSoftwareVersionSerialized("E310-" + objEOLconfig.ValidSoftwareVersion);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger objLogger = new Logger();
                                objLogger.Log(ex);
                            }

                            // objXMLfileInfo is reused for the EOLDefines node. If that node is
                            // absent, SelectNodes on null throws and the method returns null.
                            objXMLfileInfo = objXMLHirarchie.SelectSingleNode(cstrEOLdefTagGroups);
                            objXMLgroupValueList = objXMLfileInfo.SelectNodes(cstrEOLdefTagGroup);

                            foreach (XmlNode objXMLgroupValue in objXMLgroupValueList)
                            {
                                EOL.EOLGroup objEOLgroup = new EOL.EOLGroup();

                                // Convert.ToInt32 needs a decimal ID. A non-numeric ID, or any
                                // missing element in the lines below, throws outside the parameter
                                // try and aborts the whole load, not just this group.
                                objEOLgroup.ID = Convert.ToInt32(objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_ID).InnerText);
                                objEOLgroup.hexSID = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_LID).InnerText.Trim();
                                objEOLgroup.hexDID = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_DID).InnerText.Trim();                                    
                                // The German name goes into Name; the other languages get their
                                // own properties. All eight name elements are required by this
                                // method.
                                objEOLgroup.Name = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameDE).InnerText;
                                objEOLgroup.NameEN = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameEN).InnerText;
                                objEOLgroup.NameIT = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameIT).InnerText;
                                objEOLgroup.NameFR = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameFR).InnerText;
                                objEOLgroup.NameES = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameES).InnerText;
                                objEOLgroup.NameRU = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameRU).InnerText;
                                objEOLgroup.NamePL = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NamePL).InnerText;
                                objEOLgroup.NameTR = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameTR).InnerText;

                                // Both flags start as Tristate.False, and nothing in this class
                                // changes them afterwards.
                                objEOLgroup.IsOverwriteSafe = Tristate.False;
                                objEOLgroup.IsReadOnly = Tristate.False;

                                // Parameters keep the document order of the EOLparameter elements.
                                // GetEOLData relies on that order only through its running index.
                                objXMLparameterValueList = objXMLgroupValue.SelectNodes(cstrEOLdefTagParameters);

                                foreach (XmlNode objXMLparameterValue in objXMLparameterValueList)
                                {
                                    // Each parameter has its own try, so a broken parameter is
                                    // logged and skipped while the rest of its group still loads.
                                    // This also covers a missing required element.
                                    try
                                    {
                                        EOL.EOLParameter objEOLparameter = new EOL.EOLParameter();

                                        // The seven required texts are trimmed. The conversions
                                        // below therefore see for example '3,4' and not ' 3,4 '.
                                        string strParameterName = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_NAME).InnerText.Trim();
                                        string strParameterBit = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_BIT).InnerText.Trim();
                                        string strParameterByte = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_BYTE).InnerText.Trim();
                                        string strParameterUnit = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_UNIT).InnerText.Trim();
                                        string strParameterResolution = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Resolution).InnerText.Trim();
                                        string strParameterTyp = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_TYP).InnerText.Trim();
                                        string strParameterSecureFunction = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_SecureFunction).InnerText.Trim();

                                        // 04.10.2016, additional info per parameter
                                        string strReportName = "";
                                        string strDescriptionDE = "";                                        
                                        string strDescriptionEN = "";

                                        try
                                        {
                                            XmlNode objXmlNodeTMP = null;
                                            
                                            // A missing NAME2Report gives
                                            // Constants.strNotAvailable instead of an exception,
                                            // so older files without it still load.
                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_ReportName);  // ==> <NAME2Report>K5_Prefill_Press_Threshold1M_End</NAME2Report>
                                            if (objXmlNodeTMP != null)
                                                strReportName = objXmlNodeTMP.InnerText.Trim();
                                            else
                                                strReportName = Constants.strNotAvailable;

                                            // The description wrapper is looked up separately for
                                            // DE and EN, because objXmlNodeTMP is overwritten with
                                            // the DE child once that child is found.
                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Description); // ==> <EOLParameterDescription>

                                            if (objXmlNodeTMP != null)
                                            {
                                                objXmlNodeTMP = objXmlNodeTMP.SelectSingleNode(cstrEOLdefTagParameters_DescriptionDE);
                                                if (objXmlNodeTMP != null)
                                                    strDescriptionDE = objXmlNodeTMP.InnerText.Trim();
                                                else
                                                    strDescriptionDE = Constants.strNotAvailable;
                                            }
                                            else
                                                strDescriptionDE = Constants.strNotAvailable;

                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Description); // ==> <EOLParameterDescription>
                                            
                                            if (objXmlNodeTMP != null)
                                            {
                                                objXmlNodeTMP = objXmlNodeTMP.SelectSingleNode(cstrEOLdefTagParameters_DescriptionEN); 
                                                if (objXmlNodeTMP != null)
                                                    strDescriptionEN = objXmlNodeTMP.InnerText.Trim();
                                                else
                                                    strDescriptionEN = Constants.strNotAvailable;
                                            }
                                            else
                                                strDescriptionEN = Constants.strNotAvailable;
                                        }

                                        catch (Exception exGetAdditionalInfo)
                                        {
                                            // Any failure while reading the optional texts resets
                                            // all three to Constants.strNotAvailable but keeps the
                                            // parameter.
                                            objLogger.Log(exGetAdditionalInfo);
                                            strReportName = Constants.strNotAvailable;
                                            strDescriptionDE = Constants.strNotAvailable;
                                            strDescriptionEN = Constants.strNotAvailable;
                                        }

                                        objEOLparameter.Name = strParameterName;
                                        objEOLparameter.Bit = strParameterBit;
                                        objEOLparameter.Byte = strParameterByte;
                                        objEOLparameter.Unit = strParameterUnit;
                                        objEOLparameter.Resolution = strParameterResolution;
                                        objEOLparameter.DesciptionDE = strDescriptionDE;
                                        objEOLparameter.DesciptionEN = strDescriptionEN;
                                        objEOLparameter.Report2Name = strReportName;                                    

                                        // The raw BYTE and BIT texts are stored before conversion,
                                        // because PlausiCheckEOLparameter checks both forms, for
                                        // example Byte '' together with ByteStart -1.
                                        objEOLparameter.Typ = ConvertStringToType(strParameterTyp);

                                        // Example: BYTE '3,4' gives ByteLength 2 and ByteStart 3.
                                        // BYTE '5' gives 1 and 5. An empty BYTE gives -1 for both.
                                        objEOLparameter.ByteLength = ConvertByteStringToByteLength(strParameterByte);
                                        objEOLparameter.ByteStart = ConvertByteStringToByteStart(strParameterByte);
                                        // Example: BIT '2,3' gives BitStart 2 and BitLength 2, the
                                        // form BIN needs. An empty BIT gives -1 for both, the form
                                        // every other type needs.
                                        objEOLparameter.BitLength = ConvertBitStringToBitLength(strParameterBit);
                                        objEOLparameter.BitStart = ConvertByteStringToBitStart(strParameterBit);
                                        objEOLparameter.ParameterIsSecureFunction = ConvertStringToBoolean(strParameterSecureFunction);

                                        // Only parameters that pass every plausibility rule enter
                                        // the group. A rejected one is dropped without any log
                                        // entry.
                                        if (PlausiCheckEOLparameter(objEOLparameter))// can create another exception
                                        {
                                            objEOLgroup.EOLParameters.Add(objEOLparameter);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger objLogger = new Logger();
                                        objLogger.Log(ex);
                                    }
                                }

                                // Groups are keyed by hexSID, and GetEOLData and both list methods
                                // iterate these keys. A group whose parameters were all rejected
                                // is still added and still queried.
                                objEOLconfig.EOLData.Add(objEOLgroup.hexSID, objEOLgroup);
                            }
                            // Set only after every group was parsed. Any abort before this point
                            // returns null from the outer catch instead.
                            objEOLconfig.ConfigFileIsAvailable = true;
                        }

                        #endregion                           

                        // For the three supported types the object is returned even when the file
                        // was missing; in that case only the path fields are set.
                        return objEOLconfig;

                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }

        }

        /// <summary>
        /// Function reads the EOL definiton from XML document in separate object and returns this object.
        /// </summary>
        public Observable.EOLConfiguration GetObservableEOLDefiniton(ProjectTyp projectTyp)
        {
            // Follows GetEOLDefiniton step by step but fills the Observable model types. The file
            // lookup, the fallback path, the error handling and the null returns are the same.
            try
            {
                Observable.EOLConfiguration objEOLconfig = new Observable.EOLConfiguration();

                string strPathEOLFilesProgramFiles = FileNameMapping.Instance.PathEOLFilesProgramFiles;
                string strPathEOLFilesProgramData = FileNameMapping.Instance.PathEOLFilesProgramData;

                switch (projectTyp)
                {
                    case ProjectTyp.DIWA_5:
                    case ProjectTyp.DIWA_3:
                    case ProjectTyp.DIWA_6:

                        objEOLconfig.FilenameEOLConfig = Path.GetFileName(cstrFilenameEOL);
                        objEOLconfig.PathEOLConfig = strPathEOLFilesProgramData;
                        objEOLconfig.FullFilenameEOLConfig = Path.Combine(objEOLconfig.PathEOLConfig, objEOLconfig.FilenameEOLConfig);

                        if (File.Exists(objEOLconfig.FullFilenameEOLConfig) == false)
                        {
                            objEOLconfig.PathEOLConfig = strPathEOLFilesProgramFiles;
                            objEOLconfig.FullFilenameEOLConfig = Path.Combine(objEOLconfig.PathEOLConfig, objEOLconfig.FilenameEOLConfig);
                        }

                        #region load Array
                        if (File.Exists(objEOLconfig.FullFilenameEOLConfig))
                        {
                            XmlDocument objXMLDoc = new XmlDocument();
                            objXMLDoc.XmlResolver = null;
                            objXMLDoc.Load(objEOLconfig.FullFilenameEOLConfig);

                            XmlNode objXMLHirarchie = objXMLDoc.SelectSingleNode(cstrEOLdefTagTopHirarchie);
                            XmlNode objXMLfileInfo = objXMLHirarchie.SelectSingleNode(cstrEOLdefTagfileInfo);
                            XmlNode objXMLfileVersion = objXMLfileInfo.SelectSingleNode(cstrEOLdefTagVersion);
                            objEOLconfig.ConfigVersion = objXMLfileVersion.InnerText;

                            XmlNodeList objXMLgroupValueList;
                            XmlNodeList objXMLparameterValueList;

                            try
                            {
                                XmlNodeList objXMLvalidSW_E300 = null;
                                // DIWA_5 and DIWA_6 read the E300.1 entry, and any other supported
                                // type reads E310, as in GetEOLDefiniton.
                                if (projectTyp == ProjectTyp.DIWA_5 || projectTyp == ProjectTyp.DIWA_6)
                                {
                                    objXMLvalidSW_E300 = objXMLfileInfo.SelectNodes(cstrEOLdefTagValidSoftware + " [@Hardware='E300.1']");
                                    objEOLconfig.ValidSoftwareVersion = objXMLvalidSW_E300.Item(0).InnerText;
                                    objEOLconfig.EOLValidSoftwareSerialized = Helper.GetECUSoftwareVersionSerialized("E300.1-" + objEOLconfig.ValidSoftwareVersion);
                                }
                                else
                                {
                                    objXMLvalidSW_E300 = objXMLfileInfo.SelectNodes(cstrEOLdefTagValidSoftware + " [@Hardware='E310']");
                                    objEOLconfig.ValidSoftwareVersion = objXMLvalidSW_E300.Item(0).InnerText;
                                    objEOLconfig.EOLValidSoftwareSerialized = Helper.GetECUSoftwareVersionSerialized("E310-" + objEOLconfig.ValidSoftwareVersion);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger objLogger = new Logger();
                                objLogger.Log(ex);
                            }

                            objXMLfileInfo = objXMLHirarchie.SelectSingleNode(cstrEOLdefTagGroups);
                            objXMLgroupValueList = objXMLfileInfo.SelectNodes(cstrEOLdefTagGroup);

                            foreach (XmlNode objXMLgroupValue in objXMLgroupValueList)
                            {
                                Observable.EOLgroup objEOLgroup = new Observable.EOLgroup();

                                // As in GetEOLDefiniton, the ID must be decimal, and a missing
                                // group element aborts the whole load with null.
                                objEOLgroup.ID = Convert.ToInt32(objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_ID).InnerText);
                                objEOLgroup.hexSID = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_LID).InnerText.Trim();
                                objEOLgroup.hexDID = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_DID).InnerText.Trim();
                                // Only the DE, EN, IT, ES and PL names are read here. A file
                                // missing FR, RU or TR names still loads through this method but
                                // fails in GetEOLDefiniton.
                                objEOLgroup.Name = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameDE).InnerText;
                                objEOLgroup.NameEN = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameEN).InnerText;
                                objEOLgroup.NameIT = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameIT).InnerText;
                                objEOLgroup.NameES = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NameES).InnerText;
                                objEOLgroup.NamePL = objXMLgroupValue.SelectSingleNode(cstrEOLdefTagGroup_NamePL).InnerText;

                                // Observable groups take plain booleans where EOLGroup uses
                                // Tristate.
                                objEOLgroup.IsOverwriteSafe = false;
                                objEOLgroup.IsReadOnly = false;

                                objXMLparameterValueList = objXMLgroupValue.SelectNodes(cstrEOLdefTagParameters);

                                foreach (XmlNode objXMLparameterValue in objXMLparameterValueList)
                                {
                                    // A broken parameter is logged and skipped while the group
                                    // keeps loading, the same rule as in the non-observable
                                    // loader.
                                    try
                                    {
                                        Observable.EOLParameter objEOLparameter = new Observable.EOLParameter();

                                        string strParameterName = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_NAME).InnerText.Trim();
                                        string strParameterBit = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_BIT).InnerText.Trim();
                                        string strParameterByte = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_BYTE).InnerText.Trim();
                                        string strParameterUnit = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_UNIT).InnerText.Trim();
                                        string strParameterResolution = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Resolution).InnerText.Trim();
                                        string strParameterTyp = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_TYP).InnerText.Trim();
                                        string strParameterSecureFunction = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_SecureFunction).InnerText.Trim();

                                        // 04.10.2016, additional info per parameter
                                        string strReportName = "";
                                        string strDescriptionDE = "";
                                        string strDescriptionEN = "";

                                        try
                                        {
                                            XmlNode objXmlNodeTMP = null;

                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_ReportName);  // ==> <NAME2Report>K5_Prefill_Press_Threshold1M_End</NAME2Report>
                                            if (objXmlNodeTMP != null)
                                                strReportName = objXmlNodeTMP.InnerText.Trim();
                                            else
                                                strReportName = Constants.strNotAvailable;

                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Description); // ==> <EOLParameterDescription>

                                            if (objXmlNodeTMP != null)
                                            {
                                                objXmlNodeTMP = objXmlNodeTMP.SelectSingleNode(cstrEOLdefTagParameters_DescriptionDE);
                                                if (objXmlNodeTMP != null)
                                                    strDescriptionDE = objXmlNodeTMP.InnerText.Trim();
                                                else
                                                    strDescriptionDE = Constants.strNotAvailable;
                                            }
                                            else
                                                strDescriptionDE = Constants.strNotAvailable;

                                            objXmlNodeTMP = objXMLparameterValue.SelectSingleNode(cstrEOLdefTagParameters_Description); // ==> <EOLParameterDescription>

                                            if (objXmlNodeTMP != null)
                                            {
                                                objXmlNodeTMP = objXmlNodeTMP.SelectSingleNode(cstrEOLdefTagParameters_DescriptionEN);
                                                if (objXmlNodeTMP != null)
                                                    strDescriptionEN = objXmlNodeTMP.InnerText.Trim();
                                                else
                                                    strDescriptionEN = Constants.strNotAvailable;
                                            }
                                            else
                                                strDescriptionEN = Constants.strNotAvailable;
                                        }

                                        catch (Exception exGetAdditionalInfo)
                                        {
                                            objLogger.Log(exGetAdditionalInfo);
                                            strReportName = Constants.strNotAvailable;
                                            strDescriptionDE = Constants.strNotAvailable;
                                            strDescriptionEN = Constants.strNotAvailable;
                                        }

                                        objEOLparameter.Name = strParameterName;
                                        objEOLparameter.Bit = strParameterBit;
                                        objEOLparameter.Byte = strParameterByte;
                                        objEOLparameter.Unit = strParameterUnit;
                                        objEOLparameter.Resolution = strParameterResolution;
                                        objEOLparameter.DesciptionDE = strDescriptionDE;
                                        objEOLparameter.DesciptionEN = strDescriptionEN;
                                        objEOLparameter.Report2Name = strReportName;

                                        objEOLparameter.Typ = ConvertStringToType(strParameterTyp);

                                        objEOLparameter.ByteLength = ConvertByteStringToByteLength(strParameterByte);
                                        objEOLparameter.ByteStart = ConvertByteStringToByteStart(strParameterByte);
                                        objEOLparameter.BitLength = ConvertBitStringToBitLength(strParameterBit);
                                        objEOLparameter.BitStart = ConvertByteStringToBitStart(strParameterBit);
                                        objEOLparameter.ParameterIsSecureFunction = ConvertStringToBoolean(strParameterSecureFunction);

                                        // Overload resolution picks the Observable.EOLParameter
                                        // version of PlausiCheckEOLparameter, whose rules match
                                        // the other overload.
                                        if (PlausiCheckEOLparameter(objEOLparameter))// can create another exception
                                        {
                                            objEOLgroup.EOLParameters.Add(objEOLparameter);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger objLogger = new Logger();
                                        objLogger.Log(ex);
                                    }
                                }

                                // The group is keyed by hexSID as in GetEOLDefiniton, so the same
                                // file yields the same keys in both models.
                                objEOLconfig.EOLData.Add(objEOLgroup.hexSID, objEOLgroup);
                            }
                            objEOLconfig.ConfigFileIsAvailable = true;
                        }

                        #endregion                           

                        return objEOLconfig;

                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }

        }

        /// <summary>
        /// Function reads the EOL definiton from XML document, creates the lidlist and return a list of strings.
        /// </summary>
        public List<string> GetEOL_KWP_SID_List()
        {
            // The definition is always read with DIWA_5, so the keys use the KWP2000 request bytes
            // and hexSID whatever project is active. A null definition throws on EOLData and
            // yields an empty list.
            try
            {
                List<string> lstLID = new List<string>();

                EOLConfiguration objEOL = GetEOLDefiniton(ProjectTyp.DIWA_5); // only KWP protocol solution
                foreach (string keyEOLgroup in objEOL.EOLData.Keys)
                {
                    // KWP
                    string strLIDCurrent = "21" + "_" + objEOL.EOLData[keyEOLgroup].hexSID;
                    // Example: hexSID '05' gives '21_05', 'BA_05', 'BB_05' and 'BC_05'. The
                    // underscore form differs from the space-separated requests that GetEOLData
                    // matches.
                    string strLIDDefault = "BA" + "_" + objEOL.EOLData[keyEOLgroup].hexSID;
                    string strLIDMin = "BB" + "_" + objEOL.EOLData[keyEOLgroup].hexSID;
                    string strLIDMax = "BC" + "_" + objEOL.EOLData[keyEOLgroup].hexSID;

                    // Four keys per group, always in the order current, default, min, max,
                    // following the iteration order of EOLData's keys.
                    lstLID.Add(strLIDCurrent);
                    lstLID.Add(strLIDDefault);
                    lstLID.Add(strLIDMin);
                    lstLID.Add(strLIDMax);
                }

                return lstLID;
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                // An empty list, not null, is returned after a failure, so callers can iterate the
                // result without checking it.
                return new List<string>();
            }
        }

        /// <summary>
        /// Function reads the EOL definiton from XML document, creates the lidlist and return a list of strings.
        /// </summary>
        public List<string> GetEOL_UDS_DID_List()
        {
            try
            {
                List<string> lstLID = new List<string>();

                // The definition is always read with DIWA_6. Only hexDID matters here, and it is
                // read for every project type.
                EOLConfiguration objEOL = GetEOLDefiniton(ProjectTyp.DIWA_6); // only UDSonCAN protocol solution
                foreach (string keyEOLgroup in objEOL.EOLData.Keys)
                {
                    // UDSonCAN
                    string strLIDCurrent = "22" + "_" + "20" + "_" + objEOL.EOLData[keyEOLgroup].hexDID;
                    // Example: hexDID '0A' gives '22_20_0A', '22_21_0A', '22_22_0A' and
                    // '22_23_0A'. The middle token is the only difference between the four keys.
                    string strLIDDefault = "22" + "_" + "21" + "_" + objEOL.EOLData[keyEOLgroup].hexDID;
                    string strLIDMin = "22" + "_" + "22" + "_" + objEOL.EOLData[keyEOLgroup].hexDID;
                    string strLIDMax = "22" + "_" + "23" + "_" + objEOL.EOLData[keyEOLgroup].hexDID;

                    lstLID.Add(strLIDCurrent);
                    lstLID.Add(strLIDDefault);
                    lstLID.Add(strLIDMin);
                    lstLID.Add(strLIDMax);
                }

                return lstLID;
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                return new List<string>();
            }
        }

        #region Extensions

        /// <summary>
        /// Decodes one parameter from a space-separated hex response. ByteStart n reads token n+1,
        /// and for US and SS also token n+2. If a needed token lies past the end, it returns
        /// Constants.i16Error. A token that is not valid hex throws, and GetEOLData catches that
        /// and marks all four values of the parameter as not readable.
        /// </summary>
        private int GetEOLValue(EOLparameterTyps Typ, string Byte, int ByteStart, int ByteLength, string Bit, int BitStart, int BitLength, string Response)
        {
            int intEOLValue = Constants.i16NotAvailable;
            int intEOLerror = Constants.i16Error;
            // Starts at the not-available value. A BIN parameter whose BitStart is not 0, 2, 4 or
            // 6 keeps it, and GetParameterState then reports CouldNotRead.
            int  intEOLbitBinary = intEOLValue;

            string strResponseHexByte = "";
            // Trim keeps leading or trailing spaces from creating empty tokens at the ends. Double
            // spaces inside the response would still create empty tokens and shift every position
            // after them.
            Response = Response.Trim();
            int intResponseHexValue;

            string[] strSplitResponse = new string[Response.Split(' ').Length];
            strSplitResponse = Response.Split(' ');
            // max is the token count; the highest index read must stay below it.
            int max = strSplitResponse.Length;

            switch (Typ)
            {
                case EOLparameterTyps.BIN:
                    // Example: with ByteStart 2, index 3 is read, so the response needs at least
                    // four tokens; otherwise the error value is returned.
                    if (ByteStart + 1 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1];
                        // Convert.ToInt32 with base 16 accepts upper- or lowercase hex such as
                        // '1A' or '1a'. The byte cast keeps the low eight bits of the result.
                        byte bytTmpByteResponse = (byte)Convert.ToInt32(strResponseHexByte, 16);

                        // Example: token 'B4' is 1011 0100. BitStart 2 masks it with 0x0C, leaving
                        // 0000 0100, and the shift by 2 gives 1. Only pairs starting at even bits
                        // are decoded, matching the two-bit BIT range that the plausibility check
                        // requires.
                        if (BitStart == 0)
                        {
                            intEOLbitBinary = bytTmpByteResponse & 0x03;// check definition mask (0x3 = bit 0-1)
                        }
                        else if (BitStart == 2)
                        {
                            intEOLbitBinary = (bytTmpByteResponse & 0x0C) >> 2;// check definition mask (0x0C = bit 2-3 (0000 1100))
                        }
                        else if (BitStart == 4)
                        {
                            intEOLbitBinary = (bytTmpByteResponse & 0x30) >> 4;// check definition mask (0x30 = bit 4-5 (0011 0000))
                        }
                        else if (BitStart == 6)
                        {
                            intEOLbitBinary = (bytTmpByteResponse & 0xC0) >> 6;// check definition mask (0xC0 = bit 6-7 (1100 0000))
                        }

                        intEOLValue = intEOLbitBinary;
                    }
                    else
                        return intEOLerror;
                    break;

                // COD and UC read one token as an unsigned value from 0 to 255, SC as a signed
                // one from -128 to 127 (SS likewise from two tokens).
                case EOLparameterTyps.COD:
                    if (ByteStart + 1 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1];

                        intResponseHexValue = Convert.ToInt32(strResponseHexByte, 16);
                        intEOLValue = intResponseHexValue;
                    }
                    else
                        return intEOLerror;
                    break;

                // Example: token 'FE' is 254 as unsigned and -2 after the sbyte cast. '7F' stays
                // 127, which GetParameterState reports as NotAvailable.
                case EOLparameterTyps.SC:
                    if (ByteStart + 1 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1];

                        intResponseHexValue = (sbyte)Convert.ToInt32(strResponseHexByte, 16);
                        intEOLValue = intResponseHexValue;
                    }
                    else
                        return intEOLerror;
                    break;

                // Example: ByteStart 1 over '61 05 FF 38' joins tokens 2 and 3 into 'FF38'. That
                // is 65336, or -200 after the short cast. The first token is the high byte.
                case EOLparameterTyps.SS:
                    if (ByteStart + 2 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1] + strSplitResponse[ByteStart + 2];

                        intResponseHexValue = (short)Convert.ToInt32(strResponseHexByte, 16);
                        intEOLValue = intResponseHexValue;
                    }
                    else
                        return intEOLerror;
                    break;

                // Example: token 'FA' gives 250, the top of UC's OK range; 'FE' gives 254,
                // reported as ErrorIndicator.
                case EOLparameterTyps.UC:
                    if (ByteStart + 1 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1];

                        intResponseHexValue = Convert.ToInt32(strResponseHexByte, 16);
                        intEOLValue = intResponseHexValue;
                    }
                    else
                        return intEOLerror;
                    break;

                // Example: '01' and 'F4' join into '01F4', which is 500. There is no cast, so the
                // result ranges from 0 to 65535.
                case EOLparameterTyps.US:
                     if (ByteStart + 2 < max)
                    {
                        strResponseHexByte = strSplitResponse[ByteStart + 1] + strSplitResponse[ByteStart + 2];

                        intResponseHexValue = Convert.ToInt32(strResponseHexByte, 16);
                        intEOLValue = intResponseHexValue;
                    }
                    else
                        return intEOLerror;
                    break;

                // UNKNOWN gives the error value directly, and GetParameterState maps it to
                // NotInSoftwareVersion.
                case EOLparameterTyps.UNKNOWN:
                    intEOLValue = intEOLerror;
                    break;
            }
            return intEOLValue;
        }

        /// <summary>
        /// Maps a decoded number to a state. The two sentinels from GetEOLValue are checked first.
        /// Each type then has an OK band, and for UC, US, SC and SS the top codes mean error
        /// indicator or not available. The gap between the OK band and those codes counts as out of
        /// range.
        /// </summary>
        private EOLparameterState GetParameterState(EOLparameterTyps Typ, int Value)
        {
            // 08.07.2015, introduced ranges

            EOLparameterState objTmpEOLstate = EOLparameterState.CouldNotRead;

            // The sentinels are tested before the type ranges, so a decode failure is never
            // classified as an ordinary value.
            if (Value == Constants.i16NotAvailable)
                return EOLparameterState.CouldNotRead;
            else if (Value == Constants.i16Error)
                return EOLparameterState.NotInSoftwareVersion;
            else
            {
                // A type with no case here, such as UNKNOWN, keeps the initial CouldNotRead.
                switch (Typ)
                {
                    case EOLparameterTyps.BIN:
                        // The value comes from a two-bit mask, so decoded BIN values are only 0 to
                        // 3, and the OutOfRange branch is reached only by other inputs.
                        if (Value == 0 || Value == 1) // (00) || (01)
                            objTmpEOLstate = EOLparameterState.OK;
                        else if (Value == 2) // (10) = Error indicator
                            objTmpEOLstate = EOLparameterState.ErrorIndicator;
                        else if (Value == 3) // (11) = Not Available
                            objTmpEOLstate = EOLparameterState.NotAvailable;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.COD:
                        // COD accepts every byte value, so it never reports ErrorIndicator or
                        // NotAvailable.
                        if ((0 <= Value) && (Value <= 255))
                            objTmpEOLstate = EOLparameterState.OK;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.SC:
                        // Example: -5 is OK, 124 is OutOfRange, 126 is ErrorIndicator and 127 is
                        // NotAvailable.
                        if ((-128 <= Value) && (Value <= 122))
                            objTmpEOLstate = EOLparameterState.OK;
                        else if (Value == 126) // 0x7E
                            objTmpEOLstate = EOLparameterState.ErrorIndicator;
                        else if (Value == 127) // 0x7F
                            objTmpEOLstate = EOLparameterState.NotAvailable;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.SS:
                        // 31487 is 0x7AFF, so 31488 to 32255 (0x7B00 to 0x7DFF) fall out of range.
                        // Example: -200 is OK and 32300 is ErrorIndicator.
                        if ((-32768 <= Value) && (Value <= 31487))
                            objTmpEOLstate = EOLparameterState.OK;
                        else if ((32256 <= Value) && (Value <= 32511)) // 0x7E00...0x7EFF
                            objTmpEOLstate = EOLparameterState.ErrorIndicator;
                        else if ((32512 <= Value) && (Value <= 32767)) // 0x7F00...0x7FFF
                            objTmpEOLstate = EOLparameterState.NotAvailable;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.UC:
                        // 251 to 253 lie between the OK band and the two reserved codes and are
                        // reported as OutOfRange.
                        if ((0 <= Value) && (Value <= 250))
                            objTmpEOLstate = EOLparameterState.OK;
                        else if (Value == 254)  // 0xFE
                            objTmpEOLstate = EOLparameterState.ErrorIndicator;
                        else if (Value == 255) // 0xFF
                            objTmpEOLstate = EOLparameterState.NotAvailable;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.US:
                        // 64255 is 0xFAFF, so 64256 to 65023 are out of range. Example: 500 is OK
                        // and 65300 is NotAvailable.
                        if ((0 <= Value) && (Value <= 64255))
                            objTmpEOLstate = EOLparameterState.OK;
                        else if ((65024 <= Value) && (Value <= 65279)) // 0xFE00...0xFEFF
                            objTmpEOLstate = EOLparameterState.ErrorIndicator;
                        else if ((65280 <= Value) && (Value <= 65535)) // 0xFF00...0xFFFF
                            objTmpEOLstate = EOLparameterState.NotAvailable;
                        else
                            objTmpEOLstate = EOLparameterState.OutOfRange;
                        break;
                }

                return objTmpEOLstate;
            }
        }

        #endregion

        #region Parameter plausibility, convert, references

        /// <summary>
        /// Exact, case-sensitive match on the trimmed TYP text. For example 'uc' or an empty
        /// element becomes UNKNOWN, which the plausibility check rejects.
        /// </summary>
        private EOLparameterTyps ConvertStringToType(string value)
        {
            try
            {
                switch (value)
                {
                    case "UC":
                        return EOLparameterTyps.UC;
                    case "SC":
                        return EOLparameterTyps.SC;
                    case "US":
                        return EOLparameterTyps.US;
                    case "SS":
                        return EOLparameterTyps.SS;
                    case "BIN":
                        return EOLparameterTyps.BIN;
                    case "COD":
                        return EOLparameterTyps.COD;
                    default:
                        return EOLparameterTyps.UNKNOWN;
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return EOLparameterTyps.UNKNOWN;
            }
        }

        /// <summary>
        /// Returns 1 for a single entry, second minus first plus one for two entries, and -1 for
        /// empty text, three or more entries, or a number that fails to parse. A single entry is
        /// not parsed here, so ConvertByteStringToByteStart is what catches a bad number.
        /// </summary>
        private int ConvertByteStringToByteLength(string value)
        {
            try
            {
                // 02.07.2015, Autoextract bits from byte and set individual range for bit definition

                if (value == "") return (-1);

                int tmpResult = value.Split(',').Length;

                if (tmpResult == 1) // [Byte]
                {
                    return 1;
                }
                else if (tmpResult == 2) // [Byte,Byte]
                {
                    // tmpResultEnd holds the first number and tmpResultStart the second. Example:
                    // '3,4' gives 4 - 3 + 1 = 2, while '4,3' gives 0.
                    int tmpResultEnd = Convert.ToInt32(value.Split(',')[0]);
                    int tmpResultStart = Convert.ToInt32(value.Split(',')[1]);

                    tmpResult = tmpResultStart - tmpResultEnd + 1;

                    return tmpResult;
                }
                else // error
                {
                    return (-1);
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return (-1);
            }
        }

        /// <summary>
        /// Takes the first comma-separated number, so '3' and '3,4' both give 3. Empty or
        /// unparseable text gives -1, which fails the ByteStart check.
        /// </summary>
        private int ConvertByteStringToByteStart(string value)
        {
            try
            {
                if (value == "" ) return (-1);

                int tmpResult = Convert.ToInt32(value.Split(',')[0]);

                return tmpResult;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return (-1);
            }
        }

        /// <summary>
        /// Same parse as ConvertByteStringToByteStart, applied to the BIT text: '6,7' gives 6 and
        /// an empty BIT gives -1. Types other than BIN rely on that -1.
        /// </summary>
        private int ConvertByteStringToBitStart(string value)
        {
            try
            {
                if (value == "") return (-1);

                int tmpResult = Convert.ToInt32(value.Split(',')[0]);

                return tmpResult;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return (-1);
            }
        }

        /// <summary>
        /// Example: '7' gives 1, '2,3' gives 2, and '0,7' gives 8, which the plausibility check
        /// rejects as greater than 7.
        /// </summary>
        private int ConvertBitStringToBitLength(string value)
        {
            try
            {
                if (value == "") return (-1);

                int tmpResult = value.Split(',').Length;// <BIT>7</BIT> oder <BIT>0,7</BIT>

                if (tmpResult == 1) // [Bit]
                {
                    return 1;
                }
                else if (tmpResult == 2) // [Bit,Bit]
                {
                    int tmpResultEnd = Convert.ToInt32(value.Split(',')[0]);
                    int tmpResultStart = Convert.ToInt32(value.Split(',')[1]);

                    tmpResult = tmpResultStart - tmpResultEnd + 1;

                    return tmpResult;
                }
                else // error
                {
                    return (-1);
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return (-1);
            }
        }

        /// <summary>
        /// Any text other than '0', including 'false' or an empty string, returns true.
        /// </summary>
        private bool ConvertStringToBoolean(string value)
        {
            if (value == "0")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns false if any rule fails. All rules run independently. General rules: BYTE
        /// present, ByteStart at least 1, BitLength at most 7, no BIT on multi-byte parameters.
        /// Type rules: UC, SC and COD need one byte and no BIT; US and SS need exactly two bytes
        /// and no BIT; BIN needs one byte and a two-bit BIT range. Example: US with BYTE '3,4' and
        /// an empty BIT passes.
        /// </summary>
        private bool PlausiCheckEOLparameter(EOLParameter value)
        {
            bool boolIsPlausible = true;

            string strError = "Error in definition: " + value.Name + Environment.NewLine;
            strError += "Check: ";

            if (value.Byte == "")
            {
                strError += "Byte: == null" + "   Value:" + value.Byte;
                boolIsPlausible = false;
            }

            // Rejects ByteStart 0 and the -1 from empty or unparseable BYTE. Because GetEOLValue
            // reads token ByteStart+1, the lowest accepted position reads token index 2.
            if (value.ByteStart <= 0)
            {
                strError += "StartByte: outerRange" + "   Value:" + value.Byte; // outerRange // not allowed
                boolIsPlausible = false;
            }

            // BitLength is last minus first plus one, so BIT '0,7' gives 8 and is rejected.
            if (value.BitLength > 7)
            {
                strError += "BitLength: outerRange" + "   Value:" + value.BitLength.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            // A byte range longer than one may not carry BIT information; all three BIT-derived
            // fields must be empty or -1.
            if (value.ByteLength > 1 && !(value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "BitByteLength: outerRange" + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            // A multi-bit range needs a valid BitStart and exactly one byte. Together with the
            // type rules below, this applies to BIN in practice.
            if (value.BitLength > 1 && (value.BitStart < 0 | value.ByteLength != 1))
            {
                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.UNKNOWN)
            {
                strError += "DataTyp: outerRange" + "   Value:" + value.Typ.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            // UC accepts only a single BYTE and an empty BIT. For example, BYTE '4' passes, while
            // BYTE '4,5' fails on ByteLength.
            if (value.Typ == EOLparameterTyps.UC && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";
                
                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.SC && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            // US needs a two-byte range such as '3,4', since GetEOLValue always joins two tokens
            // for it. A BYTE '3,5' gives length 3 and fails.
            if (value.Typ == EOLparameterTyps.US && !(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 2)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.SS && !(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 2)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            // Example: BIN with BYTE '4' and BIT '6,7' passes, and GetEOLValue then applies the
            // 0xC0 mask. BIT '6' gives BitLength 1 and fails.
            if (value.Typ == EOLparameterTyps.BIN && !(value.ByteLength == 1 && value.BitLength == 2 && value.BitStart != -1 && value.Bit != ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != 2)
                    strError += "BitLength ";
                if (value.BitStart == -1)
                    strError += "BitStart ";
                if (value.Bit == "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            // COD follows the same single-byte, no-BIT rule as UC and SC.
            if (value.Typ == EOLparameterTyps.COD && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            // A false result makes the loaders drop the parameter.
            return boolIsPlausible;
        }

        /// <summary>
        /// Same rules as the EOLParameter overload, applied to the Observable parameter type built
        /// by GetObservableEOLDefiniton. Changing a rule in one overload requires the same change
        /// in the other.
        /// </summary>
        private bool PlausiCheckEOLparameter(Observable.EOLParameter value)
        {
            bool boolIsPlausible = true;

            string strError = "Error in definition: " + value.Name + Environment.NewLine;
            strError += "Check: ";

            if (value.Byte == "")
            {
                strError += "Byte: == null" + "   Value:" + value.Byte;
                boolIsPlausible = false;
            }

            // Same lower bound: ByteStart must be at least 1, so GetEOLValue reads no lower than
            // token index 2.
            if (value.ByteStart <= 0)
            {
                strError += "StartByte: outerRange" + "   Value:" + value.Byte; // outerRange // not allowed
                boolIsPlausible = false;
            }

            if (value.BitLength > 7)
            {
                strError += "BitLength: outerRange" + "   Value:" + value.BitLength.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            if (value.ByteLength > 1 && !(value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "BitByteLength: outerRange" + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            if (value.BitLength > 1 && (value.BitStart < 0 | value.ByteLength != 1))
            {
                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.UNKNOWN)
            {
                strError += "DataTyp: outerRange" + "   Value:" + value.Typ.ToString(); // outerRange // not allowed
                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.UC && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.SC && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.US && !(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 2)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.SS && !(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 2)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            // BIN again needs one byte, a two-bit BIT range and a BitStart, exactly as in the
            // other overload.
            if (value.Typ == EOLparameterTyps.BIN && !(value.ByteLength == 1 && value.BitLength == 2 && value.BitStart != -1 && value.Bit != ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != 2)
                    strError += "BitLength ";
                if (value.BitStart == -1)
                    strError += "BitStart ";
                if (value.Bit == "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            if (value.Typ == EOLparameterTyps.COD && !(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1 && value.Bit == ""))
            {
                strError += "DataTyp: not possible" + Environment.NewLine;
                strError += "Type: " + value.Typ.ToString() + "   Byte: " + value.Byte + "   ByteStart: " + value.ByteStart.ToString() + "   ByteLength: " + value.ByteLength.ToString() + "   Bit: " + value.Bit + "   BitStart: " + value.BitStart.ToString() + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine + "Error in: ";

                if (value.ByteLength != 1)
                    strError += "ByteLength ";
                if (value.BitLength != -1)
                    strError += "BitLength ";
                if (value.BitStart != -1)
                    strError += "BitStart ";
                if (value.Bit != "")
                    strError += "Bit ";

                boolIsPlausible = false;
            }

            return boolIsPlausible;
        }
        #endregion
    }
}
