/*
 * Data holders for a loaded BDS dump. BDSField supplies the DataIsValid flag, and
 * KWP_DIWA3_E200_BDSFile adds the runtime data, the name and path strings, and fixed hardware,
 * project and protocol types. BDSfileManager fills these through the setters; nothing here
 * validates or links the values.
 */
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Diagnostic Class for BDS-Files
    /// </summary>
    public class KWP_DIWA3_E200_BDSFile : BDSField
    {
        /// <summary>
        /// Stays null until assigned, so an object whose load failed has no runtime data to read.
        /// </summary>
        KWP_DIWA3_E200_BDSRuntimeDataField objRuntimedata;
        // Path and Filename are redundant to BDSFileManager (just taken over for correct interface)
        string strBasicPath, strBasicFilename, strFullPath;
        ECUHardwareTyp mHardwareTyp;
        ProjectTyp mProjectTyp;
        ComProtocolTyp mProtocolTyp;

        /// <summary>
        /// RuntimeData
        /// </summary>
        public KWP_DIWA3_E200_BDSRuntimeDataField RuntimeData
        {
            get { return objRuntimedata; }
            set { objRuntimedata = value; }
        }

        public string BasicPath
        {
            get { return strBasicPath; }
            set { strBasicPath = value; }
        }

        public string BasicFilename
        {
            get { return strBasicFilename; }
            set { strBasicFilename = value; }
        }

        public string FullPath
        {
            get { return strFullPath; }
            set { strFullPath = value; }
        }

        public ECUHardwareTyp HardwareTyp
        {
            get { return mHardwareTyp; }
            set { mHardwareTyp = value; }
        }

        public ProjectTyp ProjectTyp
        {
            get { return mProjectTyp; }
            set { mProjectTyp = value; }
        }

        public ComProtocolTyp ProtocolTyp
        {
            get { return mProtocolTyp; }
            set { mProtocolTyp = value; }
        }

        /// <summary>
        /// Starts invalid with empty strings and the E200, DIWA_3_E2 and KWP2000 types; the loader
        /// keeps these type defaults and sets DataIsValid only after the runtime data has been
        /// read.
        /// </summary>
        public KWP_DIWA3_E200_BDSFile()
        {
            strBasicPath = "";
            strBasicFilename = "";
            strFullPath = "";
            mHardwareTyp = ECUHardwareTyp.E200;
            mProjectTyp = ProjectTyp.DIWA_3_E2;
            mProtocolTyp = ComProtocolTyp.KWP2000;
            DataIsValid = false;
        }
    }

    /// <summary>
    /// Base Class for BDS-Files memory handling
    /// </summary>
    public class BDSField
    {
        bool bDataIsValid;

        /// <summary>
        /// Every derived object starts invalid, so validity has to be set explicitly once data is
        /// loaded.
        /// </summary>
        public BDSField()
        {
            bDataIsValid = false;
        }

        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set { bDataIsValid = value; }
        }
    }
}
