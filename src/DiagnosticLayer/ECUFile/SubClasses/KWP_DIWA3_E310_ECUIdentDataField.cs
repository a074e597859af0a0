/*
 * Collects ECU identification values as text, grouped by item. Hardware, software and data set
 * each have a version, material number, date, info and OEM number. Total control and loader follow
 * a similar pattern, and three components each have a version, material number, date and serial
 * number. An OEM id and name complete the set. Each property reads or writes one backing field
 * with no conversion or check, so dates and numbers keep whatever format the filler supplied. The
 * constructor presets most fields to not-available markers but leaves the OEM name and the loader
 * fields null.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementaion of indent data fram for diwa3 e310
    /// </summary>
    public class KWP_DIWA3_E310_EcuIdentDataField : ECUField
    {
        #region Privte Member

        /// <summary>
        /// Hardware identification, one string per item, exposed as HardwareVersion, HardwareMatNr,
        /// HardwareDate, HardwareInfo and HardwareOEM.
        /// </summary>
        private string strCSHardwareVersion;
        private string strCSHardwareMatNr;
        private string strCSHardwareDate;
        private string strCSHardwareInfo;
        private string strCSHardwareOEMnumb;

        /// <summary>
        /// Software identification, exposed through the Software properties in the same pattern as
        /// hardware.
        /// </summary>
        private string strCSSoftwareVersion;
        private string strCSSoftwareMatNr;
        private string strCSSoftwareDate;
        private string strCSSoftwareInfo;
        private string strCSSoftwareOEMnumb;

        /// <summary>
        /// Data set identification; its info value is exposed as DataSetInfo.
        /// </summary>
        private string strCSDataSetVersion;
        private string strCSDataSetMatNr;
        private string strCSDataSetDate;
        private string strCSDataSetInfo;
        private string strCSDataSetOEMnumb;

        /// <summary>
        /// Total control values without an OEM number. The TotalControl properties read these CS
        /// fields, not the COM fields below.
        /// </summary>
        private string strCSTotalControlVersion;
        private string strCSTotalControlMatNr;
        private string strCSTotalControlDate;
        private string strCSTotalControlInfo;

        /// <summary>
        /// Loader values; the constructor does not preset them, so they read null until assigned.
        /// </summary>
        private string strCSLoaderVersion;
        private string strCSLoaderMatNr;
        private string strCSLoaderDate;
        private string strCSLoaderInfo;

        /// <summary>
        /// Component total control values exposed through the ComponentTotalControl properties. The
        /// exception is the OEM number, which is exposed as COMTotalControlOEM.
        /// </summary>
        private string strCOMTotalControlVersion;
        private string strCOMTotalControlMatNr;
        private string strCOMTotalControlDate;
        private string strCOMTotalControlSerialNr;
        private string strCOMTotalControlOEMnumb;

        /// <summary>
        /// Transmission component values, with a serial number instead of an info text and no OEM
        /// number.
        /// </summary>
        private string strCOMTransmissionVersion;
        private string strCOMTransmissionMatNr;
        private string strCOMTransmissionDate;
        private string strCOMTransmissionSerialNr;

        /// <summary>
        /// Gear range selector component values, in the same four-item layout as the transmission.
        /// </summary>
        private string strCOMGearRangeSelectorVersion;
        private string strCOMGearRangeSelectorMatNr;
        private string strCOMGearRangeSelectorDate;
        private string strCOMGearRangeSelectorSerialNr;

        /// <summary>
        /// Numeric OEM id and its name; the id starts at the not-available marker while the name
        /// starts null.
        /// </summary>
        private int iOEMid;
        private string strOEM;

        #endregion

        #region Public Members

        /// <summary>
        /// provides Noemclatura of OEM
        /// </summary>
        public string OEM
        {
            // Returns null until a value is set, because the constructor leaves the name unset.
            get { return strOEM; }
            set { strOEM = value; }
        }

        /// <summary>
        /// provide ID of OEM
        /// </summary>
        public int OEMid
        {
            // Holds Constants.i32NotAvailable until set, so compare against that marker before
            // treating the value as a real id.
            get { return iOEMid; }
            set { iOEMid = value; }
        }


        /// <summary>
        /// get/set HardwareOEM
        /// </summary>
        public string HardwareOEM
        {
            // Reads the hardware OEM number field; the property name drops the field's number
            // suffix.
            get { return strCSHardwareOEMnumb; }
            set { strCSHardwareOEMnumb = value; }
        }

        /// <summary>
        /// get/set HardwareVersion
        /// </summary>
        public string HardwareVersion
        {
            get { return strCSHardwareVersion; }
            set { strCSHardwareVersion = value; }
        }

        /// <summary>
        /// get/set HardwareMatNr
        /// </summary>
        public string HardwareMatNr
        {
            get { return strCSHardwareMatNr; }
            set { strCSHardwareMatNr = value; }
        }

        /// <summary>
        /// get/set HardwareDate
        /// </summary>
        public string HardwareDate
        {
            // The date is kept as text, so no parsing or range check takes place and any format
            // passes through unchanged.
            get { return strCSHardwareDate; }
            set { strCSHardwareDate = value; }
        }

        /// <summary>
        /// get/set HardwareInfo
        /// </summary>
        public string HardwareInfo
        {
            get { return strCSHardwareInfo; }
            set { strCSHardwareInfo = value; }
        }


        /// <summary>
        /// get/set SoftwareOEM
        /// </summary>
        public string SoftwareOEM
        {
            // Software OEM number; like most strings here it starts as the not-available marker.
            get { return strCSSoftwareOEMnumb; }
            set { strCSSoftwareOEMnumb = value; }
        }

        /// <summary>
        /// get/set SoftwareVersion
        /// </summary>
        public string SoftwareVersion
        {
            get { return strCSSoftwareVersion; }
            set { strCSSoftwareVersion = value; }
        }

        /// <summary>
        /// get/set SoftwareMatNr
        /// </summary>
        public string SoftwareMatNr
        {
            get { return strCSSoftwareMatNr; }
            set { strCSSoftwareMatNr = value; }
        }

        /// <summary>
        /// get/set SoftwareDate
        /// </summary>
        public string SoftwareDate
        {
            get { return strCSSoftwareDate; }
            set { strCSSoftwareDate = value; }
        }

        /// <summary>
        /// get/set SoftwareInfo
        /// </summary>
        public string SoftwareInfo
        {
            get { return strCSSoftwareInfo; }
            set { strCSSoftwareInfo = value; }
        }


        /// <summary>
        /// get/set DataSetOEM
        /// </summary>
        public string DataSetOEM
        {
            // Data set OEM number, held apart from the hardware and software OEM numbers.
            get { return strCSDataSetOEMnumb; }
            set { strCSDataSetOEMnumb = value; }
        }

        /// <summary>
        /// get/set DataSetVersion
        /// </summary>
        public string DataSetVersion
        {
            get { return strCSDataSetVersion; }
            set { strCSDataSetVersion = value; }
        }

        /// <summary>
        /// get/set DataSetMatNr
        /// </summary>
        public string DataSetMatNr
        {
            get { return strCSDataSetMatNr; }
            set { strCSDataSetMatNr = value; }
        }

        /// <summary>
        /// get/set DataSetDate
        /// </summary>
        public string DataSetDate
        {
            get { return strCSDataSetDate; }
            set { strCSDataSetDate = value; }
        }

        /// <summary>
        /// get/set DataSetInfo
        /// </summary>
        public string DataSetInfo
        {
            // Reads this class's data set info field. The data set record in this namespace has
            // its own DataSetInfo property, which holds a separate value.
            get { return strCSDataSetInfo; }
            set { strCSDataSetInfo = value; }
        }


        /// <summary>
        /// get/set COMTotalControlOEM
        /// </summary>
        public string COMTotalControlOEM
        {
            // Reads the component total control OEM number, the only OEM number among the COM
            // fields, even though its name lacks the Component prefix.
            get { return strCOMTotalControlOEMnumb; }
            set { strCOMTotalControlOEMnumb = value; }
        }

        /// <summary>
        /// get/set TotalControlVersion
        /// </summary>
        public string TotalControlVersion
        {
            // Reads the CS total control version; the component version is in
            // ComponentTotalControlVersion.
            get { return strCSTotalControlVersion; }
            set { strCSTotalControlVersion = value; }
        }

        /// <summary>
        /// get/set TotalControlMatNr
        /// </summary>
        public string TotalControlMatNr
        {
            get { return strCSTotalControlMatNr; }
            set { strCSTotalControlMatNr = value; }
        }

        /// <summary>
        /// get/set TotalControlDate
        /// </summary>
        public string TotalControlDate
        {
            get { return strCSTotalControlDate; }
            set { strCSTotalControlDate = value; }
        }

        /// <summary>
        /// get/set TotalControlInfo
        /// </summary>
        public string TotalControlInfo
        {
            get { return strCSTotalControlInfo; }
            set { strCSTotalControlInfo = value; }
        }

        /// <summary>
        /// get/set LoaderVersion
        /// </summary>
        public string LoaderVersion
        {
            // May return null, because the loader fields get no preset in the constructor.
            get { return strCSLoaderVersion; }
            set { strCSLoaderVersion = value; }
        }

        /// <summary>
        /// get/set LoaderMatNr
        /// </summary>
        public string LoaderMatNr
        {
            get { return strCSLoaderMatNr; }
            set { strCSLoaderMatNr = value; }
        }

        /// <summary>
        /// get/set LoaderDate
        /// </summary>
        public string LoaderDate
        {
            get { return strCSLoaderDate; }
            set { strCSLoaderDate = value; }
        }

        /// <summary>
        /// get/set LoaderInfo
        /// </summary>
        public string LoaderInfo
        {
            // Loader info text; like the other loader values it has no not-available preset.
            get { return strCSLoaderInfo; }
            set { strCSLoaderInfo = value; }
        }


        /// <summary>
        /// get/set ComponentTotalControlVersion
        /// </summary>
        public string ComponentTotalControlVersion
        {
            // Reads the COM total control version, which is separate from TotalControlVersion.
            get { return strCOMTotalControlVersion; }
            set { strCOMTotalControlVersion = value; }
        }

        /// <summary>
        /// get/set ComponentTotalControlMatNr
        /// </summary>
        public string ComponentTotalControlMatNr
        {
            get { return strCOMTotalControlMatNr; }
            set { strCOMTotalControlMatNr = value; }
        }

        /// <summary>
        /// get/set ComponentTotalControlDate
        /// </summary>
        public string ComponentTotalControlDate
        {
            get { return strCOMTotalControlDate; }
            set { strCOMTotalControlDate = value; }
        }

        /// <summary>
        /// get/set ComponentTotalControlSerialNr
        /// </summary>
        public string ComponentTotalControlSerialNr
        {
            // Serial number as text; only the component groups carry a serial number.
            get { return strCOMTotalControlSerialNr; }
            set { strCOMTotalControlSerialNr = value; }
        }


        /// <summary>
        /// get/set ComponentTransmissionVersion
        /// </summary>
        public string ComponentTransmissionVersion
        {
            get { return strCOMTransmissionVersion; }
            set { strCOMTransmissionVersion = value; }
        }

        /// <summary>
        /// get/set ComponentTransmissionMatNr
        /// </summary>
        public string ComponentTransmissionMatNr
        {
            get { return strCOMTransmissionMatNr; }
            set { strCOMTransmissionMatNr = value; }
        }

        /// <summary>
        /// get/set ComponentTransmissionDate
        /// </summary>
        public string ComponentTransmissionDate
        {
            get { return strCOMTransmissionDate; }
            set { strCOMTransmissionDate = value; }
        }

        /// <summary>
        /// get/set ComponentTransmissionSerialNr
        /// </summary>
        public string ComponentTransmissionSerialNr
        {
            get { return strCOMTransmissionSerialNr; }
            set { strCOMTransmissionSerialNr = value; }
        }


        /// <summary>
        /// get/set ComponentGearRangeSelectorVersion
        /// </summary>
        public string ComponentGearRangeSelectorVersion
        {
            // Gear range selector version text, preset to the not-available marker.
            get { return strCOMGearRangeSelectorVersion; }
            set { strCOMGearRangeSelectorVersion = value; }
        }

        /// <summary>
        /// get/set ComponentGearRangeSelectorMatNr
        /// </summary>
        public string ComponentGearRangeSelectorMatNr
        {
            get { return strCOMGearRangeSelectorMatNr; }
            set { strCOMGearRangeSelectorMatNr = value; }
        }

        /// <summary>
        /// get/set ComponentGearRangeSelectorDate
        /// </summary>
        public string ComponentGearRangeSelectorDate
        {
            get { return strCOMGearRangeSelectorDate; }
            set { strCOMGearRangeSelectorDate = value; }
        }

        /// <summary>
        /// get/set ComponentGearRangeSelectorSerialNr
        /// </summary>
        public string ComponentGearRangeSelectorSerialNr
        {
            get { return strCOMGearRangeSelectorSerialNr; }
            set { strCOMGearRangeSelectorSerialNr = value; }
        }

        #endregion

        #region Construktor
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_EcuIdentDataField()
        {
            // Presets the id and 32 strings to the not-available markers. The fields not listed,
            // the OEM name and the four loader values, keep the default null.
            this.iOEMid = Constants.i32NotAvailable;
            // Each line writes an independent field, so their order has no effect.
            this.strCOMGearRangeSelectorSerialNr = Constants.strNotAvailable;
            this.strCOMGearRangeSelectorDate = Constants.strNotAvailable;
            this.strCOMGearRangeSelectorMatNr = Constants.strNotAvailable;
            this.strCOMGearRangeSelectorVersion = Constants.strNotAvailable;
            this.strCOMTransmissionSerialNr = Constants.strNotAvailable;
            this.strCOMTransmissionDate = Constants.strNotAvailable;
            this.strCOMTransmissionMatNr = Constants.strNotAvailable;
            this.strCOMTransmissionVersion = Constants.strNotAvailable;
            this.strCOMTotalControlSerialNr = Constants.strNotAvailable;
            this.strCOMTotalControlDate = Constants.strNotAvailable;
            this.strCOMTotalControlMatNr = Constants.strNotAvailable;
            this.strCOMTotalControlVersion = Constants.strNotAvailable;
            this.strCSTotalControlInfo = Constants.strNotAvailable;
            this.strCSTotalControlDate = Constants.strNotAvailable;
            this.strCSTotalControlMatNr = Constants.strNotAvailable;
            this.strCSTotalControlVersion = Constants.strNotAvailable;
            this.strCOMTotalControlOEMnumb = Constants.strNotAvailable;
            this.strCSDataSetInfo = Constants.strNotAvailable;
            this.strCSDataSetDate = Constants.strNotAvailable;
            this.strCSDataSetMatNr = Constants.strNotAvailable;
            this.strCSDataSetVersion = Constants.strNotAvailable;
            this.strCSDataSetOEMnumb = Constants.strNotAvailable;
            this.strCSSoftwareInfo = Constants.strNotAvailable;
            this.strCSSoftwareDate = Constants.strNotAvailable;
            this.strCSSoftwareMatNr = Constants.strNotAvailable;
            this.strCSSoftwareVersion = Constants.strNotAvailable;
            this.strCSSoftwareOEMnumb = Constants.strNotAvailable;
            this.strCSHardwareInfo = Constants.strNotAvailable;
            this.strCSHardwareDate = Constants.strNotAvailable;
            this.strCSHardwareMatNr = Constants.strNotAvailable;
            this.strCSHardwareVersion = Constants.strNotAvailable;
            // Last preset. A new string field added above needs its own line here, or it will
            // start null.
            this.strCSHardwareOEMnumb = Constants.strNotAvailable;
        }
        #endregion
    }
}
