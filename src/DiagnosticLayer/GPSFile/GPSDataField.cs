/*
 * Stores one GPS record: coordinates, optional box information, a validity flag and three path
 * strings. Unlike the ECU data classes beside it, this class does not derive from ECUField and
 * keeps its own DataIsValid.
 */
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.GPSFile
{
    class NamespaceDoc
    {
    }
    public class GPSDataField
    {
        private GPScoordinates objGPS;
        public GPScoordinates GPS { get { return this.objGPS; } set { this.objGPS = value; } }

        /// <summary>
        /// Starts null, unlike GPS, which the constructor creates, so code reading SmartBoxInfo
        /// must handle null.
        /// </summary>
        private SmartBoxInfo objSmartBoxInfo = null;
        public SmartBoxInfo SmartBoxInfo { get { return this.objSmartBoxInfo; } set { this.objSmartBoxInfo = value; } }

        private bool bDataIsValid = false;
        public bool DataIsValid { get { return this.bDataIsValid; } set { this.bDataIsValid = value; } }

        private string strBasicPath = Constants.strNotAvailable;
        public string BasicPath { get { return this.strBasicPath; } set { this.strBasicPath = value; } }

        private string strBasicFilename = Constants.strNotAvailable;
        public string BasicFilename { get { return this.strBasicFilename; } set { this.strBasicFilename = value; } }

        /// <summary>
        /// BasicPath, BasicFilename and FullPath are independent strings; setting the first two
        /// does not rebuild FullPath.
        /// </summary>
        private string strFullPath = Constants.strNotAvailable;
        public string FullPath { get { return this.strFullPath; } set { this.strFullPath = value; } }

        public GPSDataField()
        {
            this.objGPS = new GPScoordinates();
            this.DataIsValid = false;
        }
    }
}
