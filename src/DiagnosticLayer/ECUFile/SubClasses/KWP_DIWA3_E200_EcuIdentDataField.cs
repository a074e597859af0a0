/*
 * Holds the identification strings read from an ECU: serial number, supplier, hardware and
 * software details, data set numbers and four data set history entries. Every string starts as the
 * not-available marker and DataIsValid starts as false, so an unfilled object reads as not
 * available rather than null.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using errorcons = VALLAREX.BasicApplicationLayer.Defines.Constants;


namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class KWP_DIWA3_E200_EcuIdentDataField : ECUField
    {
        #region ===== attributes =====
        /// <summary>
        /// Several properties use names that differ from their backing fields:
        /// ComponentTransmissionVersion stores strTransmissionTyp, HardwareInfo stores strHardware,
        /// SoftwareVersion stores strSoftware, SemiFinishedNumber stores strHalbzeugNr,
        /// DataSetVersion stores strDataSetNr and TotalControlMatNr stores strECUSachNr.
        /// </summary>
        private String strECUSerialNr;
        private String strSupplier;
        private String strTransmissionTyp;
        private String strHardware;
        private String strSoftware;
        private String strSoftwareInfo;
        private String strHalbzeugNr;
        private String strDataSetNr;
        private String strECUSachNr;
        /// <summary>
        /// Four separate history slots, each exposed by its own numbered property rather than as a
        /// collection.
        /// </summary>
        private String strDataSetHistory1;
        private String strDataSetHistory2;
        private String strDataSetHistory3;
        private String strDataSetHistory4;


        #endregion
        #region ------- public properties ------
        public String DataSetHistory1
        {
            get { return this.strDataSetHistory1; }
            set { this.strDataSetHistory1 = value; }
        }
        public String DataSetHistory2
        {

            get { return this.strDataSetHistory2; }
            set { this.strDataSetHistory2 = value; }
        }
        public String DataSetHistory3
        {

            get { return this.strDataSetHistory3; }
            set { this.strDataSetHistory3 = value; }
        }
        public String DataSetHistory4
        {

            get { return this.strDataSetHistory4; }
            set { this.strDataSetHistory4 = value; }
        }

        public String ECUSerialNumber
        {
            get { return this.strECUSerialNr; }
            set { this.strECUSerialNr = value; }
        }

        public String Supplier
        {
            get { return this.strSupplier; }
            set { this.strSupplier = value; }
        }
        public String ComponentTransmissionVersion
        {
            get { return this.strTransmissionTyp; }
            set { this.strTransmissionTyp = value; }
        }
        public String HardwareInfo
        {
            get { return this.strHardware; }
            set { this.strHardware = value; }
        }
        public String SoftwareVersion
        {
            get { return this.strSoftware; }
            set { this.strSoftware = value; }
        }
        public String SoftwareInfo
        {
            get { return this.strSoftwareInfo; }
            set { this.strSoftwareInfo = value; }
        }
        public String SemiFinishedNumber
        {
            get { return this.strHalbzeugNr; }
            set { this.strHalbzeugNr = value; }
        }
        public String DataSetVersion
        {
            get { return this.strDataSetNr; }
            set { this.strDataSetNr = value; }
        }
        public String TotalControlMatNr
        {
            get { return this.strECUSachNr; }
            set { this.strECUSachNr = value; }
        }
        #endregion
        #region --------- constructors --------------
        /// <summary>
        /// Sets all thirteen strings to the not-available marker, so a caller that fills only some
        /// of them leaves the rest showing that marker.
        /// </summary>
        public KWP_DIWA3_E200_EcuIdentDataField()
        {
            this.strECUSerialNr = errorcons.strNotAvailable;
            this.strSupplier = errorcons.strNotAvailable;
            this.strTransmissionTyp = errorcons.strNotAvailable;
            this.strHardware = errorcons.strNotAvailable;
            this.strSoftware = errorcons.strNotAvailable;
            this.strSoftwareInfo = errorcons.strNotAvailable;
            this.strHalbzeugNr = errorcons.strNotAvailable;
            this.strDataSetNr = errorcons.strNotAvailable;
            this.strECUSachNr = errorcons.strNotAvailable;
            this.strDataSetHistory1 = errorcons.strNotAvailable;
            this.strDataSetHistory2 = errorcons.strNotAvailable;
            this.strDataSetHistory3 = errorcons.strNotAvailable;
            this.strDataSetHistory4 = errorcons.strNotAvailable;
            // DataIsValid comes from ECUField and is cleared here alongside the markers.
            DataIsValid = false; 
        }
        #endregion
    }
}
