/*
 * Holds the state of an EOL configuration: a dictionary of EOLgroup entries keyed by string, file
 * name and path strings, version strings, an ECU serial number and three flags. The class is a
 * plain container that reads no file and keeps no rule between its values, so callers fill and
 * check it only through the properties.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.EOL.Observable
{
    public class EOLConfiguration
    {
        Dictionary<string, EOLgroup> oaEOLData;
        bool bDataIsOk, bConfigfileIsAvailable, bEOLisConfigured;
        string strFilenameEOLConfig, strPathEOLConfig, strFullFilenameEOLConfig, strEOLConfigVersion, strEOLValidSoftwareVersion;

        string strECUSerialNumber;

        int iEOLValidSoftwareVersion;

        /// <summary>
        /// Strings start as Constants.strError and the integer version as Constants.i32Error rather
        /// than empty or zero, so a caller can spot a value that was never set by comparing with
        /// these constants; all flags start false.
        /// </summary>
        public EOLConfiguration()
        {
            oaEOLData = new Dictionary<string, EOLgroup>();
            bDataIsOk = false;
            strECUSerialNumber = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            strFilenameEOLConfig = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            strPathEOLConfig = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            strFullFilenameEOLConfig = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            strEOLConfigVersion = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            strEOLValidSoftwareVersion = VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            iEOLValidSoftwareVersion = VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error;
            bConfigfileIsAvailable = false;
            bEOLisConfigured = false;
        }

        //Get/Set Parameters
        public Dictionary<string, EOLgroup> EOLData
        {
            // Returns the live dictionary, so entries a caller adds go straight into this object;
            // the setter swaps in another instance, and a null assigned there is stored as is.
            get { return oaEOLData; }
            set { oaEOLData = value; }
        }
        
        /// <summary>
        /// Reads and writes iEOLValidSoftwareVersion, an integer kept apart from the string behind
        /// ValidSoftwareVersion; nothing here keeps the two in agreement.
        /// </summary>
        public int EOLValidSoftwareSerialized
        {
            get { return iEOLValidSoftwareVersion; }
            set { iEOLValidSoftwareVersion = value; }
        }

        public bool EOLisConfigured
        {
            get { return bEOLisConfigured; }
            set { bEOLisConfigured = value; }
        }

        public bool ConfigFileIsAvailable
        {
            get { return bConfigfileIsAvailable; }
            set { bConfigfileIsAvailable = value; }
        }

        /// <summary>
        /// Starts false and changes only through this setter; none of the other setters update it.
        /// </summary>
        public bool DataIsOk
        {
            get { return bDataIsOk; }
            set { bDataIsOk = value; }
        }

        public string FilenameEOLConfig
        {
            get { return strFilenameEOLConfig; }
            set { strFilenameEOLConfig = value; }
        }

        public string PathEOLConfig
        {
            get { return strPathEOLConfig; }
            set { strPathEOLConfig = value; }
        }

        public string FullFilenameEOLConfig
        {
            get { return strFullFilenameEOLConfig; }
            set { strFullFilenameEOLConfig = value; }
        }

        public string ConfigVersion
        {
            get { return strEOLConfigVersion; }
            set { strEOLConfigVersion = value; }
        }

        public string ValidSoftwareVersion
        {
            get { return strEOLValidSoftwareVersion; }
            set { strEOLValidSoftwareVersion = value; }
        }

        public string ECUSerialNumber
        {
            get { return strECUSerialNumber; }
            set { strECUSerialNumber = value; }
        }
    }
}
