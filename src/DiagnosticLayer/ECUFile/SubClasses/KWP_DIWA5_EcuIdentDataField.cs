/*
 * Carries the identification strings of a DIWA5 controller, grouped into hardware, software, data
 * set, total control, loader, transmission and gear range selector blocks, plus an OEM name and a
 * numeric OEM id. Each value sits in a private field behind a plain get/set property with no
 * validation. The constructor marks most fields with the shared not-available constants, so an
 * unread value can be told apart from a read one. GetErrorData builds such a default object and
 * flags it invalid with a data-corrupt error code, using the validity and error-code state
 * inherited from ECUField.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA5_EcuIdentDataField : ECUField
    {
        /// <summary>
        /// Numeric OEM id; the constructor sets it to Constants.i32NotAvailable rather than leaving
        /// it at the language default.
        /// </summary>
        private int iOEMid;
        /// <summary>
        /// Not touched by the constructor, so it stays null, not the not-available marker, until a
        /// setter runs.
        /// </summary>
        private string strOEM;
        //hardware
        private string strCSHardwareVersion;
        private string strCSHardwareMatNr;
        private string strCSHardwareDate;
        private string strCSHardwareInfo;
        /// <summary>
        /// OEM number of the hardware block, exposed as HardwareOEM.
        /// </summary>
        private string strCSHardwareOEMnumb;

        /// <summary>
        /// Component OEM
        /// </summary>
        public string OEM
        {
            get { return strOEM; }
            set { strOEM = value; }
        }

        /// <summary>
        /// Component OEM ID
        /// </summary>
        public int OEMid
        {
            get { return iOEMid; }
            set { iOEMid = value; }
        }
        //CS/HW
        public string HardwareOEM
        {
            // Reads and writes the hardware OEM-number field, which the constructor also sets to
            // the not-available marker.
            get { return strCSHardwareOEMnumb; }
            set { strCSHardwareOEMnumb = value; }
        }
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
        private string strCSSoftwareMatNr;
        private string strCSSoftwareDate;
        private string strCSSoftwareInfo;
        /// <summary>
        /// Software OEM number, surfaced through SoftwareOEM; like the other software fields it
        /// starts as the not-available marker.
        /// </summary>
        private string strCSSoftwareOEMnumb;
        //CS/SW
        public string SoftwareOEM
        {
            get { return strCSSoftwareOEMnumb; }
            set { strCSSoftwareOEMnumb = value; }
        }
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
        /// <summary>
        /// Data set OEM number, read through DataSetOEM below.
        /// </summary>
        private string strCSDataSetOEMnumb;
        //CS/DATASET
        public string DataSetOEM
        {
            get { return strCSDataSetOEMnumb; }
            set { strCSDataSetOEMnumb = value; }
        }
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
        private string strCOMTotalControlMatNr;
        private string strCOMTotalControlDate;
        private string strCOMTotalControlSerialNr;
		/// <summary>
		/// OEM number of the component-level total control block; it is the only COM-prefixed field
		/// with an OEM number and is exposed as COMTotalControlOEM.
		/// </summary>
		private string strCOMTotalControlOEMnumb;
        //HW
        private string strCSTotalControlVersion;
        /// <summary>
        /// CS-prefixed total control fields feed TotalControlVersion, TotalControlMatNr,
        /// TotalControlDate and TotalControlInfo, while the COM-prefixed ones above feed the
        /// ComponentTotalControl properties; the two sets are independent, so a caller must pick
        /// the matching property.
        /// </summary>
        private string strCSTotalControlMatNr;
        private string strCSTotalControlDate;
        private string strCSTotalControlInfo;
		//COM
		public string COMTotalControlOEM
		{
			get { return strCOMTotalControlOEMnumb; }
			set { strCOMTotalControlOEMnumb = value; }
		}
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
        /// Loader fields are not assigned in the constructor, so LoaderVersion, LoaderMatNr,
        /// LoaderDate and LoaderInfo return null, not the not-available marker, until set.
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
            // Returns the COM total control version, which is separate from TotalControlVersion.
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
            // The COM blocks carry a serial number where the CS blocks carry an Info string.
            get { return strCOMTotalControlSerialNr; }
            set { strCOMTotalControlSerialNr = value; }
        }

        //Transmission
        private string strCOMTransmissionVersion;
        /// <summary>
        /// Transmission fields exist only in COM form, with no Info or OEM entry; all four start as
        /// the not-available marker.
        /// </summary>
        private string strCOMTransmissionMatNr;
        private string strCOMTransmissionDate;
        private string strCOMTransmissionSerialNr;
        //COM
        public string ComponentTransmissionVersion
        {
            get { return strCOMTransmissionVersion; }
            set { strCOMTransmissionVersion = value; }
        }
        public string ComponentTransmissionMatNr
        {
            get { return strCOMTransmissionMatNr; }
            set { strCOMTransmissionMatNr = value; }
        }
        public string ComponentTransmissionDate
        {
            get { return strCOMTransmissionDate; }
            set { strCOMTransmissionDate = value; }
        }
        public string ComponentTransmissionSerialNr
        {
            get { return strCOMTransmissionSerialNr; }
            set { strCOMTransmissionSerialNr = value; }
        }

        //GearRange Selector
        private string strCOMGearRangeSelectorVersion;
        /// <summary>
        /// Gear range selector fields follow the same four-field COM pattern as the transmission
        /// block.
        /// </summary>
        private string strCOMGearRangeSelectorMatNr;
        private string strCOMGearRangeSelectorDate;
        private string strCOMGearRangeSelectorSerialNr;
        //COM
        public string ComponentGearRangeSelectorVersion
        {
            get { return strCOMGearRangeSelectorVersion; }
            set { strCOMGearRangeSelectorVersion = value; }
        }
        public string ComponentGearRangeSelectorMatNr
        {
            get { return strCOMGearRangeSelectorMatNr; }
            set { strCOMGearRangeSelectorMatNr = value; }
        }
        public string ComponentGearRangeSelectorDate
        {
            get { return strCOMGearRangeSelectorDate; }
            set { strCOMGearRangeSelectorDate = value; }
        }
        public string ComponentGearRangeSelectorSerialNr
        {
            get { return strCOMGearRangeSelectorSerialNr; }
            set { strCOMGearRangeSelectorSerialNr = value; }
        }

        /// <summary>
        /// Calls the ECUField constructor first, then overwrites the identification fields with the
        /// shared not-available constants; the OEM name and the loader fields are left null.
        /// </summary>
        public KWP_DIWA5_EcuIdentDataField()
            : base()
        {
            //reset all values
            iOEMid = Constants.i32NotAvailable;

            strCOMGearRangeSelectorSerialNr = Constants.strNotAvailable;
            strCOMGearRangeSelectorDate = Constants.strNotAvailable;
            strCOMGearRangeSelectorMatNr = Constants.strNotAvailable;
            strCOMGearRangeSelectorVersion = Constants.strNotAvailable;

            strCOMTransmissionSerialNr = Constants.strNotAvailable;
            strCOMTransmissionDate = Constants.strNotAvailable;
            strCOMTransmissionMatNr = Constants.strNotAvailable;
            strCOMTransmissionVersion = Constants.strNotAvailable;

            strCOMTotalControlSerialNr = Constants.strNotAvailable;
            strCOMTotalControlDate = Constants.strNotAvailable;
            strCOMTotalControlMatNr = Constants.strNotAvailable;
            strCOMTotalControlVersion = Constants.strNotAvailable;

            strCSTotalControlInfo = Constants.strNotAvailable;
            strCSTotalControlDate = Constants.strNotAvailable;
            strCSTotalControlMatNr = Constants.strNotAvailable;
            strCSTotalControlVersion = Constants.strNotAvailable;
			// The COM total control OEM number is reset in this group alongside the CS total
			// control fields.
			strCOMTotalControlOEMnumb = Constants.strNotAvailable;

			strCSDataSetInfo = Constants.strNotAvailable;
            strCSDataSetDate = Constants.strNotAvailable;
            strCSDataSetMatNr = Constants.strNotAvailable;
            strCSDataSetVersion = Constants.strNotAvailable;
            strCSDataSetOEMnumb = Constants.strNotAvailable;

            strCSSoftwareInfo = Constants.strNotAvailable;
            strCSSoftwareDate = Constants.strNotAvailable;
            strCSSoftwareMatNr = Constants.strNotAvailable;
            strCSSoftwareVersion = Constants.strNotAvailable;
            strCSSoftwareOEMnumb = Constants.strNotAvailable;

            strCSHardwareInfo = Constants.strNotAvailable;
            strCSHardwareDate = Constants.strNotAvailable;
            strCSHardwareMatNr = Constants.strNotAvailable;
            strCSHardwareVersion = Constants.strNotAvailable;
            strCSHardwareOEMnumb = Constants.strNotAvailable;
        }

        //std return function
        public static KWP_DIWA5_EcuIdentDataField GetErrorData()
        {
            // Starts from a normally constructed object, so every field carries its default marker
            // before the flags change; each call returns a fresh instance.
            KWP_DIWA5_EcuIdentDataField objErrorData = new KWP_DIWA5_EcuIdentDataField();
            // Setting DataIsValid to false and ErrorCode to ECUFileDataCorrupt is how this object
            // signals a failed read, while the identification strings keep their not-available
            // markers.
            objErrorData.DataIsValid = false;
            objErrorData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
            return objErrorData;
        }
    }
}
