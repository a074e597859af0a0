/*
 * Holds fourteen identification strings for a retarder unit, each set to Constants.strNotAvailable
 * by the constructor and exposed through plain get/set properties with no checks. Values such as
 * MaxTorque and the two dates stay as text, so no unit conversion or parsing happens here.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class Retarder_EcuIdentDataField : ECUField
    {
        private string strSerialNumber;

        public string SerialNumber
        {
            get { return strSerialNumber; }
            set { strSerialNumber = value; }
        }

        private string strSoftwareVersion;

        public string SoftwareVersion
        {
            get { return strSoftwareVersion; }
            set { strSoftwareVersion = value; }
        }

        private string strHardwareManufacturingDate;

        public string HardwareManufacturingDate
        {
            get { return strHardwareManufacturingDate; }
            set { strHardwareManufacturingDate = value; }
        }

        /// <summary>
        /// ProgrammingDate and HardwareManufacturingDate are separate strings, and nothing checks
        /// their format.
        /// </summary>
        private string strProgrammingDate;

        public string ProgrammingDate
        {
            get { return strProgrammingDate; }
            set { strProgrammingDate = value; }
        }

        private string strArticlNumber;

        public string ArticlNumber
        {
            get { return strArticlNumber; }
            set { strArticlNumber = value; }
        }

        private string strRetarderTyp;

        public string RetarderTyp
        {
            get { return strRetarderTyp; }
            set { strRetarderTyp = value; }
        }

        private string strCustomerProject;

        public string CustomerProject
        {
            get { return strCustomerProject; }
            set { strCustomerProject = value; }
        }

        /// <summary>
        /// CustomerCode and CustomerProject are independent strings; neither is derived from the
        /// other.
        /// </summary>
        private string strCustomerCode;

        public string CustomerCode
        {
            get { return strCustomerCode; }
            set { strCustomerCode = value; }
        }

        private string strHardwareNumber;

        public string HardwareNumber
        {
            get { return strHardwareNumber; }
            set { strHardwareNumber = value; }
        }

        private string strHardwareInfo;

        public string HardwareInfo
        {
            get { return strHardwareInfo; }
            set { strHardwareInfo = value; }
        }

        /// <summary>
        /// RetarderHochtrieb and KuehltempAbschaltung are free text like the rest, and nothing here
        /// restricts their values.
        /// </summary>
        private string strRetarderHochtrieb;

        public string RetarderHochtrieb
        {
            get { return strRetarderHochtrieb; }
            set { strRetarderHochtrieb = value; }
        }

        private string strKuehltempAbschaltung;

        public string KuehltempAbschaltung
        {
            get { return strKuehltempAbschaltung; }
            set { strKuehltempAbschaltung = value; }
        }

        private string strDataset;

        public string Dataset
        {
            get { return strDataset; }
            set { strDataset = value; }
        }

        /// <summary>
        /// Kept as a string like every other field here, so any numeric use needs parsing by the
        /// caller.
        /// </summary>
        private string strMaxTorque;

        public string MaxTorque
        {
            get { return strMaxTorque; }
            set { strMaxTorque = value; }
        }

        /// <summary>
        /// Writes the backing fields directly and bypasses the setters, so setter logic added later
        /// would not run for these defaults.
        /// </summary>
        public Retarder_EcuIdentDataField() 
        {
            // Fourteen assignments, one per field; a field added without a line here starts as
            // null instead of the not-available text.
            strSerialNumber = Constants.strNotAvailable;
            strSoftwareVersion = Constants.strNotAvailable;
            strHardwareManufacturingDate = Constants.strNotAvailable;
            strProgrammingDate = Constants.strNotAvailable;
            strArticlNumber = Constants.strNotAvailable;
            strRetarderTyp = Constants.strNotAvailable;
            strCustomerProject = Constants.strNotAvailable;
            strCustomerCode = Constants.strNotAvailable;
            strHardwareNumber = Constants.strNotAvailable;
            strHardwareInfo = Constants.strNotAvailable;
            strRetarderHochtrieb = Constants.strNotAvailable;
            strKuehltempAbschaltung = Constants.strNotAvailable;
            strDataset = Constants.strNotAvailable;
            // DataIsValid is not set here, unlike in the hybrid ident field, so it keeps whatever
            // ECUField gives it.
            strMaxTorque = Constants.strNotAvailable;
        }
    }
}
