using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EOL
{
    /// <summary>
    /// Empty type with no members.
    /// </summary>
    class NamespaceDoc
    {
    }

    /// <summary>
    /// A container class for the EOL fields
    /// </summary>
    public class EOLParameter
    {
        /// <summary>
        /// the property gets/sets the field ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// the property gets/sets the field Typ
        /// </summary>
        public EOLparameterTyps Typ { get; set; }

        /// <summary>
        /// the property gets/sets the field Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// the property gets/sets the field Min
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// the property gets/sets the field Max
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        /// the property gets/sets the field Default
        /// </summary>
        public int Default { get; set; }

        /// <summary>
        /// the property gets/sets the field Value
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// the property gets/sets the field Unit
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// the property gets/sets the field Resolution
        /// </summary>
        public string Resolution { get; set; }

        /// <summary>
        /// the property gets/sets the field Byte
        /// </summary>
        public string Byte { get; set; }

        /// <summary>
        /// the property gets/sets the field ByteStart
        /// </summary>
        public int ByteStart { get; set; }

        /// <summary>
        /// the property gets/sets the field ByteLength
        /// </summary>
        public int ByteLength { get; set; }

        /// <summary>
        /// the property gets/sets the field Bit
        /// </summary>
        public string Bit { get; set; }

        /// <summary>
        /// the property gets/sets the field BitStart
        /// </summary>
        public int BitStart { get; set; }

        /// <summary>
        /// the property gets/sets the field BitLength
        /// </summary>
        public int BitLength { get; set; }

        /// <summary>
        /// the property gets/sets the field ParameterIsOK
        /// </summary>
        public bool ParameterIsOK { get; set; }

        /// <summary>
        /// the property gets/sets the field ParameterIsSecureFunction
        /// </summary>
        public bool ParameterIsSecureFunction { get; set; }

        /// <summary>
        /// the property gets/sets the field ValueState
        /// </summary>
        public EOLparameterState ValueState { get; set; }

        /// <summary>
        /// the property gets/sets the field MinState
        /// </summary>
        public EOLparameterState MinState { get; set; }

        /// <summary>
        /// the property gets/sets the field MaxState
        /// </summary>
        public EOLparameterState MaxState { get; set; }

        /// <summary>
        /// the property gets/sets the field DefaultState
        /// </summary>
        public EOLparameterState DefaultState { get; set; }

        /// <summary>
        /// property, which contains the parameter name for the 2.EOL report
        /// </summary>
        public string Report2Name { get; set; }

        /// <summary>
        /// property, which contains the german description about the parameter
        /// </summary>
        public string DesciptionDE { get; set; }

        /// <summary>
        /// property, which contains the english description about the parameter
        /// </summary>
        public string DesciptionEN { get; set; }

        /// <summary>
        /// the contructor of the class EOLParameter
        /// </summary>
        public EOLParameter()
        {
            // Every field starts at the NotAvailable marker rather than 0 or null. Zero is a valid
            // limit, value or bit position, so code that reads a parameter must compare against
            // Constants.i32NotAvailable or Constants.strNotAvailable to know whether a field was
            // ever filled.
            Typ = EOLparameterTyps.UNKNOWN;
            Name = Constants.strNotAvailable;
            Min = Constants.i32NotAvailable ;
            Max = Constants.i32NotAvailable;
            Default = Constants.i32NotAvailable;
            Value = Constants.i32NotAvailable;
            Unit = Constants.strNotAvailable;
            Resolution = Constants.strNotAvailable;
            Byte = Constants.strNotAvailable;
            ByteStart = Constants.i32NotAvailable;
            ByteLength = Constants.i32NotAvailable;
            Bit = Constants.strNotAvailable;
            BitStart = Constants.i32NotAvailable;
            BitLength = Constants.i32NotAvailable;
            // The four check states start as NotAvailable to match their unfilled values. A
            // parameter that was never checked is not reported as passed or failed.
            ValueState = EOLparameterState.NotAvailable;
            MinState = EOLparameterState.NotAvailable;
            MaxState = EOLparameterState.NotAvailable;
            DefaultState = EOLparameterState.NotAvailable;
            Report2Name = Constants.strNotAvailable;
            DesciptionDE = Constants.strNotAvailable;
            DesciptionEN = Constants.strNotAvailable;
            // Both flags default to false, so a new parameter counts as not OK and not secure
            // until a check or the loaded data says otherwise.
            ParameterIsSecureFunction = false;
            ParameterIsOK = false;
        }
    }

    /// <summary>
    /// A container class for the EOL groups
    /// </summary>
    public class EOLGroup
    {
        /// <summary>
        /// List, which contains all parameters
        /// </summary>
        public List<EOLParameter> EOLParameters { get; set; }

        /// <summary>
        /// the property gets/sets the International Name of the Group
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// the property gets/sets the English Name of the Group
        /// </summary>
        public string NameEN { get; set; }
        /// <summary>
        /// the property gets/sets the Italian Name of the Group
        /// </summary>
        public string NameIT { get; set; }
        /// <summary>
        /// the property gets/sets the French Name of the Group
        /// </summary>
        public string NameFR { get; set; }
        /// <summary>
        /// the property gets/sets the Spanish Name of the Group
        /// </summary>
        public string NameES { get; set; }
        /// <summary>
        /// the property gets/sets the Russian Name of the Group
        /// </summary>
        public string NameRU { get; set; }
        /// <summary>
        /// the property gets/sets the Polish Name of the Group
        /// </summary>
        public string NamePL { get; set; }
        /// <summary>
        /// the property gets/sets the Turkish Name of the Group
        /// </summary>
        public string NameTR { get; set; }
        /// <summary>
        /// the property gets/sets the ID of the Group
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// the property gets/sets the Service ID of the Group (e.g. "221003")
        /// </summary>
        public string hexSID { get; set; }
        /// <summary>
        /// the property gets/sets the Data ID of the Group (e.g. "223333")
        /// </summary>
        public string hexDID { get; set; }
        /// <summary>
        /// the property gets/sets the Availability status of the Group
        /// </summary>
        public bool IsAvailable { get; set; }
        /// <summary>
        /// the property gets/sets the IsReadOnly status of the Group
        /// </summary>
        public Tristate IsReadOnly { get; set; }
        /// <summary>
        /// the property gets/sets the IsOverwriteSafe status of the Group
        /// </summary>
        public Tristate IsOverwriteSafe { get; set; }
        /// <summary>
        /// the property gets/sets the raw ECU Response of the Group
        /// </summary>
        public string OrginalECUResponse { get; set; }

        /// <summary>
        /// Constructor of the class EOLGroup
        /// </summary>
        public EOLGroup()
        {
            // The parameter list is created empty here, so a group with no parameters can be
            // iterated without a null check. Parameters are added to this list, not assigned
            // through a new one.
            EOLParameters = new List<EOLParameter>();
            // ID, all names and the hex identifiers start at the NotAvailable markers, so a group
            // whose file entry lacks a language or an identifier keeps a recognisable placeholder
            // instead of null.
            ID = Constants.i32NotAvailable;
            Name = Constants.strNotAvailable;
            NameEN = Constants.strNotAvailable;
            NameIT = Constants.strNotAvailable;
            NameFR = Constants.strNotAvailable;
            NameES = Constants.strNotAvailable;
            NameRU = Constants.strNotAvailable;
            NamePL = Constants.strNotAvailable;
            NameTR = Constants.strNotAvailable;
            // hexSID and hexDID are held as hex text such as "221003", not as numbers. Comparisons
            // and request building must treat them as strings.
            hexSID = Constants.strNotAvailable;
            hexDID = Constants.strNotAvailable;
            // A new group is marked unavailable, and read-only and overwrite-safe are explicitly
            // Tristate.False rather than an undetermined state. Code that sets these from the
            // control unit must overwrite all three.
            IsAvailable = false;
            IsReadOnly = Tristate.False;
            IsOverwriteSafe = Tristate.False;
        }
    }

    /// <summary>
    /// A container class for the full EOL configuration
    /// </summary>
    public class EOLConfiguration
    {
        /// <summary>
        /// Groups are keyed by a string, so two groups loaded under the same key cannot coexist.
        /// Adding with Dictionary.Add throws on a duplicate, and assigning with the indexer
        /// replaces the earlier group.
        /// </summary>
        private Dictionary<string, EOLGroup> oaEOLData;
        private bool bDataIsOk;
        private bool bConfigfileIsAvailable;
        private bool bEOLisConfigured;
        /// <summary>
        /// The bare file name, the path and the full file name are stored separately and are not
        /// derived from one another. Changing the path does not update FullFilenameEOLConfig.
        /// </summary>
        private string strFilenameEOLConfig;
        private string strPathEOLConfig;
        private string strFullFilenameEOLConfig;
        private string strEOLConfigVersion;
        private string strEOLValidSoftwareVersion;
        /// <summary>
        /// The supported software version is held both as text and as an int, exposed as
        /// ValidSoftwareVersion and EOLValidSoftwareSerialized. Nothing here keeps the two in step,
        /// so whoever sets one must set the other.
        /// </summary>
        private int iEOLValidSoftwareVersion;

        /// <summary>
        /// Every text field starts as Constants.strError and the numeric version as
        /// Constants.i32Error, unlike the NotAvailable markers used by EOLParameter and EOLGroup. A
        /// reader can tell a configuration that has not been loaded from one whose entries are
        /// simply absent.
        /// </summary>
        public EOLConfiguration()
        {
            // The group dictionary is created empty rather than left null, so callers can
            // enumerate or look up groups before any file has been loaded. The EOLData setter can
            // still replace it, including with null, so a caller that assigns it takes over that
            // rule.
            oaEOLData = new Dictionary<string, EOLGroup>();

            // All three status flags start false. A new configuration claims no loaded file, no
            // available file and no complete data until a loader sets each flag on its own.
            bDataIsOk = false;

            strFilenameEOLConfig = Constants.strError;
            strPathEOLConfig = Constants.strError;
            strFullFilenameEOLConfig = Constants.strError;
            strEOLConfigVersion = Constants.strError;
            strEOLValidSoftwareVersion = Constants.strError;
            iEOLValidSoftwareVersion = Constants.i32Error;
            bConfigfileIsAvailable = false;
            bEOLisConfigured = false;
        }

        /// <summary>
        /// Gets or sets the data of the EOL configuration
        /// </summary>
        public Dictionary<String, EOLGroup> EOLData
        {
            // Returns the live dictionary, not a copy, so changes made by callers affect this
            // configuration directly.
            get { return oaEOLData; }
            set { oaEOLData = value; }
        }

        /// <summary>
        /// Gets or sets the SW version which supports the EOL configurtion
        /// </summary>
        public int EOLValidSoftwareSerialized
        {
            get { return iEOLValidSoftwareVersion; }
            set { iEOLValidSoftwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the variable, which show that a EOL configuration file had been loaded
        /// </summary>
        public bool EOLisConfigured
        {
            // Set by the loader once a configuration file has been read. It is independent of
            // DataIsOk, so a loaded file can still have incomplete data.
            get { return bEOLisConfigured; }
            set { bEOLisConfigured = value; }
        }

        /// <summary>
        /// Gets or sets the variable, which show that a EOL configuration file is available
        /// </summary>
        public bool ConfigFileIsAvailable
        {
            get { return bConfigfileIsAvailable; }
            set { bConfigfileIsAvailable = value; }
        }

        /// <summary>
        /// Gets or sets the variable, which show that the data of the EOL file are complete
        /// </summary>
        public bool DataIsOk
        {
            get { return bDataIsOk; }
            set { bDataIsOk = value; }
        }

        /// <summary>
        /// Gets or sets the name of the used EOL configuration file without file extension
        /// </summary>
        public string FilenameEOLConfig
        {
            get { return strFilenameEOLConfig; }
            set { strFilenameEOLConfig = value; }
        }

        /// <summary>
        /// Gets or sets the path of the used EOL configuration file
        /// </summary>
        public string PathEOLConfig
        {
            get { return strPathEOLConfig; }
            set { strPathEOLConfig = value; }
        }

        /// <summary>
        /// Gets or sets the name of the used EOL configuration file with file extension
        /// </summary>
        public string FullFilenameEOLConfig
        {
            get { return strFullFilenameEOLConfig; }
            set { strFullFilenameEOLConfig = value; }
        }

        /// <summary>
        /// Gets or sets the version of the used EOL configuration file
        /// </summary>
        public string ConfigVersion
        {
            get { return strEOLConfigVersion; }
            set { strEOLConfigVersion = value; }
        }

        /// <summary>
        /// Gets or sets the relevant offline-software version which supports the EOL configuration
        /// </summary>
        public string ValidSoftwareVersion
        {
            get { return strEOLValidSoftwareVersion; }
            set { strEOLValidSoftwareVersion = value; }
        }
    }
}
