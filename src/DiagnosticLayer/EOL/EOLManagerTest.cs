/*
 * Loads an XML end-of-line configuration into groups of parameters, then decodes those parameters
 * from diagnostic responses that were already collected. GetEOLDefinition and
 * GetObservableEOLDefiniton look for the file first in the ProgramData folder and then in the
 * ProgramFiles folder. They parse the group and parameter elements, derive byte and bit positions
 * with the private Convert helpers, and keep only parameters that pass PlausiCheckEOLparameter.
 * GetEOLData loads the definition and matches four request strings per group (current, default,
 * min, max) against the responses. It then decodes each parameter with GetEOLValue and rates it
 * with GetParameterState. The two list methods build the same four request keys per group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.EOL
{
    /// <summary>
    /// Keeps no state between calls: every public method reloads and reparses the configuration
    /// file from disk. Errors are logged either through objLogger, reached via BaseClass, or
    /// through a Logger created locally in the catch block.
    /// </summary>
    public class EOLManagerTest : BaseClass
    {

        // Filename End Of Line Configuration (EOL)
        private const string cstrFilenameEOL = "DIWA5_EOLNEW.xml";


        #region Constants EOL
        /// <summary>
        /// Element names for the top of the file. The loaders walk from the root element to
        /// ConfigFileInformation, read EOLConfigVersion there, and then read the EOLGroup elements
        /// under EOLDefines.
        /// </summary>
        private const string cstrEOLdefTagTopHirarchie = "ZenririxDiagnosticToolsEOL";
        private const string cstrEOLdefTagfileInfo = "ConfigFileInformation";
        private const string cstrEOLdefTagVersion = "EOLConfigVersion";
        private const string cstrEOLdefTagValidSoftware = "ValidToSoftwareVersion";

        /// <summary>
        /// Child elements read from each EOLGroup. ID is parsed as an int. The trimmed LID and DID
        /// texts become the suffixes of the KWP-style and UDS-style request strings built in
        /// GetEOLData and in the two list methods.
        /// </summary>
        private const string cstrEOLdefTagGroups = "EOLDefines";
        private const string cstrEOLdefTagGroup = "EOLGroup";
        private const string cstrEOLdefTagGroup_ID = "ID";
        private const string cstrEOLdefTagGroup_LID = "GroupKommunikationLID";
        private const string cstrEOLdefTagGroup_DID = "GroupKommunikationDID";
        /// <summary>
        /// Name fills group.Name and each language tag fills its own name field. GetEOLDefinition
        /// reads all eight names, while GetObservableEOLDefiniton reads only Name, NameEN, NameIT,
        /// NameES and NamePL.
        /// </summary>
        private const string cstrEOLdefTagGroup_NameDE = "Name";
        private const string cstrEOLdefTagGroup_NameEN = "NameEN";
        private const string cstrEOLdefTagGroup_NameIT = "NameIT";
        private const string cstrEOLdefTagGroup_NameFR = "NameFR";
        private const string cstrEOLdefTagGroup_NameES = "NameES";
        private const string cstrEOLdefTagGroup_NameRU = "NameRU";
        private const string cstrEOLdefTagGroup_NamePL = "NamePL";
        private const string cstrEOLdefTagGroup_NameTR = "NameTR";

        /// <summary>
        /// Children of each EOLparameter element. BYTE and BIT hold either one number or a
        /// comma-separated pair, for example "3" or "4,5". TYP must be one of the codes
        /// ConvertStringToType knows. SecureFunction is read only by GetObservableEOLDefiniton.
        /// </summary>
        private const string cstrEOLdefTagParameters = "EOLparameter";
        private const string cstrEOLdefTagParameters_NAME = "NAME";
        private const string cstrEOLdefTagParameters_BIT = "BIT";
        private const string cstrEOLdefTagParameters_BYTE = "BYTE";
        private const string cstrEOLdefTagParameters_UNIT = "UNIT";
        private const string cstrEOLdefTagParameters_Resolution = "Resolution";
        private const string cstrEOLdefTagParameters_TYP = "TYP";
        private const string cstrEOLdefTagParameters_SecureFunction = "SecureFunction";

        /// <summary>
        /// Optional parameter elements. When NAME2Report, EOLParameterDescription or one of its
        /// DE/EN children is missing, the loaders store Constants.strNotAvailable in that field
        /// instead of dropping the parameter.
        /// </summary>
        private const string cstrEOLdefTagParameters_ReportName = "NAME2Report";
        private const string cstrEOLdefTagParameters_Description = "EOLParameterDescription";
        private const string cstrEOLdefTagParameters_DescriptionDE = "DescriptionDE";
        private const string cstrEOLdefTagParameters_DescriptionEN = "DescriptionEN";

        #endregion

        #region GetEOLData
        //***************************************************************************************************************************************
        /// <summary>
        /// Überträgt die Informationen der EOL Parameter Datendefinition in die Klasse EOLparameter. Als Rückgabe erfolgt das mit Inhalt gefüllt Array of List
        /// </summary>
        /// <param name="lidData"></param>
        /// <param name="projectTyp"></param>
        /// <param name="hardwareTyp"></param>
        /// <returns></returns>
        public EOLConfiguration GetEOLData(List<LID_SID_DataValue> lidData, ProjectTyp projectTyp, 
                                            ECUHardwareTyp hardwareTyp)
        {
            // Any exception that is not caught by the inner per-request and per-parameter handlers
            // is logged and turned into a new EOLConfiguration. As a result, every return path of
            // this method hands back an object and never null.
            try
            {
                // The definition is reloaded on each call. It comes back null for project types
                // GetEOLDefinition does not handle or when parsing threw, and in that case the
                // method returns a fresh EOLConfiguration.
                EOLConfiguration EOLDataContainer = GetEOLDefinition(projectTyp, hardwareTyp);
                // Turns true as soon as any successfully decoded parameter has a current value
                // that differs from its default. It stays false when every decoded value equals
                // its default, or when no group could be decoded at all.
                bool EOLisConfigured = false;
                if (EOLDataContainer != null)
                {
                    // ConfigFileIsAvailable is only set after the file was found and fully parsed.
                    // A container for a file found in neither folder therefore lands in the else
                    // branch and is replaced by a new EOLConfiguration.
                    if (EOLDataContainer.ConfigFileIsAvailable)
                    {
                        #region parameter

                        // Groups are looked up in lidData by exact string equality on Request. The
                        // strings built below must therefore match that formatting character for
                        // character, including the single spaces between bytes.
                        foreach(string lid in EOLDataContainer.EOLData.Keys)
                        {
                            // KWP-style requests: service byte 21 reads the current values, and
                            // BA, BB and BC read the default, min and max values, each followed by
                            // the group's hexSID. For example, hexSID "A0" gives "21 A0", "BA A0",
                            // "BB A0" and "BC A0".
                            string strLIDCurrent = "21 " + EOLDataContainer.EOLData[lid].hexSID;
                            string strLIDDefault = "BA " + EOLDataContainer.EOLData[lid].hexSID;
                            string strLIDMin = "BB " + EOLDataContainer.EOLData[lid].hexSID;
                            string strLIDMax = "BC " + EOLDataContainer.EOLData[lid].hexSID;

                            // For ProjectTyp.DIWA_6 all four strings are replaced by UDS-style
                            // requests: 22, then a selector of 20, 21, 22 or 23, then hexDID. For
                            // example, hexDID "10" gives "22 20 10" for the current value and "22
                            // 23 10" for max.
                            if (projectTyp == ProjectTyp.DIWA_6)
                            {
                                strLIDCurrent = "22 20 " + EOLDataContainer.EOLData[lid].hexDID;
                                strLIDDefault = "22 21 " + EOLDataContainer.EOLData[lid].hexDID;
                                strLIDMin = "22 22 " + EOLDataContainer.EOLData[lid].hexDID;
                                strLIDMax = "22 23 " + EOLDataContainer.EOLData[lid].hexDID;
                            }

                            // These start as null so that a group counts as unavailable unless
                            // every lookup below actually finds its response.
                            LID_SID_DataValue result = null;
                            LID_SID_DataValue defaultresult = null;
                            LID_SID_DataValue minresult = null;
                            LID_SID_DataValue maxresult = null;
                            // List.Find returns null when no entry matches, and that falls through
                            // to the unavailable branch. The catch handles exceptions thrown while
                            // matching, clearing all four results so the group is handled the same
                            // way as a missing response.
                            try
                            {
                                result = lidData.Find(delegate(LID_SID_DataValue LidValue)
                                {
                                    return LidValue.Request == strLIDCurrent;
                                });

                                defaultresult = lidData.Find(delegate(LID_SID_DataValue LidValue)
                                {
                                    return LidValue.Request == strLIDDefault;
                                });

                                minresult = lidData.Find(delegate(LID_SID_DataValue LidValue)
                                {
                                    return LidValue.Request == strLIDMin;
                                });

                                maxresult = lidData.Find(delegate(LID_SID_DataValue LidValue)
                                {
                                    return LidValue.Request == strLIDMax;
                                });
                            }
                            catch (Exception e)
                            {
                                Logger logger = new Logger();
                                logger.Log(e);

                                result = null;
                                defaultresult = null;
                                minresult = null;
                                maxresult = null;
                            }
                            // A group is decoded only when all four responses were found. If any
                            // is missing, IsAvailable becomes false and the group's parameters
                            // keep the values they got when the definition was built.
                            if (result != null && defaultresult != null && minresult != null && minresult != null && maxresult != null)
                            {
                                // All four responses must also be positive. A single negative
                                // response marks the whole group unavailable without touching any
                                // of its parameters.
                                if (    result.ResponseTyp == ResponseTyp.PositiveResponse &&
                                        defaultresult.ResponseTyp == ResponseTyp.PositiveResponse &&
                                        minresult.ResponseTyp == ResponseTyp.PositiveResponse &&
                                        maxresult.ResponseTyp == ResponseTyp.PositiveResponse )
                                {
                                    #region Entfernen der ID aus der Response
                                    // For DIWA_6 the first two characters of each response are
                                    // removed and the remainder trimmed, so "62 20 10 05" becomes
                                    // "20 10 05" before decoding. The assignments write back into
                                    // the objects that Find returned from lidData. A response
                                    // shorter than two characters throws here, and the outer catch
                                    // then returns a new EOLConfiguration.
                                    if (projectTyp == ProjectTyp.DIWA_6)
                                    {
                                        result.Response         = result.Response.Substring(2).Trim();
                                        defaultresult.Response  = defaultresult.Response.Substring(2).Trim();
                                        minresult.Response      = minresult.Response.Substring(2).Trim();
                                        maxresult.Response      = maxresult.Response.Substring(2).Trim();
                                    }
                                    #endregion


                                    // i mirrors the foreach position so each parameter can be
                                    // written through EOLParameters[i]. It has to advance once per
                                    // iteration, including iterations that end in the catch, to
                                    // keep writes on the right element.
                                    int i = 0;
                                    foreach (EOLParameter parameter in EOLDataContainer.EOLData[lid].EOLParameters)
                                    {
                                        // All four values of one parameter are decoded from the
                                        // four responses using the same Typ, ByteStart and
                                        // BitStart. An exception anywhere in this block marks only
                                        // this parameter as unreadable, and the loop continues
                                        // with the next one.
                                        try
                                        {
                                            //Value
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Value = GetEOLValue(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Byte,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteLength,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Bit,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitLength,
                                                                                            result.Response);

                                            // Default, Min and Max reuse the parameter's single
                                            // byte and bit layout. The current, default, min and
                                            // max responses must therefore place a field at the
                                            // same token position for the values to be comparable.
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Default = GetEOLValue(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Byte,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteLength,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Bit,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitLength,
                                                                                            defaultresult.Response);

                                            // A response that is too short for this parameter
                                            // makes GetEOLValue return Constants.i16Error rather
                                            // than throw. The parameter is therefore still marked
                                            // OK below, and its state shows the problem instead.
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Min = GetEOLValue(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Byte,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteLength,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Bit,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitLength,
                                                                                            minresult.Response);

                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Max = GetEOLValue(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Byte,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ByteLength,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Bit,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitStart,
                                                                                            EOLDataContainer.EOLData[lid].EOLParameters[i].BitLength,
                                                                                            maxresult.Response);

                                            //state
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ValueState = GetParameterState(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                                EOLDataContainer.EOLData[lid].EOLParameters[i].Value);

                                            // Each of the four values is rated on its own. A value
                                            // equal to Constants.i16Error, which comes from a
                                            // response with too few tokens, rates as
                                            // NotInSoftwareVersion. Constants.i16NotAvailable
                                            // rates as CouldNotRead.
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].MinState = GetParameterState(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                                EOLDataContainer.EOLData[lid].EOLParameters[i].Min);

                                            EOLDataContainer.EOLData[lid].EOLParameters[i].MaxState = GetParameterState(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                                EOLDataContainer.EOLData[lid].EOLParameters[i].Max);

                                            EOLDataContainer.EOLData[lid].EOLParameters[i].DefaultState = GetParameterState(EOLDataContainer.EOLData[lid].EOLParameters[i].Typ,
                                                                                                EOLDataContainer.EOLData[lid].EOLParameters[i].Default);

                                            //EOL stste over all parameters
                                            if (EOLDataContainer.EOLData[lid].EOLParameters[i].Value != EOLDataContainer.EOLData[lid].EOLParameters[i].Default)
                                                EOLisConfigured = true;

                                            //parameter state is ok
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ParameterIsOK = true;

                                        }
                                        catch (Exception ex)
                                        {
                                            Logger logger = new Logger();
                                            logger.Log(ex);

                                            // Constants.i16NotAvailable is the value
                                            // GetParameterState maps to CouldNotRead, so these
                                            // placeholder values agree with the explicit states
                                            // set just below.
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Value    = Constants.i16NotAvailable;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Default  = Constants.i16NotAvailable;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Min      = Constants.i16NotAvailable;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].Max      = Constants.i16NotAvailable;

                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ValueState       = EOLparameterState.CouldNotRead;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].MinState         = EOLparameterState.CouldNotRead;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].MaxState         = EOLparameterState.CouldNotRead;
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].DefaultState     = EOLparameterState.CouldNotRead;

                                            //parameter state is faulty
                                            EOLDataContainer.EOLData[lid].EOLParameters[i].ParameterIsOK = false;
                                        }

                                        // The increment sits outside the try/catch, so a failed
                                        // parameter does not shift later results onto the wrong
                                        // list element.
                                        i = i + 1;
                                    }
                                    // Set once all four responses were positive, even if some
                                    // parameters inside failed. Failures of individual parameters
                                    // show up only in their ParameterIsOK flag and their states.
                                    EOLDataContainer.EOLData[lid].IsAvailable = true;
                                }
                                else
                                {
                                    EOLDataContainer.EOLData[lid].IsAvailable = false;
                                }
                            }
                            else
                            {
                                EOLDataContainer.EOLData[lid].IsAvailable = false;
                            }
                        }
                        #endregion
                        #region set parameter
                        // Reached only when the file was available. DataIsOk is set regardless of
                        // how many groups ended up unavailable, and EOLisConfigured summarises
                        // every group decoded in this call.
                        EOLDataContainer.EOLisConfigured = EOLisConfigured;
                        EOLDataContainer.DataIsOk = true;
                        return EOLDataContainer;
                        #endregion
                    }
                    else
                    {
                        return new EOLConfiguration();
                    }
                }
                else
                    return new EOLConfiguration();
            }
            catch (Exception ex)
            {
                // This catches failures such as a short response in the DIWA_6 trimming step,
                // which would otherwise escape the per-request handler. Like the other fallback
                // paths, it hands back a new EOLConfiguration.
                objLogger.Log(ex);
                #region create Value
                return new EOLConfiguration();
                #endregion
            }
        }
        #endregion

        #region PrepareEOLData
        /// <summary>
        /// loads the EOL definition
        /// </summary>
        /// <param name="projectTyp"></param>
        /// <param name="hardwareTyp"></param>
        /// <returns></returns>
        public EOLConfiguration GetEOLDefinition(ProjectTyp projectTyp, ECUHardwareTyp hardwareTyp)
        {
            // Returns null for project types other than the four listed and for any exception
            // during loading, such as a missing required element. It returns a container without
            // ConfigFileIsAvailable when the file is in neither folder.
            try
            {
                EOLConfiguration EOLDataContainer = new EOLConfiguration();

                // try to find EOL config file e.g. in the path name or programm files etc
                string strPathEOLFilesProgramFiles = FileNameMapping.Instance.PathEOLFilesProgramFiles;
                // ProgramData is tried first and ProgramFiles second, so a copy of the file placed
                // in the ProgramData folder takes precedence over the one in ProgramFiles.
                string strPathEOLFilesProgramData = FileNameMapping.Instance.PathEOLFilesProgramData;

                // DIWA_5, DIWA_3, DIWA_6 and DIWA_5H all read the same file name. Which groups
                // they receive is decided later by the ValidProjects entries in each group.
                if (projectTyp == ProjectTyp.DIWA_5 ||
                        projectTyp == ProjectTyp.DIWA_3 ||
                        projectTyp == ProjectTyp.DIWA_6 ||
                        projectTyp == ProjectTyp.DIWA_5H)
                {
                    #region filename
                    // Path.GetFileName keeps only the file name part of the constant. That name is
                    // then combined with each candidate folder in turn.
                    EOLDataContainer.FilenameEOLConfig = System.IO.Path.GetFileName(cstrFilenameEOL);
                    EOLDataContainer.PathEOLConfig = strPathEOLFilesProgramData;
                    EOLDataContainer.FullFilenameEOLConfig = System.IO.Path.Combine(EOLDataContainer.PathEOLConfig, EOLDataContainer.FilenameEOLConfig);

                    // When the file is not in ProgramData, the path switches to ProgramFiles. The
                    // second Exists check below decides whether anything is loaded at all.
                    if (!System.IO.File.Exists(EOLDataContainer.FullFilenameEOLConfig))
                    {
                        EOLDataContainer.PathEOLConfig = strPathEOLFilesProgramFiles;
                        EOLDataContainer.FullFilenameEOLConfig = System.IO.Path.Combine(EOLDataContainer.PathEOLConfig, EOLDataContainer.FilenameEOLConfig);
                    }
                    #endregion
                    if (System.IO.File.Exists(EOLDataContainer.FullFilenameEOLConfig))
                    {
                        #region Loads the XML Definition file
                        System.Xml.XmlDocument xmlConfigData = new System.Xml.XmlDocument();
                        // With no resolver set, external resources such as DTDs or entities
                        // referenced by the file are not fetched while it loads.
                        xmlConfigData.XmlResolver = null;

                        xmlConfigData.Load(EOLDataContainer.FullFilenameEOLConfig);

                        // SelectSingleNode returns null for a missing element. A missing root,
                        // ConfigFileInformation or EOLConfigVersion then throws on the next
                        // dereference, and the method returns null through the outer catch.
                        System.Xml.XmlNode TopHirarchie = xmlConfigData.SelectSingleNode(cstrEOLdefTagTopHirarchie);

                        //Reads Datafile information (Definition Version) 
                        System.Xml.XmlNode xmlFileInfo = TopHirarchie.SelectSingleNode(cstrEOLdefTagfileInfo);
                        System.Xml.XmlNode VersionNode = xmlFileInfo.SelectSingleNode(cstrEOLdefTagVersion);


                        EOLDataContainer.ConfigVersion = VersionNode.InnerText;
                        // This loader does not read the valid-software version and leaves the
                        // field empty. Only GetObservableEOLDefiniton reads
                        // ValidToSoftwareVersion.
                        EOLDataContainer.ValidSoftwareVersion = "";


                        xmlFileInfo = TopHirarchie.SelectSingleNode(cstrEOLdefTagGroups);
                        // SelectNodes returns an empty list when no EOLGroup exists. The container
                        // is then returned available but with no groups.
                        System.Xml.XmlNodeList nodeListGroups = xmlFileInfo.SelectNodes(cstrEOLdefTagGroup);
                        System.Xml.XmlNodeList nodeListParameters;

                        // Both flags are reset for every group before the filter loops. One
                        // group's match therefore never carries over to the next.
                        bool blnIsHardware = false;
                        bool blnIsProject = false;

                        // Each EOLGroup is parsed completely, including its parameters. It is
                        // added to EOLData only if both the project filter and the hardware filter
                        // matched.
                        foreach (System.Xml.XmlNode node in nodeListGroups)
                        {
                            EOLGroup group = new EOLGroup();
                            // The group ID must be an integer. A non-numeric or missing ID throws
                            // outside the per-parameter catch and aborts the whole load with a
                            // null result.
                            group.ID = Convert.ToInt32(node.SelectSingleNode(cstrEOLdefTagGroup_ID).InnerText);
                            group.Name = node.SelectSingleNode(cstrEOLdefTagGroup_NameDE).InnerText;

                            #region check Hardware and Project

                            // ValidProjects and ValidHardware may each appear several times, and a
                            // single match is enough to set the flag. A group without either
                            // element never matches and is left out.
                            System.Xml.XmlNodeList nodeListValidprojects = node.SelectNodes("ValidProjects");
                            System.Xml.XmlNodeList nodeListValidhardware = node.SelectNodes("ValidHardware");

                            blnIsHardware = false;
                            blnIsProject = false;

                            foreach (System.Xml.XmlNode nodeprojekt in nodeListValidprojects)
                            {
                                // Each ValidProjects element needs a Project attribute. When it is
                                // missing, the attribute indexer yields null, the Value access
                                // throws, and the whole load fails.
                                string projekt = nodeprojekt.Attributes["Project"].Value;

                                if (projekt == "DIWA.5" && projectTyp == ProjectTyp.DIWA_5)
                                {
                                    blnIsProject = true;
                                }

                                // DIWA_5H accepts the same "DIWA.5" entries as DIWA_5. The file
                                // has no separate project string for it.
                                if (projekt == "DIWA.5" && projectTyp == ProjectTyp.DIWA_5H)
                                {
                                    blnIsProject = true;
                                }

                                if (projekt == "DIWA.6" && projectTyp == ProjectTyp.DIWA_6)
                                {
                                    blnIsProject = true;
                                }

                                if (projekt == "DIWA.3" && projectTyp == ProjectTyp.DIWA_3)
                                {
                                    blnIsProject = true;
                                }
                            }

                            foreach (System.Xml.XmlNode nodehardware in nodeListValidhardware)
                            {
                                // Each ValidHardware element needs a Hardware attribute. The text
                                // is compared exactly, so "E300.1" and "E300" are distinct entries
                                // matching distinct ECUHardwareTyp values.
                                string hardware = nodehardware.Attributes["Hardware"].Value;

                                if (hardware == "E300.1" && hardwareTyp == ECUHardwareTyp.E300_1)
                                {
                                    blnIsHardware = true;
                                }
                                if (hardware == "E300.2" && hardwareTyp == ECUHardwareTyp.E300_2)
                                {
                                    blnIsHardware = true;
                                }
                                if (hardware == "E300" && hardwareTyp == ECUHardwareTyp.E300)
                                {
                                    blnIsHardware = true;
                                }
                                if (hardware == "E310" && hardwareTyp == ECUHardwareTyp.E310)
                                {
                                    blnIsHardware = true;
                                }
                            }

                            #endregion

                            // For the group with ID 250 neither the LID nor the DID element is
                            // read, so hexSID and hexDID keep their initial values. For every
                            // other ID, both elements must exist or the load fails.
                            if (group.ID != 250)
                                group.hexSID = node.SelectSingleNode(cstrEOLdefTagGroup_LID).InnerText.Trim();
                            if (group.ID != 250)
                                group.hexDID = node.SelectSingleNode(cstrEOLdefTagGroup_DID).InnerText.Trim();
                            // All localized names are required here. A group missing any of these
                            // elements throws and aborts the load, not just that group.
                            group.NameEN = node.SelectSingleNode(cstrEOLdefTagGroup_NameEN).InnerText;
                            group.NameIT = node.SelectSingleNode(cstrEOLdefTagGroup_NameIT).InnerText;
                            group.NameFR = node.SelectSingleNode(cstrEOLdefTagGroup_NameFR).InnerText;
                            group.NameES = node.SelectSingleNode(cstrEOLdefTagGroup_NameES).InnerText;
                            group.NameRU = node.SelectSingleNode(cstrEOLdefTagGroup_NameRU).InnerText;
                            group.NamePL = node.SelectSingleNode(cstrEOLdefTagGroup_NamePL).InnerText;
                            group.NameTR = node.SelectSingleNode(cstrEOLdefTagGroup_NameTR).InnerText;
                            //// Changes for SecurityArchitecture ( Security Level 0x80 , 0x82 , 0x83 , 0x84 )
                            group.IsOverwriteSafe = Tristate.False;
                            // Both security flags start as Tristate.False for every group, and
                            // nothing in this loader changes them afterwards.
                            group.IsReadOnly = Tristate.False;

                            #region create EOLParameters
                            // Parameters are read from an EOLparameterList element inside the
                            // group. If that element is missing, SelectSingleNode yields null and
                            // the whole load fails. GetObservableEOLDefiniton instead reads
                            // EOLparameter elements directly under the group.
                            nodeListParameters = node.SelectSingleNode("EOLparameterList").SelectNodes(cstrEOLdefTagParameters);

                            foreach (System.Xml.XmlNode nodeParameter in nodeListParameters)
                            {
                                // A failure while reading one parameter, such as a missing
                                // required child or a non-numeric ID, is logged and only skips
                                // that parameter.
                                try
                                {
                                    EOLParameter parameter = new EOLParameter();

                                    // The parameter ID uses the same "ID" tag as the group and
                                    // must be an integer.
                                    int ID = Convert.ToInt32(nodeParameter.SelectSingleNode(cstrEOLdefTagGroup_ID).InnerText);

                                    string Byte = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_BYTE).InnerText.Trim();
                                    string Bit = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_BIT).InnerText.Trim();
                                    string TYP = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_TYP).InnerText.Trim();

                                    string NAME = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_NAME).InnerText.Trim();
                                    string UNIT = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_UNIT).InnerText.Trim();
                                    string resolution = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Resolution).InnerText.Trim();

                                    string reportname = "";
                                    string desDE = "";
                                    string desEN = "";

                                    // The optional elements have their own try, so a failure there
                                    // falls back to Constants.strNotAvailable for all three texts
                                    // while keeping the parameter.
                                    try
                                    {
                                        System.Xml.XmlNode attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_ReportName);

                                        if (attribNode != null)
                                            reportname = attribNode.InnerText.Trim();
                                        else
                                            reportname = Constants.strNotAvailable;

                                        attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Description);

                                        if (attribNode != null)
                                        {
                                            System.Xml.XmlNode itemAttribNode = attribNode.SelectSingleNode(cstrEOLdefTagParameters_DescriptionDE);
                                            if (itemAttribNode != null)
                                                desDE = itemAttribNode.InnerText.Trim();
                                            else
                                                desDE = Constants.strNotAvailable;
                                        }
                                        else
                                            desDE = Constants.strNotAvailable;

                                        // The description element is looked up a second time for
                                        // the English text. Its absence leads to the same fallback
                                        // as for the German text.
                                        attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Description);

                                        if (attribNode != null)
                                        {
                                            System.Xml.XmlNode itemAttribNode = attribNode.SelectSingleNode(cstrEOLdefTagParameters_DescriptionEN);
                                            if (itemAttribNode != null)
                                                desEN = itemAttribNode.InnerText.Trim();
                                            else
                                                desEN = Constants.strNotAvailable;
                                        }
                                        else
                                            desEN = Constants.strNotAvailable;
                                    }
                                    catch (Exception e)
                                    {
                                        objLogger.Log(e);
                                        reportname = Constants.strNotAvailable;
                                        desDE = Constants.strNotAvailable;
                                        desEN = Constants.strNotAvailable;
                                    }
                                    
                                    parameter.ID = ID;
                                    parameter.Name = NAME;
                                    parameter.Bit = Bit;
                                    parameter.Byte = Byte;
                                    parameter.Unit = UNIT;
                                    parameter.Resolution = resolution;
                                    parameter.DesciptionDE = desDE;
                                    parameter.DesciptionEN = desEN;
                                    parameter.Report2Name = reportname;
                                    // An unrecognised TYP text becomes UNKNOWN, which
                                    // PlausiCheckEOLparameter rejects, so such parameters never
                                    // reach the group.
                                    parameter.Typ = ConvertStringToType(TYP);

                                    // For example, Byte "3,4" gives ByteLength 2 and ByteStart 3,
                                    // and Bit "4,5" gives BitLength 2 and BitStart 4. An empty Bit
                                    // text gives -1 for both, which the plausibility checks read
                                    // as "no bit field".
                                    parameter.ByteLength = ConvertByteStringToByteLength(Byte);
                                    parameter.ByteStart = ConvertByteStringToByteStart(Byte);
                                    parameter.BitLength = ConvertBitStringToBitLength(Bit);
                                    parameter.BitStart = ConvertByteStringToBitStart(Bit);

                                    // This loader does not read SecureFunction and marks every
                                    // parameter as not secure.
                                    parameter.ParameterIsSecureFunction = false; 

                                    // Parameters that fail the check are left out of the group
                                    // without an exception, so a group can end up with fewer
                                    // parameters than the file lists.
                                    if (PlausiCheckEOLparameter(parameter) == true)
                                    {
                                        group.EOLParameters.Add(parameter);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger logger = new Logger();
                                    logger.Log(ex);
                                }
                            }
                            #endregion
                            // Both operands are plain booleans, so & gives the same result as &&
                            // here. The group is stored under its ID text, so ID 5 is stored under
                            // the key "5".
                            if ((blnIsHardware == true) & (blnIsProject == true))
                                EOLDataContainer.EOLData.Add(group.ID.ToString(), group);
                        }

                        // Set only after every group was processed without an uncaught exception.
                        // An earlier failure returns null from the catch instead.
                        EOLDataContainer.ConfigFileIsAvailable = true;
                        #endregion
                    }
                    // Reached whether or not the file existed. Callers tell the two cases apart by
                    // ConfigFileIsAvailable.
                    return EOLDataContainer;
                }
                return null;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }
        }
        #endregion

        #region GetEOLObservableDefinition
        /// <summary>
        /// loads the observable EOL definition
        /// </summary>
        /// <param name="projectTyp"></param>
        /// <returns></returns>
        public Observable.EOLConfiguration GetObservableEOLDefiniton(ProjectTyp projectTyp)
        {
            // Accepts DIWA_5, DIWA_3 and DIWA_6. Every other project type, DIWA_5H included,
            // returns null, as does any exception during loading.
            try
            {
                Observable.EOLConfiguration EOLDataContainer = new Observable.EOLConfiguration();

                // try to find EOL config file e.g. in the path name or programm files etc
                string strPathEOLFilesProgramFiles = FileNameMapping.Instance.PathEOLFilesProgramFiles;
                string strPathEOLFilesProgramData = FileNameMapping.Instance.PathEOLFilesProgramData;

                if (projectTyp == ProjectTyp.DIWA_5 ||
                        projectTyp == ProjectTyp.DIWA_3 ||
                        projectTyp == ProjectTyp.DIWA_6)
                {
                    #region filename
                    EOLDataContainer.FilenameEOLConfig = System.IO.Path.GetFileName(cstrFilenameEOL);
                    EOLDataContainer.PathEOLConfig = strPathEOLFilesProgramData;
                    EOLDataContainer.FullFilenameEOLConfig = System.IO.Path.Combine(EOLDataContainer.PathEOLConfig, EOLDataContainer.FilenameEOLConfig);

                    if (!System.IO.File.Exists(EOLDataContainer.FullFilenameEOLConfig))
                    {
                        EOLDataContainer.PathEOLConfig = strPathEOLFilesProgramFiles;
                        EOLDataContainer.FullFilenameEOLConfig = System.IO.Path.Combine(EOLDataContainer.PathEOLConfig, EOLDataContainer.FilenameEOLConfig);
                    }
                    #endregion
                    if (System.IO.File.Exists(EOLDataContainer.FullFilenameEOLConfig))
                    {
                        #region Loads the XML Definition file
                        System.Xml.XmlDocument xmlConfigData = new System.Xml.XmlDocument();
                        xmlConfigData.XmlResolver = null;

                        xmlConfigData.Load(EOLDataContainer.FullFilenameEOLConfig);
                        
                        System.Xml.XmlNode TopHirarchie = xmlConfigData.SelectSingleNode(cstrEOLdefTagTopHirarchie);

                        //Reads Datafile information (Definition Version) 
                        System.Xml.XmlNode xmlFileInfo = TopHirarchie.SelectSingleNode(cstrEOLdefTagfileInfo);
                        System.Xml.XmlNode VersionNode = xmlFileInfo.SelectSingleNode(cstrEOLdefTagVersion);
                        
                        // From here on the structure differs from GetEOLDefinition: software
                        // versions are read, there is no project or hardware filtering, and the
                        // parameter elements are found at a different level.
                        EOLDataContainer.ConfigVersion = VersionNode.InnerText;

                        try
                        {
                            System.Xml.XmlNodeList ValidSoftwareNode;
                            // DIWA_5 and DIWA_6 read the version for hardware E300.1. DIWA_3
                            // reads the one for E310. A missing entry is logged and leaves
                            // the version fields unset without aborting the load.
                            if (projectTyp == ProjectTyp.DIWA_5 || projectTyp == ProjectTyp.DIWA_6)
                            {
                                // The XPath selects ValidToSoftwareVersion children whose Hardware
                                // attribute equals E300.1. When none match, Item(0) returns null
                                // and the InnerText access throws into the catch below.
                                ValidSoftwareNode = xmlFileInfo.SelectNodes("ValidToSoftwareVersion [@Hardware='E300.1']");
                                EOLDataContainer.ValidSoftwareVersion = ValidSoftwareNode.Item(0).InnerText;

                                // The version text is prefixed with the hardware name and a dash
                                // before it is passed to GetECUSoftwareVersionSerialized. For
                                // example, a stored version V gives "E300.1-V".
                                EOLDataContainer.EOLValidSoftwareSerialized = ECUFile.Helper.GetECUSoftwareVersionSerialized("E300.1-" + EOLDataContainer.ValidSoftwareVersion);
                            }
                            else
                            {
                                ValidSoftwareNode = xmlFileInfo.SelectNodes("ValidToSoftwareVersion [@Hardware='E310']");
                                EOLDataContainer.ValidSoftwareVersion = ValidSoftwareNode.Item(0).InnerText;
                                
                                EOLDataContainer.EOLValidSoftwareSerialized = ECUFile.Helper.GetECUSoftwareVersionSerialized("E310-" + EOLDataContainer.ValidSoftwareVersion);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger logger = new Logger();
                            logger.Log(ex);
                        }

                        xmlFileInfo = TopHirarchie.SelectSingleNode(cstrEOLdefTagGroups);
                        System.Xml.XmlNodeList nodeListGroups = xmlFileInfo.SelectNodes(cstrEOLdefTagGroup);
                        System.Xml.XmlNodeList nodeListParameters;
                        
                        // Every EOLGroup in the file is added here. There is no ValidProjects or
                        // ValidHardware check and no special handling of ID 250.
                        foreach (System.Xml.XmlNode node in nodeListGroups)
                        {
                            Observable.EOLgroup group = new Observable.EOLgroup();
                            group.ID = Convert.ToInt32(node.SelectSingleNode(cstrEOLdefTagGroup_ID).InnerText);
                            // LID and DID are required for every group in this loader. Their
                            // absence throws and fails the whole load with a null result.
                            group.hexSID = node.SelectSingleNode(cstrEOLdefTagGroup_LID).InnerText.Trim();
                            group.hexDID = node.SelectSingleNode(cstrEOLdefTagGroup_DID).InnerText.Trim();
                            group.Name = node.SelectSingleNode(cstrEOLdefTagGroup_NameDE).InnerText;
                            group.NameEN = node.SelectSingleNode(cstrEOLdefTagGroup_NameEN).InnerText;
                            group.NameIT = node.SelectSingleNode(cstrEOLdefTagGroup_NameIT).InnerText;
                            group.NameES = node.SelectSingleNode(cstrEOLdefTagGroup_NameES).InnerText;
                            // Only the German, English, Italian, Spanish and Polish names are read
                            // into the observable group.
                            group.NamePL = node.SelectSingleNode(cstrEOLdefTagGroup_NamePL).InnerText;
                            // Changes for SecurityArchitecture ( Security Level 0x80 , 0x82 , 0x83 , 0x84 )
                            group.IsOverwriteSafe = false;
                            group.IsReadOnly = false;

                            #region create EOLParameters
                            // Here EOLparameter elements are read directly under EOLGroup, not
                            // from EOLparameterList. SelectNodes returns an empty list when there
                            // are none, leaving the group without parameters.
                            nodeListParameters = node.SelectNodes(cstrEOLdefTagParameters);

                            foreach (System.Xml.XmlNode nodeParameter in nodeListParameters)
                            {
                                try
                                {
                                    Observable.EOLParameter parameter = new Observable.EOLParameter();
                                    string NAME = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_NAME).InnerText.Trim();
                                    string Bit = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_BIT).InnerText.Trim();
                                    string Byte = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_BYTE).InnerText.Trim();
                                    string UNIT = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_UNIT).InnerText.Trim();
                                    string resolution = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Resolution).InnerText.Trim();

                                    string TYP = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_TYP).InnerText.Trim();
                                    // SecureFunction is required in this loader. A missing element
                                    // throws inside the per-parameter try and skips only that
                                    // parameter.
                                    string securefunction = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_SecureFunction).InnerText.Trim();
                                    string reportname = "";
                                    string desDE = "";
                                    string desEN = "";

                                    try
                                    {
                                        System.Xml.XmlNode attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_ReportName);
                                        
                                        if (attribNode != null)
                                            reportname =  attribNode.InnerText.Trim();
                                        else
                                            reportname = Constants.strNotAvailable;

                                        attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Description);

                                        if (attribNode != null)
                                        {
                                            System.Xml.XmlNode itemAttribNode = attribNode.SelectSingleNode(cstrEOLdefTagParameters_DescriptionDE);
                                            if (itemAttribNode != null)
                                                desDE = itemAttribNode.InnerText.Trim();
                                            else
                                                desDE = Constants.strNotAvailable;
                                        }
                                        else
                                            desDE = Constants.strNotAvailable;

                                        attribNode = nodeParameter.SelectSingleNode(cstrEOLdefTagParameters_Description);

                                        if (attribNode != null)
                                        {
                                            System.Xml.XmlNode itemAttribNode = attribNode.SelectSingleNode(cstrEOLdefTagParameters_DescriptionEN);
                                            if (itemAttribNode != null)
                                                desEN = itemAttribNode.InnerText.Trim();
                                            else
                                                desEN = Constants.strNotAvailable;
                                        }
                                        else
                                            desEN = Constants.strNotAvailable;

                                    }
                                    catch (Exception e)
                                    {
                                        objLogger.Log(e);
                                        reportname = Constants.strNotAvailable;
                                        desDE = Constants.strNotAvailable;
                                        desEN = Constants.strNotAvailable;
                                    }

                                    parameter.Name = NAME;
                                    parameter.Bit = Bit;
                                    parameter.Byte = Byte;
                                    parameter.Unit = UNIT;
                                    parameter.Resolution = resolution;
                                    parameter.DesciptionDE = desDE;
                                    parameter.DesciptionEN = desEN;
                                    parameter.Report2Name = reportname;
                                    parameter.Typ = ConvertStringToType(TYP);

                                    parameter.ByteLength = ConvertByteStringToByteLength(Byte);
                                    parameter.ByteStart = ConvertByteStringToByteStart(Byte);
                                    parameter.BitLength = ConvertBitStringToBitLength(Bit);
                                    parameter.BitStart = ConvertByteStringToBitStart(Bit);

                                    // Only the exact text "0" gives false. "1", "yes" or an empty
                                    // text all mark the parameter as a secure function.
                                    parameter.ParameterIsSecureFunction = ConvertStringToBoolean(securefunction);

                                    // This resolves to the Observable.EOLParameter overload, which
                                    // applies the same layout rules as the one used by
                                    // GetEOLDefinition.
                                    if (PlausiCheckEOLparameter(parameter) == true)
                                    {
                                        group.EOLParameters.Add(parameter);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger logger = new Logger();
                                    logger.Log(ex);
                                }
                            }
                            #endregion

                            // Observable groups are keyed by their hexSID text, while
                            // GetEOLDefinition keys its groups by the ID text.
                            EOLDataContainer.EOLData.Add(group.hexSID , group);
                        }

                        EOLDataContainer.ConfigFileIsAvailable = true;
                        #endregion
                    }
                    return EOLDataContainer;
                }
                return null;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }
        }
        #endregion

        #region create existing KWP SID List
        /// <summary>
        /// Loads EOL definition and creates a list of available EOL SID
        /// </summary>
        /// <param name="hardwareTyp"></param>
        /// <returns></returns>
        public List<string> GetEOL_KWP_SID_List(ECUHardwareTyp hardwareTyp)
        {
            // The definition is loaded as ProjectTyp.DIWA_5, so only groups listing "DIWA.5" and
            // the given hardware appear. Any exception, including a null definition, is logged and
            // produces an empty list.
            try
            {
                List<string> SIDList = new List<string>();
                
                //Load EOL definition
                EOLConfiguration EOLDataContainer = GetEOLDefinition(ProjectTyp.DIWA_5, hardwareTyp);

                //create list
                foreach (string lid in EOLDataContainer.EOLData.Keys)
                {
                    // The keys use underscores where GetEOLData uses spaces, with four entries per
                    // group in the order current, default, min, max. For example, hexSID "A0"
                    // gives "21_A0", "BA_A0", "BB_A0" and "BC_A0".
                    string strLIDCurrent = "21_" + EOLDataContainer.EOLData[lid].hexSID;
                    string strLIDDefault = "BA_" + EOLDataContainer.EOLData[lid].hexSID;
                    string strLIDMin = "BB_" + EOLDataContainer.EOLData[lid].hexSID;
                    string strLIDMax = "BC_" + EOLDataContainer.EOLData[lid].hexSID;

                    SIDList.Add(strLIDCurrent);
                    SIDList.Add(strLIDDefault);
                    SIDList.Add(strLIDMin);
                    SIDList.Add(strLIDMax);
                }

                return SIDList;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);

                return new List<string>();
            }
        }
        #endregion
        
        #region create existing UDS SID List
        /// <summary>
        /// Loads EOL definition and creates a list of available EOL SID
        /// </summary>
        /// <param name="hardwareTyp"></param>
        /// <returns></returns>
        public List<string> GetEOL_UDS_DID_List(ECUHardwareTyp hardwareTyp)
        {
            try
            {
                List<string> SIDList = new List<string>();

                //Load EOL definition
                EOLConfiguration EOLDataContainer = GetEOLDefinition(ProjectTyp.DIWA_6, hardwareTyp);

                //create list
                foreach (string lid in EOLDataContainer.EOLData.Keys)
                {
                    // The UDS keys combine service 22, a selector from 20 to 23 and hexDID, joined
                    // by underscores. For example, hexDID "10" gives "22_20_10" through
                    // "22_23_10".
                    string strLIDCurrent = "22_20_" + EOLDataContainer.EOLData[lid].hexDID;
                    string strLIDDefault = "22_21_" + EOLDataContainer.EOLData[lid].hexDID;
                    string strLIDMin = "22_22_" + EOLDataContainer.EOLData[lid].hexDID;
                    string strLIDMax = "22_23_" + EOLDataContainer.EOLData[lid].hexDID;

                    SIDList.Add(strLIDCurrent);
                    SIDList.Add(strLIDDefault);
                    SIDList.Add(strLIDMin);
                    SIDList.Add(strLIDMax);
                }

                return SIDList;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);

                return new List<string>();
            }
        }
        #endregion


        #region private functions
        /// <summary>
        /// Decodes one parameter from a response made of space-separated hex tokens. The field
        /// starts at token ByteStart + 1: for "62 0A 1F" with ByteStart 1, a UC field reads "1F" =
        /// 31, while ByteStart 2 needs a fourth token and returns Constants.i16Error. A BIN field
        /// whose BitStart is not 0, 2, 4 or 6 returns Constants.i16NotAvailable.
        /// </summary>
        private int GetEOLValue(EOLparameterTyps Typ, string Byte, int ByteStart, int ByteLength, string Bit, int BitStart, int BitLength, string Response)
        {
            // ReturnValue is the marker for a response that is too short. GetParameterState turns
            // it into NotInSoftwareVersion.
            int ReturnValue = Constants.i16Error;
            int ReturnIntValue = Constants.i16NotAvailable;
            int intBitValue = ReturnIntValue;
            string strValue = "";

            // The response is trimmed before splitting on single spaces. Two spaces in a row would
            // produce an empty token and shift the position of every later byte.
            Response = Response.Trim();
            int Value;
            string[] responseArray = new string[Response.Split(' ').Length];
            responseArray = Response.Split(' ');
            int responseArrayLength = responseArray.Length;

            switch (Typ)
            {
                case EOLparameterTyps.BIN:

                    // The single token needed sits at index ByteStart + 1, so the response must
                    // have at least ByteStart + 2 tokens.
                    if (ByteStart + 1 >= responseArrayLength)
                        return ReturnValue;

                    strValue = responseArray[ByteStart + 1];

                    // The token is parsed as hex and narrowed to a byte before the two-bit field
                    // is masked out.
                    byte b = (byte)Convert.ToInt32(strValue, 16);   // retrieve byte value from string

                    // Each BIN field is two bits wide, starting at bit 0, 2, 4 or 6. For example,
                    // b = 0xB4 (1011 0100) gives 0 at BitStart 0, 1 at 2, 3 at 4, and 2 at 6.
                    if (BitStart == 0)
                    {
                        intBitValue = b & 0x03;
                    }
                    else if (BitStart == 2)
                    {
                        intBitValue = (b & 0x0C) >> 2;
                    }
                    else if (BitStart == 4)
                    {
                        intBitValue = (b & 0x30) >> 4;
                    }
                    else if (BitStart == 6)
                    {
                        intBitValue = (b & 0xC0) >> 6;
                    }

                    ReturnIntValue = intBitValue;
                    break;

                case EOLparameterTyps.COD:
                    {
                        // COD and UC decode identically here: one byte read as an unsigned
                        // value from 0 to 255. They differ only in how GetParameterState rates the
                        // result. SC (below) reads the byte as signed, -128 to 127.
                        if (ByteStart + 1 >= responseArrayLength)
                            return ReturnValue;

                        strValue = responseArray[ByteStart + 1];
                        Value = Convert.ToInt32(strValue, 16);
                        ReturnIntValue = Value;
                        break;
                    }

                case EOLparameterTyps.SC:
                    {
                        if (ByteStart + 1 >= responseArrayLength)
                            return ReturnValue;

                        strValue = responseArray[ByteStart + 1];
                        // The cast to sbyte makes 0x80 to 0xFF negative. For example, "FF" parses
                        // to 255 and becomes -1, and "80" becomes -128.
                        Value = (sbyte)Convert.ToInt32(strValue, 16);
                        ReturnIntValue = Value;
                        break;
                    }

                case EOLparameterTyps.SS:
                    {
                        // Two-byte types need tokens ByteStart + 1 and ByteStart + 2. The bytes
                        // are joined high byte first, so "12" "34" becomes 0x1234 = 4660. SS is
                        // taken as signed (-32768..32767).
                        if (ByteStart + 2 >= responseArrayLength)
                            return ReturnValue;

                        strValue = responseArray[ByteStart + 1] + responseArray[ByteStart + 2];
                        // The cast to short sign-extends the 16-bit value. For example, "FF" "FE"
                        // becomes 0xFFFE, which is -2.
                        Value = (short)Convert.ToInt32(strValue, 16);
                        ReturnIntValue = Value;
                        break;
                    }

                case EOLparameterTyps.UC:
                    {
                        if (ByteStart + 1 >= responseArrayLength)
                            return ReturnValue;

                        strValue = responseArray[ByteStart + 1];
                        Value = Convert.ToInt32(strValue, 16);
                        ReturnIntValue = Value;
                        break;
                    }

                case EOLparameterTyps.US:
                    {
                        if (ByteStart + 2 >= responseArrayLength)
                            return ReturnValue;

                        strValue = responseArray[ByteStart + 1] + responseArray[ByteStart + 2];
                        // US keeps the joined value unsigned, from 0 to 65535. For example, "FE"
                        // "10" gives 0xFE10 = 65040.
                        Value = Convert.ToInt32(strValue, 16);
                        ReturnIntValue = Value;
                        break;
                    }

                // UNKNOWN returns the same marker as a too-short response. PlausiCheckEOLparameter
                // already rejects this type while loading.
                case EOLparameterTyps.UNKNOWN:
                    ReturnIntValue = ReturnValue;
                    break;
            }

            return ReturnIntValue;
        }
        //******************************************************************************************

        private EOLparameterState GetParameterState(EOLparameterTyps Typ, int Value)
        {
            // The two marker values are tested before any range, so they take priority over the
            // per-type rating. A type with no case below keeps CouldNotRead.
            EOLparameterState State = EOLparameterState.CouldNotRead;

            if (Value == Constants.i16NotAvailable)
                return EOLparameterState.CouldNotRead;
            else if (Value == Constants.i16Error)
                return EOLparameterState.NotInSoftwareVersion;
            else
            {
                switch (Typ)
                {
                    case EOLparameterTyps.BIN:

                        // BIN: 0 and 1 are normal values, 2 signals an error and 3 signals "not
                        // available". Any other value, including Constants.i16NotAvailable's
                        // neighbours, rates OutOfRange.
                        if (Value == 0 || Value == 1)
                            State = EOLparameterState.OK;
                        else if (Value == 2)
                            State = EOLparameterState.ErrorIndicator;
                        else if (Value == 3)
                            State = EOLparameterState.NotAvailable;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;

                    case EOLparameterTyps.COD:
                        // COD: every value from 0 to 255 rates OK. A token with more than two hex
                        // digits, such as "1FF" = 511, rates OutOfRange.
                        if (Value >= 0x00 && Value <= 0xFF)
                            State = EOLparameterState.OK;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;

                    case EOLparameterTyps.SC:
                        // SC: the decoded byte is signed, -128..127 (0x80 to 0xFF are negative
                        // and rate OK). Example: 0x7E (126) rates as ErrorIndicator and 0x7F (127)
                        // as NotAvailable. 123 to 125 rate as OutOfRange.
                        if (Value >= -128 && Value <= 122)
                            State = EOLparameterState.OK;
                        else if (Value == 126)
                            State = EOLparameterState.ErrorIndicator;
                        else if (Value == 127)
                            State = EOLparameterState.NotAvailable;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;

                    case EOLparameterTyps.SS:
                        // SS: the decoded word is signed, -0x8000..0x7FFF. OK covers
                        // -0x8000..0x7AFF, 0x7E00..0x7EFF is an error, and 0x7F00..0x7FFF is not
                        // available. 0x7B00..0x7DFF rate as OutOfRange.
                        if (Value >= -0x8000 && Value <= 0x7AFF)
                            State = EOLparameterState.OK;
                        else if (Value >= 0x7E00 && Value <= 0x7EFF)
                            State = EOLparameterState.ErrorIndicator;
                        else if (Value >= 0x7F00 && Value <= 0x7FFF)
                            State = EOLparameterState.NotAvailable;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;

                    case EOLparameterTyps.UC:
                        // UC: 0 to 250 rates OK, 254 is the error indicator and 255 means "not
                        // available". 251 to 253 fall into OutOfRange.
                        if (Value >= 0x00 && Value <= 0xFA)
                            State = EOLparameterState.OK;
                        else if (Value == 0xFE)
                            State = EOLparameterState.ErrorIndicator;
                        else if (Value == 0xFF)
                            State = EOLparameterState.NotAvailable;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;

                    case EOLparameterTyps.US:
                        // US: 0x0000 to 0xFAFF rates OK, the 0xFE high byte is the error indicator
                        // and the 0xFF high byte means "not available". For example, 0xFE10 rates
                        // ErrorIndicator, while 0xFC00 falls into OutOfRange.
                        if (Value >= 0x0000 && Value <= 0xFAFF)
                            State = EOLparameterState.OK;
                        else if (Value >= 0xFE00 && Value <= 0xFEFF)
                            State = EOLparameterState.ErrorIndicator;
                        else if (Value >= 0xFF00 && Value <= 0xFFFF)
                            State = EOLparameterState.NotAvailable;
                        else
                            State = EOLparameterState.OutOfRange;

                        break;
                }

                // The state is returned only here or through the early marker returns.
                return State;
            }
        }
        //******************************************************************************************

        private EOLparameterTyps ConvertStringToType(string value)
        {
            // The match is exact and case-sensitive on the trimmed TYP text. For example, "uc" or
            // "UC8" become UNKNOWN.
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
        //******************************************************************************************

        private int ConvertByteStringToByteLength(string value)
        {
            // Examples: "3" gives 1, "3,4" gives 2 and "1,2,3" gives -1. A non-numeric part
            // throws, is logged and gives -1. An empty text gives -1, which the plausibility check
            // rejects through ByteStart.
            try
            {
                if (value == "")
                    return -1;

                int NumberOfValues = value.Split(',').Length;

                if (NumberOfValues == 1)
                    //1 Byte
                    return 1;
                else if (NumberOfValues == 2)
                {
                    //mehr als 1 Byte
                    int StartByte = Convert.ToInt32(value.Split(',')[0]);
                    int EndByte = Convert.ToInt32(value.Split(',')[1]);
                    // The range is inclusive at both ends: "5,6" gives 6 - 5 + 1 = 2. A reversed
                    // pair such as "4,3" gives 0.
                    int ByteLength = EndByte - StartByte + 1;

                    return ByteLength;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return -1;
            }
        }
        //***************************************************************************************************************************************

        private int ConvertByteStringToByteStart(string value)
        {
            try
            {
                if (value == "")
                    return -1;

                // Only the first comma part counts: "3,4" gives 3 and "7" gives 7. A non-numeric
                // text is logged and gives -1.
                int StartByte = Convert.ToInt32(value.Split(',')[0]);

                return StartByte;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return -1;
            }
        }
        //***************************************************************************************************************************************

        private int ConvertByteStringToBitStart(string value)
        {
            try
            {
                if (value == "")
                    return -1;

                // The callers pass the Bit text here, so "4,5" gives BitStart 4. An empty Bit text
                // gives -1, which marks a parameter as having no bit field.
                int StartBit = Convert.ToInt32(value.Split(',')[0]);

                return StartBit;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return -1;
            }
        }
        //******************************************************************************************

        private int ConvertBitStringToBitLength(string value)
        {
            try
            {
                if (value == "")
                    return -1;

                // Examples: "6" gives 1, "4,5" gives 2 and "" gives -1. A pair gives an inclusive
                // length, so "0,7" would give 8 and be rejected by the BitLength check.
                int NumberOfValues = value.Split(',').Length;

                if (NumberOfValues == 1)
                    //1 Bit
                    return 1;
                else if (NumberOfValues == 2)
                {
                    //mehr als 1 Bit
                    int StartBit = Convert.ToInt32(value.Split(',')[0]);
                    int EndBit = Convert.ToInt32(value.Split(',')[1]);
                    int BYtelength = EndBit - StartBit + 1;

                    return BYtelength;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);

                return -1;
            }
        }
        //******************************************************************************************

        private bool ConvertStringToBoolean(string value)
        {
            // Any text other than "0" counts as true, including an empty text.
            if (value == "0")
                return false;
            else
                return true;
        }
        //******************************************************************************************

        private bool PlausiCheckEOLparameter(EOLParameter value)
        {
            // Every check runs without stopping at the first failure, and rv ends false if any
            // rule failed. check accumulates a description of each failed rule.
            bool rv = true;
            string check = "Error in definition: " + value.Name + Environment.NewLine + "Check: ";

            if (value.Byte == "")
            {
                check = check + "Byte: == null   Value:" + value.Byte;
                rv = false;
            }

            // ByteStart must be at least 1. The -1 returned for an empty or non-numeric Byte text
            // fails here as well.
            if (value.ByteStart <= 0)
            {
                check = check + "StartByte: outerRange   Value:" + value.Byte;
                rv = false;
            }

            // A bit field may span at most seven bits.
            if (value.BitLength > 7)
            {
                check = check + "BitLength: outerRange   Value:" + value.BitLength.ToString();
                rv = false;
            }

            // A field spanning several bytes must not carry any bit information. Both BitLength
            // and BitStart must be -1 and the Bit text empty.
            if (value.ByteLength > 1)
            {
                if (!(value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "BitByteLength: outerRange   ByteLength: " + value.ByteLength.ToString()
                                    + "   Bit: " + value.Bit
                                    + "   BitStart: " + value.BitStart.ToString()
                                    + "   BitLength: " + value.BitLength.ToString();
                    rv = false;
                }
            }

            // A bit range longer than one bit needs a valid start bit and must sit inside a single
            // byte.
            if (value.BitLength > 1)
            {
                if (value.BitStart < 0 || value.ByteLength != 1)
                {
                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.UNKNOWN)
            {
                check = check + "DataTyp: outerRange   Value:" + value.Typ.ToString();
                rv = false;
            }

            // UC, SC and COD need exactly one byte and no bit part. For example, Byte "3" with an
            // empty Bit passes, while Byte "3,4" fails on ByteLength.
            if (value.Typ == EOLparameterTyps.UC)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.SC)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // US and SS need exactly two bytes and no bit part. For example, Byte "3,4" passes and
            // is decoded from tokens 4 and 5 by GetEOLValue.
            if (value.Typ == EOLparameterTyps.US)
            {
                if (!(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 2)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.SS)
            {
                if (!(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 2)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // BIN needs exactly one byte, a two-bit range and a non-empty Bit text. For example,
            // Byte "3" with Bit "4,5" passes, giving BitStart 4 and BitLength 2.
            if (value.Typ == EOLparameterTyps.BIN)
            {
                if (!(value.ByteLength == 1 && value.BitLength == 2 && value.BitStart != -1) || value.Bit == "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != 2)
                        check += "BitLength ";
                    if (value.BitStart == -1)
                        check += "BitStart ";
                    if (value.Bit == "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.COD)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // The result decides whether GetEOLDefinition adds the parameter to the group.
            return rv;
        }
        //******************************************************************************************

        private bool PlausiCheckEOLparameter(Observable.EOLParameter value)
        {
            // Applies the same rules as the EOLParameter overload to Observable.EOLParameter,
            // which GetObservableEOLDefiniton builds.
            bool rv = true;
            string check = "Error in definition: " + value.Name + Environment.NewLine + "Check: ";

            if (value.Byte == "")
            {
                check = check + "Byte: == null   Value:" + value.Byte;
                rv = false;
            }

            // As in the other overload, a Byte text that is empty or non-numeric leaves ByteStart
            // at -1 and fails here.
            if (value.ByteStart <= 0)
            {
                check = check + "StartByte: outerRange   Value:" + value.Byte;
                rv = false;
            }

            if (value.BitLength > 7)
            {
                check = check + "BitLength: outerRange   Value:" + value.BitLength.ToString();
                rv = false;
            }

            if (value.ByteLength > 1)
            {
                if (!(value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "BitByteLength: outerRange   ByteLength: " + value.ByteLength.ToString()
                                    + "   Bit: " + value.Bit
                                    + "   BitStart: " + value.BitStart.ToString()
                                    + "   BitLength: " + value.BitLength.ToString();
                    rv = false;
                }
            }

            // Without a valid start bit, a multi-bit range is rejected even when the byte settings
            // are correct.
            if (value.BitLength > 1)
            {
                if (value.BitStart < 0 || value.ByteLength != 1)
                {
                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.UNKNOWN)
            {
                check = check + "DataTyp: outerRange   Value:" + value.Typ.ToString();
                rv = false;
            }

            if (value.Typ == EOLparameterTyps.UC)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.SC)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.US)
            {
                if (!(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 2)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            if (value.Typ == EOLparameterTyps.SS)
            {
                if (!(value.ByteLength == 2 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 2)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // BIN is the only type here that requires a non-empty Bit text. Every other type
            // requires the Bit text to be empty.
            if (value.Typ == EOLparameterTyps.BIN)
            {
                if (!(value.ByteLength == 1 && value.BitLength == 2 && value.BitStart != -1) || value.Bit == "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != 2)
                        check += "BitLength ";
                    if (value.BitStart == -1)
                        check += "BitStart ";
                    if (value.Bit == "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // COD uses the same one-byte layout rule as UC and SC. The types differ only in
            // decoding and rating.
            if (value.Typ == EOLparameterTyps.COD)
            {
                if (!(value.ByteLength == 1 && value.BitLength == -1 && value.BitStart == -1) || value.Bit != "")
                {
                    check = check + "DataTyp: not possible" + Environment.NewLine;
                    check = check + "Type: " + value.Typ.ToString()
                                + "   Byte: " + value.Byte
                                + "   ByteStart: " + value.ByteStart.ToString()
                                + "   ByteLength: " + value.ByteLength.ToString()
                                + "   Bit: " + value.Bit
                                + "   BitStart: " + value.BitStart.ToString()
                                + "   BitLength: " + value.BitLength.ToString() + Environment.NewLine
                                + "Error in: ";

                    if (value.ByteLength != 1)
                        check += "ByteLength ";
                    if (value.BitLength != -1)
                        check += "BitLength ";
                    if (value.BitStart != -1)
                        check += "BitStart ";
                    if (value.Bit != "")
                        check += "Bit ";

                    rv = false;
                }
            }

            // When this is false, GetObservableEOLDefiniton leaves the parameter out of the group
            // without logging anything there.
            return rv;
        }
        #endregion
    }
    //***************************************************************************************************************************************
}
//***************************************************************************************************************************************
//***************************************************************************************************************************************
