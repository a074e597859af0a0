/*
 * Carries the identification strings of a VIAB controller in hardware, software, data set, total
 * control and loader blocks, each a private field behind a plain get/set property. Total control
 * exists twice: CS-prefixed fields back the TotalControl properties and COM-prefixed fields back
 * the ComponentTotalControl properties. The constructor sets most fields to
 * Constants.strNotAvailable; unlike KWP_DIWA5_EcuIdentDataField there are no OEM fields and no
 * GetErrorData helper.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_VIAB_EcuIdentDataField : ECUField
    {
        //hardware
        private string strCSHardwareVersion;
        /// <summary>
        /// Hardware block holds version, material number, date and info, and the constructor resets
        /// all four to the not-available marker.
        /// </summary>
        private string strCSHardwareMatNr;
        private string strCSHardwareDate;
        private string strCSHardwareInfo;

		#region Attributes

        /// <summary>
        /// Properties are pure pass-throughs with no trimming or validation, so whatever the reader
        /// stores is returned unchanged.
        /// </summary>
        public string HardwareVersion
        {
            get { return strCSHardwareVersion; }
            set { strCSHardwareVersion = value; }
        }

        public string HardwareMatNr
        {
            get { return strCSHardwareMatNr; }
            set { strCSHardwareMatNr = value; }
        }

        public string HardwareDate
        {
            get { return strCSHardwareDate; }
            set { strCSHardwareDate = value; }
        }

        public string HardwareInfo
        {
            get { return strCSHardwareInfo; }
            set { strCSHardwareInfo = value; }
        }

        //Software
        private string strCSSoftwareVersion;
        /// <summary>
        /// Software block mirrors the four fields of the hardware block.
        /// </summary>
        private string strCSSoftwareMatNr;
        private string strCSSoftwareDate;
        private string strCSSoftwareInfo;

        //CS/SW
        public string SoftwareVersion
        {
            get { return strCSSoftwareVersion; }
            set { strCSSoftwareVersion = value; }
        }

        public string SoftwareMatNr
        {
            get { return strCSSoftwareMatNr; }
            set { strCSSoftwareMatNr = value; }
        }

        public string SoftwareDate
        {
            get { return strCSSoftwareDate; }
            set { strCSSoftwareDate = value; }
        }

        public string SoftwareInfo
        {
            get { return strCSSoftwareInfo; }
            set { strCSSoftwareInfo = value; }
        }

        //DataSet
        private string strCSDataSetVersion;
        private string strCSDataSetMatNr;
        private string strCSDataSetDate;
        private string strCSDataSetInfo;

        //CS/DATASET
        public string DataSetVersion
        {
            get { return strCSDataSetVersion; }
            set { strCSDataSetVersion = value; }
        }

        public string DataSetMatNr
        {
            get { return strCSDataSetMatNr; }
            set { strCSDataSetMatNr = value; }
        }

        public string DataSetDate
        {
            get { return strCSDataSetDate; }
            set { strCSDataSetDate = value; }
        }

        public string DataSetInfo
        {
            get { return strCSDataSetInfo; }
            set { strCSDataSetInfo = value; }
        }

        //totalcontrol
        private string strCOMTotalControlVersion;
        /// <summary>
        /// COM total control fields carry a serial number instead of an info string and back the
        /// ComponentTotalControl properties.
        /// </summary>
        private string strCOMTotalControlMatNr;
        private string strCOMTotalControlDate;
        private string strCOMTotalControlSerialNr;

        //HW
        private string strCSTotalControlVersion;
        /// <summary>
        /// CS total control fields back TotalControlVersion, TotalControlMatNr, TotalControlDate
        /// and TotalControlInfo; reading the COM property instead returns the other block's value.
        /// </summary>
        private string strCSTotalControlMatNr;
        private string strCSTotalControlDate;
        private string strCSTotalControlInfo;

        public string TotalControlVersion
        {
            get { return strCSTotalControlVersion; }
            set { strCSTotalControlVersion = value; }
        }

        public string TotalControlMatNr
        {
            get { return strCSTotalControlMatNr; }
            set { strCSTotalControlMatNr = value; }
        }

        public string TotalControlDate
        {
            get { return strCSTotalControlDate; }
            set { strCSTotalControlDate = value; }
        }

        public string TotalControlInfo
        {
            get { return strCSTotalControlInfo; }
            set { strCSTotalControlInfo = value; }
        }
        //loader
        private string strCSLoaderVersion;
        /// <summary>
        /// Loader fields are not assigned in the constructor, so the Loader properties return null
        /// rather than the not-available marker until a reader sets them.
        /// </summary>
        private string strCSLoaderMatNr;
        private string strCSLoaderDate;
        private string strCSLoaderInfo;

        //CS
        public string LoaderVersion
        {
            get { return strCSLoaderVersion; }
            set { strCSLoaderVersion = value; }
        }

        public string LoaderMatNr
        {
            get { return strCSLoaderMatNr; }
            set { strCSLoaderMatNr = value; }
        }

        public string LoaderDate
        {
            get { return strCSLoaderDate; }
            set { strCSLoaderDate = value; }
        }

        public string LoaderInfo
        {
            get { return strCSLoaderInfo; }
            set { strCSLoaderInfo = value; }
        }

        //COM
        public string ComponentTotalControlVersion
        {
            // Reads the COM total control version, not the CS one behind TotalControlVersion.
            get { return strCOMTotalControlVersion; }
            set { strCOMTotalControlVersion = value; }
        }

        public string ComponentTotalControlMatNr
        {
            get { return strCOMTotalControlMatNr; }
            set { strCOMTotalControlMatNr = value; }
        }

        public string ComponentTotalControlDate
        {
            get { return strCOMTotalControlDate; }
            set { strCOMTotalControlDate = value; }
        }

        public string ComponentTotalControlSerialNr
        {
            // Serial number exists only in the COM total control block; the CS block has
            // TotalControlInfo instead.
            get { return strCOMTotalControlSerialNr; }
            set { strCOMTotalControlSerialNr = value; }
        }

        #endregion Attributes

        /// <summary>
        /// Sets every hardware, software, data set and total control field to
        /// Constants.strNotAvailable and leaves the loader block null; with no explicit base call,
        /// the parameterless ECUField constructor runs implicitly first.
        /// </summary>
        public KWP_VIAB_EcuIdentDataField()
        {
            //reset all values
            strCOMTotalControlSerialNr = Constants.strNotAvailable;
            strCOMTotalControlDate = Constants.strNotAvailable;
            strCOMTotalControlMatNr = Constants.strNotAvailable;
            strCOMTotalControlVersion = Constants.strNotAvailable;

            strCSTotalControlInfo = Constants.strNotAvailable;
            strCSTotalControlDate = Constants.strNotAvailable;
            strCSTotalControlMatNr = Constants.strNotAvailable;
            strCSTotalControlVersion = Constants.strNotAvailable;

            strCSDataSetInfo = Constants.strNotAvailable;
            strCSDataSetDate = Constants.strNotAvailable;
            strCSDataSetMatNr = Constants.strNotAvailable;
            strCSDataSetVersion = Constants.strNotAvailable;

            strCSSoftwareInfo = Constants.strNotAvailable;
            strCSSoftwareDate = Constants.strNotAvailable;
            strCSSoftwareMatNr = Constants.strNotAvailable;
            strCSSoftwareVersion = Constants.strNotAvailable;

            strCSHardwareInfo = Constants.strNotAvailable;
            strCSHardwareDate = Constants.strNotAvailable;
            strCSHardwareMatNr = Constants.strNotAvailable;
            strCSHardwareVersion = Constants.strNotAvailable;
        }
    }
}
