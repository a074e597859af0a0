/*
 * Builds the identification entries of one ECU area. The constructor creates each of the 28
 * UDSIdentifactionDataField fields once, giving each a decoding format, an identifier string and a
 * display text, and the properties then expose them for reading or replacement. The formats come
 * from four single-entry parameter lists (ASCII, BCD, Num and Hex), and each list instance is
 * passed to every field of its format. Because every field is created in the constructor, no
 * property returns null on a fresh instance unless a caller assigns null. DataIsValid is cleared
 * last, so a newly built area counts as not yet read.
 */
using System;
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Derives from ECUField, whose DataIsValid flag the constructor clears.
    /// </summary>
    public class UDS_DIWA5_IdentData_Zenririx_Area : ECUField
    {
        /// <summary>
        /// Fields are declared in an order that differs from both the constructor order and the
        /// property order; for instance, objZenririxECUserialNumber is declared last, created after
        /// the F1 FD entry and exposed first.
        /// </summary>
        UDSIdentifactionDataField objZenririxSoftwareInformation;
        UDSIdentifactionDataField objVoithbootLoaderVersion;

        UDSIdentifactionDataField objZenririxDataSetInformation;
        UDSIdentifactionDataField objZenririxHardwareInformation;
        UDSIdentifactionDataField objZenririxDataSetIdentification;
        UDSIdentifactionDataField objZenririxDataSetVersion;
        UDSIdentifactionDataField objZenririxGearRangeSelectorIdentification;
        UDSIdentifactionDataField objZenririxGearRangeSelectorSerialNumber;
        UDSIdentifactionDataField objZenririxGearRangeSelectorManufacturingDate;
        UDSIdentifactionDataField objZenririxGearRangeSelectorNumber;
        UDSIdentifactionDataField objZenririxObjectIdentification;
        UDSIdentifactionDataField objZenririxObjectSerialNumber;
        UDSIdentifactionDataField objZenririxObjectManufacturingDate;
        UDSIdentifactionDataField objZenririxObjectRevisionDate;
        UDSIdentifactionDataField objZenririxECUIdentification;
        UDSIdentifactionDataField objZenririxDiagnosticObject;
        UDSIdentifactionDataField objZenririxECUProgrammingDate;
        UDSIdentifactionDataField objZenririxApplicationSoftwareManufacturingDate;
        UDSIdentifactionDataField objZenririxApplicationDataSetManufacturingDate;
        UDSIdentifactionDataField objZenririxHardwareManufacturingDate;
        UDSIdentifactionDataField objZenririxSecurityAccesFingerprint;
        UDSIdentifactionDataField objZenririxTesterFingerprint;
        UDSIdentifactionDataField objZenririxRelatedDocumentVersions;
        UDSIdentifactionDataField objZenririxDIDList;
        UDSIdentifactionDataField objZenririxOEMId;
        UDSIdentifactionDataField objZenririxSecurityAccesFingerprintLast;
        UDSIdentifactionDataField objZenririxTesterFingerprintLast;
        UDSIdentifactionDataField objZenririxECUserialNumber;

        /// <summary>
        /// The four parameter lists are built first because every field below takes one of them as
        /// its format description.
        /// </summary>
        public UDS_DIWA5_IdentData_Zenririx_Area()
        {
            List<UDSIdentificationParameter> DataByteList_ASCII;
            List<UDSIdentificationParameter> DataByteList_BCD;
            List<UDSIdentificationParameter> DataByteList_NUM;
            List<UDSIdentificationParameter> DataByteList_HEX;

            DataByteList_ASCII = new List<UDSIdentificationParameter>();
            // The first argument is 0 in all four lists. ASCII, Num and Hex pass -1 as the second
            // argument, BCD passes 4, and the third argument selects the format.
            DataByteList_ASCII.Add(new UDSIdentificationParameter(0, -1, UDSIdentifactionDataFieldTyp.ASCII));

            DataByteList_BCD = new List<UDSIdentificationParameter>();
            DataByteList_BCD.Add(new UDSIdentificationParameter(0, 4, UDSIdentifactionDataFieldTyp.BCD));

            DataByteList_NUM = new List<UDSIdentificationParameter>();
            DataByteList_NUM.Add(new UDSIdentificationParameter(0, -1, UDSIdentifactionDataFieldTyp.Num));

            DataByteList_HEX = new List<UDSIdentificationParameter>();
            // Only one field, the DID list, uses this Hex list.
            DataByteList_HEX.Add(new UDSIdentificationParameter(0, -1, UDSIdentifactionDataFieldTyp.Hex));

            // The third argument is an identifier written as two space-separated hex bytes; from
            // here to the Object Revision Date entry the identifiers run from F1 F0 to F1 FD
            // without gaps. The sixth argument is false for all 28 fields.
            objZenririxSoftwareInformation = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F0", "", "Zenririx Software Information", false);
            // The field name differs from its property, ZenririxBootLoaderVersion, but the display
            // text matches the property.
            objVoithbootLoaderVersion = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F1", "", "Zenririx Boot Loader Version", false);
            // Most entries use the ASCII list: 15 of the 28 fields, against 8 BCD, 4 Num and 1
            // Hex.
            objZenririxDataSetInformation = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F2", "", "Zenririx DataSet Information", false);
            objZenririxHardwareInformation = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F3", "", "Zenririx Hardware Information", false);
            objZenririxDataSetIdentification = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F4", "", "Zenririx DataSet Identification", false);
            objZenririxDataSetVersion = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F5", "", "Zenririx DataSet Version", false);
            objZenririxGearRangeSelectorIdentification = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F6", "", "Zenririx Gear Range Selector Identification", false);
            // Serial numbers in the F1 group use the Num list, while the manufacturing date on the
            // next line uses BCD.
            objZenririxGearRangeSelectorSerialNumber = new UDSIdentifactionDataField(DataByteList_NUM, "", "F1 F7", "", "Zenririx Gear Range Selector Serial Number", false);
            objZenririxGearRangeSelectorManufacturingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "F1 F8", "", "Zenririx Gear Range Selector Manufacturing Date", false);
            objZenririxGearRangeSelectorNumber = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 F9", "", "Zenririx Gear Range Selector Number", false);
            objZenririxObjectIdentification = new UDSIdentifactionDataField(DataByteList_ASCII, "", "F1 FA", "", "Zenririx Object Identification", false);
            objZenririxObjectSerialNumber = new UDSIdentifactionDataField(DataByteList_NUM, "", "F1 FB", "", "Zenririx Object Serial Number", false);
            objZenririxObjectManufacturingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "F1 FC", "", "Zenririx Object Manufacturing Date", false);
            objZenririxObjectRevisionDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "F1 FD", "", "Zenririx Object Revision Date", false);
            // Breaks identifier order: F1 8C is created between F1 FD and FD 00, and its display
            // text says Object ECU Serial Number while its property is ZenririxECUserialNumber.
            objZenririxECUserialNumber = new UDSIdentifactionDataField(DataByteList_BCD, "", "F1 8C", "", "Zenririx Object ECU Serial Number", false);
            // FD 00 to FD 05 are consecutive; the first two are ASCII texts and the other four use
            // the BCD list.
            objZenririxECUIdentification = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FD 00", "", "Zenririx ECU Identification", false);
            objZenririxDiagnosticObject = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FD 01", "", "Zenririx Device Type / Diagnostic Object", false);
            objZenririxECUProgrammingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "FD 02", "", "Zenririx ECU Programming Date", false);
            objZenririxApplicationSoftwareManufacturingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "FD 03", "", "Zenririx Application Software Manufacturing Date", false);
            objZenririxApplicationDataSetManufacturingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "FD 04", "", "Zenririx Application DataSet Manufacturing Date", false);
            // The property is named ZenririxHardwareManufacturingDate, but the display text reads
            // "Application Hardware".
            objZenririxHardwareManufacturingDate = new UDSIdentifactionDataField(DataByteList_BCD, "", "FD 05", "", "Zenririx Application Hardware Manufacturing Date", false);
            // The FE group pairs each fingerprint with a Last variant, FE F0 with FE FE and FE F1
            // with FE FF, and all four use the ASCII list.
            objZenririxSecurityAccesFingerprint = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FE F0", "", "Zenririx Security Access Fingerprint", false);
            objZenririxTesterFingerprint = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FE F1", "", "Zenririx Tester Fingerprint", false);
            // Uses the Num format, like the serial numbers and the OEM id.
            objZenririxRelatedDocumentVersions = new UDSIdentifactionDataField(DataByteList_NUM, "", "FE FB", "", "Zenririx Related Document Versions", false);
            // The only entry built with the Hex list.
            objZenririxDIDList = new UDSIdentifactionDataField(DataByteList_HEX, "", "FE FC", "", "Zenririx DID List", false);
            // The display text here has no space between "Zenririx" and "OEM".
            objZenririxOEMId = new UDSIdentifactionDataField(DataByteList_NUM, "", "FE FD", "", "ZenririxOEM Id", false);
            // Uses the same ASCII list as FE F0; only the identifier and display text differ.
            objZenririxSecurityAccesFingerprintLast = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FE FE", "", "Zenririx Security Access Fingerprint Last", false);
            objZenririxTesterFingerprintLast = new UDSIdentifactionDataField(DataByteList_ASCII, "", "FE FF", "", "Zenririx Tester Fingerprint Last", false);

            // Cleared after all fields exist; no code in this class sets it back to true.
            this.DataIsValid = false;
        }

        /// <summary>
        /// Listed first among the properties, although its field is declared last and created
        /// fifteenth.
        /// </summary>
        public UDSIdentifactionDataField ZenririxECUserialNumber
        {
            get { return objZenririxECUserialNumber; }
            set { objZenririxECUserialNumber = value; }
        }

        /// <summary>
        /// Each setter replaces the whole field object, so the identifier, format and display text
        /// set in the constructor go with it, and the new object brings its own.
        /// </summary>
        public UDSIdentifactionDataField ZenririxSoftwareInformation
        {
            get { return objZenririxSoftwareInformation; }
            set { objZenririxSoftwareInformation = value; }
        }

        public UDSIdentifactionDataField ZenririxBootLoaderVersion
        {
            get { return objVoithbootLoaderVersion; }
            set { objVoithbootLoaderVersion = value; }
        }

        /// <summary>
        /// Returns the F1 F2 entry.
        /// </summary>
        public UDSIdentifactionDataField ZenririxDataSetInformation
        {
            get { return objZenririxDataSetInformation; }
            set { objZenririxDataSetInformation = value; }
        }

        public UDSIdentifactionDataField ZenririxHardwareInformation
        {
            get { return objZenririxHardwareInformation; }
            set { objZenririxHardwareInformation = value; }
        }

        public UDSIdentifactionDataField ZenririxDataSetIdentification
        {
            get { return objZenririxDataSetIdentification; }
            set { objZenririxDataSetIdentification = value; }
        }

        public UDSIdentifactionDataField ZenririxDataSetVersion
        {
            get { return objZenririxDataSetVersion; }
            set { objZenririxDataSetVersion = value; }
        }

        public UDSIdentifactionDataField ZenririxGearRangeSelectorIdentification
        {
            get { return objZenririxGearRangeSelectorIdentification; }
            set { objZenririxGearRangeSelectorIdentification = value; }
        }

        /// <summary>
        /// F1 F7 entry, decoded with the Num list rather than the ASCII list.
        /// </summary>
        public UDSIdentifactionDataField ZenririxGearRangeSelectorSerialNumber
        {
            get { return objZenririxGearRangeSelectorSerialNumber; }
            set { objZenririxGearRangeSelectorSerialNumber = value; }
        }

        /// <summary>
        /// F1 F8 entry, one of the BCD dates built from the list whose second argument is 4.
        /// </summary>
        public UDSIdentifactionDataField ZenririxGearRangeSelectorManufacturingDate
        {
            get { return objZenririxGearRangeSelectorManufacturingDate; }
            set { objZenririxGearRangeSelectorManufacturingDate = value; }
        }

        public UDSIdentifactionDataField ZenririxGearRangeSelectorNumber
        {
            get { return objZenririxGearRangeSelectorNumber; }
            set { objZenririxGearRangeSelectorNumber = value; }
        }

        public UDSIdentifactionDataField ZenririxObjectIdentification
        {
            get { return objZenririxObjectIdentification; }
            set { objZenririxObjectIdentification = value; }
        }

        public UDSIdentifactionDataField ZenririxObjectSerialNumber
        {
            get { return objZenririxObjectSerialNumber; }
            set { objZenririxObjectSerialNumber = value; }
        }

        public UDSIdentifactionDataField ZenririxObjectManufacturingDate
        {
            get { return objZenririxObjectManufacturingDate; }
            set { objZenririxObjectManufacturingDate = value; }
        }

        public UDSIdentifactionDataField ZenririxObjectRevisionDate
        {
            get { return objZenririxObjectRevisionDate; }
            set { objZenririxObjectRevisionDate = value; }
        }

        /// <summary>
        /// FD 00 entry, the first of the FD group.
        /// </summary>
        public UDSIdentifactionDataField ZenririxECUIdentification
        {
            get { return objZenririxECUIdentification; }
            set { objZenririxECUIdentification = value; }
        }

        public UDSIdentifactionDataField ZenririxDiagnosticObject
        {
            get { return objZenririxDiagnosticObject; }
            set { objZenririxDiagnosticObject = value; }
        }

        public UDSIdentifactionDataField ZenririxECUProgrammingDate
        {
            get { return objZenririxECUProgrammingDate; }
            set { objZenririxECUProgrammingDate = value; }
        }

        public UDSIdentifactionDataField ZenririxApplicationSoftwareManufacturingDate
        {
            get { return objZenririxApplicationSoftwareManufacturingDate; }
            set { objZenririxApplicationSoftwareManufacturingDate = value; }
        }

        public UDSIdentifactionDataField ZenririxApplicationDataSetManufacturingDate
        {
            get { return objZenririxApplicationDataSetManufacturingDate; }
            set { objZenririxApplicationDataSetManufacturingDate = value; }
        }

        /// <summary>
        /// Last of the FD dates, FD 05.
        /// </summary>
        public UDSIdentifactionDataField ZenririxHardwareManufacturingDate
        {
            get { return objZenririxHardwareManufacturingDate; }
            set { objZenririxHardwareManufacturingDate = value; }
        }

        /// <summary>
        /// The property spells Access with two s; its backing field
        /// objZenririxSecurityAccesFingerprint uses one.
        /// </summary>
        public UDSIdentifactionDataField ZenririxSecurityAccessFingerprint
        {
            get { return objZenririxSecurityAccesFingerprint; }
            set { objZenririxSecurityAccesFingerprint = value; }
        }

        public UDSIdentifactionDataField ZenririxTesterFingerprint
        {
            get { return objZenririxTesterFingerprint; }
            set { objZenririxTesterFingerprint = value; }
        }

        public UDSIdentifactionDataField ZenririxRelatedDocumentVersions
        {
            get { return objZenririxRelatedDocumentVersions; }
            set { objZenririxRelatedDocumentVersions = value; }
        }

        /// <summary>
        /// Backed by objZenririxDIDList, identifier FE FC.
        /// </summary>
        public UDSIdentifactionDataField ZenririxDIDList
        {
            get { return objZenririxDIDList; }
            set { objZenririxDIDList = value; }
        }

        /// <summary>
        /// FE FD entry, in Num format.
        /// </summary>
        public UDSIdentifactionDataField ZenririxOEMId
        {
            get { return objZenririxOEMId; }
            set { objZenririxOEMId = value; }
        }

        /// <summary>
        /// The backing field is objZenririxSecurityAccesFingerprintLast.
        /// </summary>
        public UDSIdentifactionDataField ZenririxSecurityAccessFingerprintLast
        {
            get { return objZenririxSecurityAccesFingerprintLast; }
            set { objZenririxSecurityAccesFingerprintLast = value; }
        }

        /// <summary>
        /// FE FF entry, paired with ZenririxTesterFingerprint at FE F1.
        /// </summary>
        public UDSIdentifactionDataField ZenririxTesterFingerprintLast
        {
            get { return objZenririxTesterFingerprintLast; }
            set { objZenririxTesterFingerprintLast = value; }
        }

    }
}
