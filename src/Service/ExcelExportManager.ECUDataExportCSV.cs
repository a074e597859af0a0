/*
 * Turns the export data of one control-unit entry into a single semicolon-separated text line and
 * appends it to a StreamWriter that the caller supplies and keeps open. The data is fetched once
 * through GetECUExportData. Column blocks are then appended section by section, each either filled
 * from that data or padded with the same number of empty separators. The finished line is split
 * and counted against the expected row length before anything is written. The class field iID
 * numbers rows across calls and CSVdatasetMerkerArray fixes the dataset columns, so calls for
 * several units need one shared instance and identical flags to produce aligned columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;


using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.XML;

using ECU = VALLAREX.DiagnosticLayer.ECUFile.ECUFileData.ECUFileDataUpload.ECU;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;

namespace VALLAREX.Service
{
    #region Class Export Manager

    /// <summary>
    /// This Class Implements the Excel Export
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        #region Form_Methods

        /// <summary>
        /// Builds one semicolon-separated row for one control unit and writes it to objStreamWrite
        /// only when its field count equals ZeilenLaenge. The sections follow a fixed order:
        /// identification, service data, SP configuration, specific parameters, key data, adaption
        /// data, runtime fields, EOL and dataset. Each section is written only when its export flag
        /// is set. Any exception is logged and swallowed, so that unit then gets no row.
        /// </summary>
        private void CreateECUDataExportCSF(ECU objDIWAECUEntry, StreamWriter objStreamWrite, bool ExportEventMem, bool ExportServiceData, bool ExportSPconfiguration, bool ExportSpecificPArameters, bool ExportKeyData, bool ExportKeyDataE200, bool ExportRuntimeData, bool ExportRuntimeDataE200, bool ExportAdaptionData, bool ExportAdaptionDataHybrid, bool ExportEOL, bool ExportDataSet, List<int> objRuntimeFields, int ZeilenLaenge)
        {
            // Data gathering, row building and the final WriteLine all sit in one try block. A
            // failure in any helper, index lookup or file access skips the rest of the row and
            // goes straight to the logging handler at the end.
            try
            {
                // The row is built in memory and written with one WriteLine at the end. Nothing
                // reaches objStreamWrite before the column check, so a row that throws or fails
                // the check leaves no partial text in the output.
                StringBuilder strBuilder = new StringBuilder();

                bool UploadError = false;
                bool EventMem = ExportEventMem;
                bool ServiceData = ExportServiceData;
                bool SPconfiguration = ExportSPconfiguration;
                bool SpecificParameters = ExportSpecificPArameters;
                bool RuntimeData = ExportRuntimeData;
                bool KeyData = ExportKeyData;
                bool AdaptionData = ExportAdaptionData;
                bool AdaptionDataHybrid = ExportAdaptionDataHybrid;
                bool EOL = ExportEOL;
                bool DataSet = ExportDataSet;

                // The unit's data is gathered as for the XML record (GetECUExportData).
                ECUExportData d = GetECUExportData(objDIWAECUEntry, ExportEventMem, ExportSPconfiguration, ExportKeyDataE200, ExportRuntimeData, ExportRuntimeDataE200, ExportAdaptionData, ExportAdaptionDataHybrid, ExportEOL, ExportDataSet);
                // The fields of the gathered bundle are copied into locals. VIN is one of them, so
                // reassigning it in the service block changes only this method's copy, not the
                // value held by the bundle returned from GetECUExportData.
                string MileageDashBoard = d.MileageDashBoard, VIN = d.VIN, BTRSerialnr = d.BTRSerialnr, BTRVersion = d.BTRVersion, BootloaderVersion = d.BootloaderVersion, DataSetVersion = d.DataSetVersion;
                // RuntimeDataFields is keyed by runtime ID and is looked up once per requested ID
                // in the runtime section. It may be null, and then every requested ID takes the
                // placeholder path there.
                Dictionary<int, RuntimeDataField> RuntimeDataFields = d.RuntimeDataFields;
                // eolData is read only by the EOL section, and only when its DataIsOk flag is set.
                // Otherwise the blank EOL layout is rebuilt from a definition.
                EOLConfiguration eolData = d.eolData;
                DIWASPConfiguration objDIWASPConfiguration = d.objDIWASPConfiguration;
                // objDataSetKWP carries the unit's own Intel hex text. When that text is non-empty
                // it is the source for the dataset columns. When it is empty, a .hex file on disk
                // is searched instead. When objDataSetKWP is null, all dataset columns stay blank.
                KWP_DIWA5_ECUDataSetDataField objDataSetKWP = d.objDataSetKWP;
                // objDIWAReportData decides whether any row is built at all. It also supplies the
                // software name that selects the VDD description in the dataset section.
                DIWAServiceReportData objDIWAReportData = d.objDIWAReportData;
                DIWAAdaptionAnalysis objDIWAAdaptionAnalysis = d.objDIWAAdaptionAnalysis;
                // objServiceManager can be null even when report data exists. The service block
                // then falls back to its padded placeholder instead of dropping its columns.
                ServiceDataManager objServiceManager = d.objServiceManager;

                // Nothing is written unless a service report was obtained. That happens only for a
                // valid entry of one of the five exact file types GetECUExportData checks.
                if (objDIWAReportData != null)
                {
                    // Identification always opens the row with 14 fields. The first, iID, has no
                    // leading separator, which is why a row of n fields holds n-1 semicolons. For
                    // example, with iID 7 the row starts "7;Vehicle7;" and continues with the file
                    // name.
                    strBuilder.Append(iID.ToString());
                    strBuilder.Append(";Vehicle" + iID.ToString());
                    strBuilder.Append(";" + CheckString(objDIWAReportData.FilenameECUFile));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.Software));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.Dataset));
                    strBuilder.Append(";" + CheckString(BootloaderVersion));
                    // The hardware and project types go through their own helpers,
                    // CheckHardwareString and CheckProjectString, instead of CheckString. Each
                    // still adds exactly one field.
                    strBuilder.Append(";" + CheckHardwareString(objDIWAECUEntry.HardwareTyp));
                    strBuilder.Append(";" + CheckProjectString(objDIWAECUEntry.ProjectTyp));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.User));
                    strBuilder.Append(";" + CheckString(objDIWAECUEntry.BusNumber));
                    strBuilder.Append(";" + CheckString(objDIWAECUEntry.SerialNumber));
                    strBuilder.Append(";" + CheckString(BTRSerialnr));
                    strBuilder.Append(";" + CheckString(BTRVersion));
                    // MileageDashBoard closes the identification block. With every later flag
                    // cleared, the row holds these 14 fields, and ZeilenLaenge would have to be 14
                    // for it to be written.
                    strBuilder.Append(";" + CheckString(MileageDashBoard));

                    // Each section below is guarded by its flag alone. A cleared flag writes no
                    // columns at all, not blanks, so ZeilenLaenge has to be counted from the same
                    // set of flags, or every row fails the final check.
                    if (ExportServiceData == true)
                    {
                        // A missing service manager does not remove the block. The else branch
                        // pads it, so units with and without service data keep later columns in
                        // the same places.
                        if (objServiceManager != null)
                        {
                            // The 35 service fields follow a fixed order: six Fahrzeug values, the
                            // VIN, the tyre type, two more Fahrzeug values, six Getriebe values,
                            // nine Kunde values, eight Motor values and two Service values.
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugBauart.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugMaximalgeschwindigkeit.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugEinsatz.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugLeergewicht.Value));

                            // The VIN from the service data is used only when no scaling entry
                            // supplied one. This fallback happens only when service data is
                            // exported.
                            if (VIN == "")
                                VIN = objServiceManager.FahrzeugVIN.Value;

                            // Only an exact empty string triggers the fallback above. A null VIN
                            // is not equal to "" and is passed to CheckString as it is. In both
                            // cases the VIN sits in position 7 of the service block.
                            strBuilder.Append(";" + CheckString(VIN));
                            // Every "of" in the tyre type is replaced by "/". The replacement
                            // applies to the whole value, including any "of" inside words.
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugReifenTyp.Value).Replace("of", "/"));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugAchsuebersetzung.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugInbetriebnamedatum.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeBauart.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeBauvariante.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeSeriennummer.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeOelTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeOelHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.Kunde.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeTelefon.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeStadt.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeLand.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeDepot.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeAnsprechpartner.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeEMail.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeGewaerleistungscode.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeKennzeichen.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorAbgasnorm.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorMaxDrehmoment.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorNenndrehzahl.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorLeistung.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorHubraum.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorAnzahlZylinder.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.ServiceGesellschaft.Value));
                            // ServiceBearbeiter is field 35 of the block. With identification in
                            // front, the row now holds 49 fields when service data is exported.
                            strBuilder.Append(";" + CheckString(objServiceManager.ServiceBearbeiter.Value));
                        }
                        else
                        {
                            // This placeholder holds 35 semicolons, one for each of the 35 service
                            // fields written above. The spaces between them land inside empty
                            // cells and change no count.
                            strBuilder.Append("; ;;;;; ;;;; ;;; ;;; ;;; ;;; ;;;; ;;; ;;; ;;;");
                        }
                    }

                    // A missing configuration, or one whose DataIsValid is false, takes the blank
                    // branch. That branch writes one separator per field of the filled branch, 26
                    // in all, so the columns after this block stay in place.
                    if (ExportSPconfiguration == true)
                    {
                        if (objDIWASPConfiguration != null && objDIWASPConfiguration.DataIsValid)
                        {
                            // ActivSP receives the SP number that belongs to the current position.
                            // The other three hold the SP number found active in each
                            // configuration, and zero means none of its six SPs was Active.
                            int ActivSP = 0;
                            int ActivSPOpen = 0;
                            int ActivSPGND = 0;
                            int ActivSPV24 = 0;

                            // The six checks run in ascending order, and each one that matches
                            // overwrites the previous result, so the highest-numbered active SP
                            // wins. For example, if SP1 and SP3 of the GND configuration are both
                            // Active, ActivSPGND ends as 3.
                            if (objDIWASPConfiguration.ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) ActivSPGND = 1;
                            if (objDIWASPConfiguration.ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) ActivSPGND = 2;
                            if (objDIWASPConfiguration.ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) ActivSPGND = 3;
                            if (objDIWASPConfiguration.ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) ActivSPGND = 4;
                            if (objDIWASPConfiguration.ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) ActivSPGND = 5;
                            if (objDIWASPConfiguration.ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) ActivSPGND = 6;

                            // The OPEN scan follows the same rule. A configuration with no Active
                            // SP leaves its counter at 0, which is written as "0", not as an empty
                            // cell.
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.Active) ActivSPOpen = 1;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.Active) ActivSPOpen = 2;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.Active) ActivSPOpen = 3;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.Active) ActivSPOpen = 4;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.Active) ActivSPOpen = 5;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.Active) ActivSPOpen = 6;

                            // The V24 scan uses the same last-match rule, so like the other two
                            // its value always lies between 0 and 6.
                            if (objDIWASPConfiguration.ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) ActivSPV24 = 1;
                            if (objDIWASPConfiguration.ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) ActivSPV24 = 2;
                            if (objDIWASPConfiguration.ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) ActivSPV24 = 3;
                            if (objDIWASPConfiguration.ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) ActivSPV24 = 4;
                            if (objDIWASPConfiguration.ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) ActivSPV24 = 5;
                            if (objDIWASPConfiguration.ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) ActivSPV24 = 6;

                            // The active SP reported is the one belonging to the current SP
                            // position. It stays 0 if the position is none of GND, OPEN or V24.
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.GND) ActivSP = ActivSPGND;
                            // The position tests are separate ifs, not else-ifs. Each compares
                            // against a different position, so ActivSP is assigned at most once.
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.OPEN) ActivSP = ActivSPOpen;
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.V24) ActivSP = ActivSPV24;

                            // The filled block writes 26 fields: position text first (1), the
                            // active SP (2), then eight fields each for OPEN (3 to 10), V24 (11 to
                            // 18) and GND (19 to 26). Each group starts with its own active SP
                            // number. When the position is OPEN and SP2 is active there, fields 2
                            // and 3 both read 2.
                            strBuilder.Append(";" + objDIWASPConfiguration.SPPosition.ToString());
                            strBuilder.Append(";" + ActivSP.ToString()); //aktiver SP
                            strBuilder.Append(";" + ActivSPOpen.ToString()); //aktiver SP geöffnet
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.SensoTopSlider.ToString()); //OPEN_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatAsFix.ToString()); //OPEN_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatKickdown.ToString()); //OPEN_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatAltTorqueLimit.ToString()); //OPEN_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterConsiderACClimit.ToString()); //OPEN_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //OPEN_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString()); //OPEN_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            // The V24 group starts here: its active SP number, then its seven
                            // settings, as fields 11 to 18 of the block.
                            strBuilder.Append(";" + ActivSPV24.ToString()); //aktiver SP V24
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.SensoTopSlider.ToString()); //V24_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatAsFix.ToString()); //V24_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatKickdown.ToString()); //V24_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatAltTorqueLimit.ToString()); //V24_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterConsiderACClimit.ToString()); //V24_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //V24_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString()); //V24_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            // The GND group, fields 19 to 26, completes the block. The row has
                            // grown by 26 fields since the SP flag was checked.
                            strBuilder.Append(";" + ActivSPGND.ToString()); //GND_aktiver SP
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.SensoTopSlider.ToString()); //GND_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatAsFix.ToString()); //GND_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatKickdown.ToString()); //GND_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatAltTorqueLimit.ToString()); //GND_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterConsiderACClimit.ToString()); //GND_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //GND_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString());//GND_CharacterDrivelineDisengageWhileBrakingInFirstGear
                        }
                        else
                        {
                            // There are 25 empty columns here, matching the 25 fields of the
                            // filled branch: position, active SP, then eight each for OPEN, V24
                            // and GND.
                            strBuilder.Append(";"); //SP Position
                            strBuilder.Append(";"); //aktiver SP
                            strBuilder.Append(";"); //aktiver SP geöffnet
                            strBuilder.Append(";"); //OPEN_SensoTopSlider
                            strBuilder.Append(";"); //OPEN_CharacterActivatAsFix
                            strBuilder.Append(";"); //OPEN_CharacterActivatKickdown
                            strBuilder.Append(";"); //OPEN_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //OPEN_CharacterConsiderACClimit
                            strBuilder.Append(";"); //OPEN_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";"); //OPEN_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";"); //aktiver SP V24
                            strBuilder.Append(";"); //V24_SensoTopSlider
                            strBuilder.Append(";"); //V24_CharacterActivatAsFix
                            strBuilder.Append(";"); //V24_CharacterActivatKickdown
                            strBuilder.Append(";"); //V24_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //V24_CharacterConsiderACClimit
                            strBuilder.Append(";"); //V24_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";"); //V24_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";"); //GND_aktiver SP
                            strBuilder.Append(";"); //GND_SensoTopSlider
                            strBuilder.Append(";"); //GND_CharacterActivatAsFix
                            strBuilder.Append(";"); //GND_CharacterActivatKickdown
                            strBuilder.Append(";"); //GND_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //GND_CharacterConsiderACClimit
                            strBuilder.Append(";"); //GND_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";");//GND_CharacterDrivelineDisengageWhileBrakingInFirstGear
                        }
                    }

                    // When this flag is set, ten columns of classification values follow. The
                    // blank branch writes the same ten separators, the last one for the 90%-4th
                    // gear cell.
                    if (ExportSpecificPArameters == true)
                    {
                        // Identification above does not check DataIsValid. A report marked invalid
                        // still yields its identification fields, but its classification and key
                        // data columns are left blank.
                        if (objDIWAReportData != null && objDIWAReportData.DataIsValid)
                        {
                            // Numeric values go through CheckValueCSV, while the text values
                            // earlier in the row went through CheckString.
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.T100Value.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TretValue.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TsumpMax.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TretMax.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB2500.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB3000.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.APPX.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.G4to3.Value));
                            // If the legend lookup in the cell after this one throws, the catch at
                            // the end drops the whole row, not just that cell.
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB90n2.Value));
                            // This cell looks up the fourth-gear legend at the ninety-percent
                            // index, strips "km/h" and converts the rest to a number. For example,
                            // "45km/h" gives 45.
                            strBuilder.Append(";" + CheckValueCSV(String2Double(objDIWAReportData.ServiceClassification.SpeedProfilRating.FourthGearLegend[objDIWAReportData.ServiceClassification.SpeedProfilRating.NinetyPercentValue].ToString().Replace("km/h", "")))); //90%-4th gear
                        }
                        else
                        {
                            // Ten separators, one for each of the nine classification values and
                            // one for the 90%-4th gear cell.
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.T100Value
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TretValue
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TsumpMax
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TretMax
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB2500
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB3000
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.APPX
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.G4to3
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB90n2
                            strBuilder.Append(";"); //90%-4th gear
                        }
                    }

                    // Key data adds 33 columns: the operating-time value, 31 scaled key figures
                    // and the runtime version.
                    if (ExportKeyData == true)
                    {
                        // This is the same validity test as for the classification block. Both
                        // blocks are therefore either filled together or blank together.
                        if (objDIWAReportData != null && objDIWAReportData.DataIsValid)
                        {
                            // TotalTime is divided by 864000 to give days, as the trailing comment
                            // states; for example, 1728000 becomes 2.0. The custom format has no
                            // digit before the point, so 0.5 prints as ".5000000000000".
                            double CumulativeOperatingHours = (objDIWAReportData.ServiceReportKeyData.TotalTime.ScaledValue / 864000);
                            // The custom format uses the current culture's decimal separator. On a
                            // system that writes decimals with a comma, 2.0 prints as
                            // "2,0000000000000". Unlike the other key figures, this value does not
                            // go through CheckValueCSV.
                            strBuilder.Append(";" + CumulativeOperatingHours.ToString(".0000000000000")); //in Tagen
                            // The 31 figures from TotalMileage to FuelConsumptiomPer_100km each
                            // become one CheckValueCSV cell, fields 2 to 32 of the key data block.
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.TotalMileage.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage1Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage2Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage3Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage4Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfBrakingsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfShiftingsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedWithStops.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedWithoutStops.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedSORT.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioLoadTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioBrakeTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioCruiseTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts1_2.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts2_3.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts3_4.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Festbremspunkt.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AxisCorrectionValue.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.DynamicTireRadius.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue));
                            // RuntimeVersion is appended by plain string concatenation, where a
                            // null value turns into an empty cell. The field therefore always
                            // fills column 33 of the block.
                            strBuilder.Append(";" + objDIWAReportData.ServiceReportKeyData.RuntimeVersion);
                        }
                        else
                        {
                            // There are 33 empty columns here, matching the operating-time column
                            // plus the 32 key figures of the filled branch.
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            // The last separator closes column 33. A key figure added or removed
                            // in the filled branch needs the same change here.
                            strBuilder.Append(";");
                        }
                    }

                    // The adaption block has 189 columns in both branches: 96 shift pressure
                    // values, 48 shift counters, 16 pressure curve values, 24 brake values and 5
                    // slip values. Counted from the row start with all earlier sections on, it
                    // begins after 14+35+26+10+33 = 118 fields.
                    if (ExportAdaptionData == true)
                    {
                        // A missing or invalid analysis takes the blank branch. It writes eight
                        // groups of twelve separators for the shift pressures, four groups of
                        // twelve for the counters, five groups of eight for curves and brakes, and
                        // five for slip.
                        if (objDIWAAdaptionAnalysis != null && objDIWAAdaptionAnalysis.DataIsValid)
                        {
                            //objDIWAAdaptionAnalysis.Shift_PA_1_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M0", objDIWAAdaptionAnalysis.Shift_PA_1_2_M0.Value));
                            // Each CreateAdaptioNValueCSV call has to add exactly one column,
                            // because the blank branch pads with one separator per call. Within a
                            // mode the order is PA for 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, then PR in
                            // the same order, so M0 fills columns 1 to 12 of the block.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M0", objDIWAAdaptionAnalysis.Shift_PA_2_1_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M0", objDIWAAdaptionAnalysis.Shift_PA_2_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M0", objDIWAAdaptionAnalysis.Shift_PA_3_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M0", objDIWAAdaptionAnalysis.Shift_PA_3_4_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M0", objDIWAAdaptionAnalysis.Shift_PA_4_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M0", objDIWAAdaptionAnalysis.Shift_PR_1_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M0", objDIWAAdaptionAnalysis.Shift_PR_2_1_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M0", objDIWAAdaptionAnalysis.Shift_PR_2_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M0", objDIWAAdaptionAnalysis.Shift_PR_3_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M0", objDIWAAdaptionAnalysis.Shift_PR_3_4_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M0", objDIWAAdaptionAnalysis.Shift_PR_4_3_M0.Value));

                            // Mode M1 fills columns 13 to 24 of the adaption block. Each later
                            // mode shifts by twelve.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M1", objDIWAAdaptionAnalysis.Shift_PA_1_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M1", objDIWAAdaptionAnalysis.Shift_PA_2_1_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M1", objDIWAAdaptionAnalysis.Shift_PA_2_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M1", objDIWAAdaptionAnalysis.Shift_PA_3_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M1", objDIWAAdaptionAnalysis.Shift_PA_3_4_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M1", objDIWAAdaptionAnalysis.Shift_PA_4_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M1", objDIWAAdaptionAnalysis.Shift_PR_1_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M1", objDIWAAdaptionAnalysis.Shift_PR_2_1_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M1", objDIWAAdaptionAnalysis.Shift_PR_2_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M1", objDIWAAdaptionAnalysis.Shift_PR_3_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M1", objDIWAAdaptionAnalysis.Shift_PR_3_4_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M1", objDIWAAdaptionAnalysis.Shift_PR_4_3_M1.Value));

                            // Mode M2, columns 25 to 36.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M2", objDIWAAdaptionAnalysis.Shift_PA_1_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M2", objDIWAAdaptionAnalysis.Shift_PA_2_1_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M2", objDIWAAdaptionAnalysis.Shift_PA_2_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M2", objDIWAAdaptionAnalysis.Shift_PA_3_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M2", objDIWAAdaptionAnalysis.Shift_PA_3_4_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M2", objDIWAAdaptionAnalysis.Shift_PA_4_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M2", objDIWAAdaptionAnalysis.Shift_PR_1_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M2", objDIWAAdaptionAnalysis.Shift_PR_2_1_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M2", objDIWAAdaptionAnalysis.Shift_PR_2_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M2", objDIWAAdaptionAnalysis.Shift_PR_3_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M2", objDIWAAdaptionAnalysis.Shift_PR_3_4_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M2", objDIWAAdaptionAnalysis.Shift_PR_4_3_M2.Value));

                            // Mode M3, columns 37 to 48.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M3", objDIWAAdaptionAnalysis.Shift_PA_1_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M3", objDIWAAdaptionAnalysis.Shift_PA_2_1_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M3", objDIWAAdaptionAnalysis.Shift_PA_2_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M3", objDIWAAdaptionAnalysis.Shift_PA_3_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M3", objDIWAAdaptionAnalysis.Shift_PA_3_4_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M3", objDIWAAdaptionAnalysis.Shift_PA_4_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M3", objDIWAAdaptionAnalysis.Shift_PR_1_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M3", objDIWAAdaptionAnalysis.Shift_PR_2_1_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M3", objDIWAAdaptionAnalysis.Shift_PR_2_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M3", objDIWAAdaptionAnalysis.Shift_PR_3_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M3", objDIWAAdaptionAnalysis.Shift_PR_3_4_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M3", objDIWAAdaptionAnalysis.Shift_PR_4_3_M3.Value));

                            // Mode M4, columns 49 to 60.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M4", objDIWAAdaptionAnalysis.Shift_PA_1_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M4", objDIWAAdaptionAnalysis.Shift_PA_2_1_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M4", objDIWAAdaptionAnalysis.Shift_PA_2_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M4", objDIWAAdaptionAnalysis.Shift_PA_3_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M4", objDIWAAdaptionAnalysis.Shift_PA_3_4_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M4", objDIWAAdaptionAnalysis.Shift_PA_4_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M4", objDIWAAdaptionAnalysis.Shift_PR_1_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M4", objDIWAAdaptionAnalysis.Shift_PR_2_1_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M4", objDIWAAdaptionAnalysis.Shift_PR_2_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M4", objDIWAAdaptionAnalysis.Shift_PR_3_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M4", objDIWAAdaptionAnalysis.Shift_PR_3_4_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M4", objDIWAAdaptionAnalysis.Shift_PR_4_3_M4.Value));

                            // Mode M5, columns 61 to 72.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M5", objDIWAAdaptionAnalysis.Shift_PA_1_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M5", objDIWAAdaptionAnalysis.Shift_PA_2_1_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M5", objDIWAAdaptionAnalysis.Shift_PA_2_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M5", objDIWAAdaptionAnalysis.Shift_PA_3_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M5", objDIWAAdaptionAnalysis.Shift_PA_3_4_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M5", objDIWAAdaptionAnalysis.Shift_PA_4_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M5", objDIWAAdaptionAnalysis.Shift_PR_1_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M5", objDIWAAdaptionAnalysis.Shift_PR_2_1_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M5", objDIWAAdaptionAnalysis.Shift_PR_2_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M5", objDIWAAdaptionAnalysis.Shift_PR_3_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M5", objDIWAAdaptionAnalysis.Shift_PR_3_4_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M5", objDIWAAdaptionAnalysis.Shift_PR_4_3_M5.Value));

                            // Mode M6, columns 73 to 84.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M6", objDIWAAdaptionAnalysis.Shift_PA_1_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M6", objDIWAAdaptionAnalysis.Shift_PA_2_1_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M6", objDIWAAdaptionAnalysis.Shift_PA_2_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M6", objDIWAAdaptionAnalysis.Shift_PA_3_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M6", objDIWAAdaptionAnalysis.Shift_PA_3_4_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M6", objDIWAAdaptionAnalysis.Shift_PA_4_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M6", objDIWAAdaptionAnalysis.Shift_PR_1_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M6", objDIWAAdaptionAnalysis.Shift_PR_2_1_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M6", objDIWAAdaptionAnalysis.Shift_PR_2_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M6", objDIWAAdaptionAnalysis.Shift_PR_3_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M6", objDIWAAdaptionAnalysis.Shift_PR_3_4_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M6", objDIWAAdaptionAnalysis.Shift_PR_4_3_M6.Value));

                            // Mode M7, columns 85 to 96, which ends the shift pressure part.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M7", objDIWAAdaptionAnalysis.Shift_PA_1_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M7", objDIWAAdaptionAnalysis.Shift_PA_2_1_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M7", objDIWAAdaptionAnalysis.Shift_PA_2_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M7", objDIWAAdaptionAnalysis.Shift_PA_3_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M7", objDIWAAdaptionAnalysis.Shift_PA_3_4_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M7", objDIWAAdaptionAnalysis.Shift_PA_4_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M7", objDIWAAdaptionAnalysis.Shift_PR_1_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M7", objDIWAAdaptionAnalysis.Shift_PR_2_1_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M7", objDIWAAdaptionAnalysis.Shift_PR_2_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M7", objDIWAAdaptionAnalysis.Shift_PR_3_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M7", objDIWAAdaptionAnalysis.Shift_PR_3_4_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M7", objDIWAAdaptionAnalysis.Shift_PR_4_3_M7.Value));

                            //objDIWAAdaptionAnalysis.Shift_Counter_1_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M0", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M0));
                            // The shift counters are passed without .Value, unlike the shift
                            // pressures. There are six per mode in the same transition order, so
                            // M0 fills columns 97 to 102 and M7 ends at 144.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M0", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M0", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M0", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M0", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M0", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M0));

                            // Counters for M1, columns 103 to 108 of the block.
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M1", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M1", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M1", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M1", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M1", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M1", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M1));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M2", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M2", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M2", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M2", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M2", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M2", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M2));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M3", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M3", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M3", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M3", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M3", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M3", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M3));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M4", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M4", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M4", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M4", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M4", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M4", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M4));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M5", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M5", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M5", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M5", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M5", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M5", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M5));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M6", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M6", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M6", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M6", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M6", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M6", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M6));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M7", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M7", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M7", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M7", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M7", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M7", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M7));

                            //objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M0", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M0));
                            // Pressure curves come per mode without .Value: eight for 3_2, columns
                            // 145 to 152.
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M1", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M2", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M3", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M4", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M5", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M6", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M7", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M7));

                            // Eight curves for 4_3, columns 153 to 160.
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M0", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M1", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M2", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M3", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M4", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M5", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M6", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M7", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M7));

                            //objDIWAAdaptionAnalysis.Brake_PA_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M0", objDIWAAdaptionAnalysis.Brake_PA_M0.Value));
                            // Brake_PA for M0 to M7 fills columns 161 to 168. Like the shift
                            // pressures, these values are passed through .Value.
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M1", objDIWAAdaptionAnalysis.Brake_PA_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M2", objDIWAAdaptionAnalysis.Brake_PA_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M3", objDIWAAdaptionAnalysis.Brake_PA_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M4", objDIWAAdaptionAnalysis.Brake_PA_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M5", objDIWAAdaptionAnalysis.Brake_PA_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M6", objDIWAAdaptionAnalysis.Brake_PA_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M7", objDIWAAdaptionAnalysis.Brake_PA_M7.Value));

                            // Brake_PR for M0 to M7, columns 169 to 176.
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M0", objDIWAAdaptionAnalysis.Brake_PR_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M1", objDIWAAdaptionAnalysis.Brake_PR_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M2", objDIWAAdaptionAnalysis.Brake_PR_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M3", objDIWAAdaptionAnalysis.Brake_PR_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M4", objDIWAAdaptionAnalysis.Brake_PR_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M5", objDIWAAdaptionAnalysis.Brake_PR_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M6", objDIWAAdaptionAnalysis.Brake_PR_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M7", objDIWAAdaptionAnalysis.Brake_PR_M7.Value));

                            //objDIWAAdaptionAnalysis.BrakeCounter_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M0", objDIWAAdaptionAnalysis.BrakeCounter_M0));
                            // Brake counters, columns 177 to 184, passed as they are.
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M1", objDIWAAdaptionAnalysis.BrakeCounter_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M2", objDIWAAdaptionAnalysis.BrakeCounter_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M3", objDIWAAdaptionAnalysis.BrakeCounter_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M4", objDIWAAdaptionAnalysis.BrakeCounter_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M5", objDIWAAdaptionAnalysis.BrakeCounter_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M6", objDIWAAdaptionAnalysis.BrakeCounter_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M7", objDIWAAdaptionAnalysis.BrakeCounter_M7));

                            //objDIWAAdaptionAnalysis.TransmissionSlip_Retarder
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Retarder", objDIWAAdaptionAnalysis.TransmissionSlip_GearRetarder));
                            // The five slip values, retarder first and then gears 1 to 4, fill
                            // columns 185 to 189. The label text is passed to the helper as
                            // written.
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear1", objDIWAAdaptionAnalysis.TransmissionSlip_Gear1));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear2", objDIWAAdaptionAnalysis.TransmissionSlip_Gear2));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear3", objDIWAAdaptionAnalysis.TransmissionSlip_Gear3));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear4", objDIWAAdaptionAnalysis.TransmissionSlip_Gear4));
                        }
                        else
                        {
                            //Shift_PA / Shift_PR M0
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M1
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M2
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M4
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M5
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M6
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M7
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M0 - M1
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M2 - M3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M4 - M5
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M6 - M7
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //ShiftPressureCurve_3_2
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //ShiftPressureCurve_4_3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Brake_PA
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Brake_PR
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //BrakeCounter
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //TransmissionSlip
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            // The fifth slip separator brings the blank branch to 189, equal to
                            // the filled branch.
                            strBuilder.Append(";");
                        }
                    }

                    // The runtime block has no blank branch. Its width depends on the length of
                    // objRuntimeFields and on how many columns CreateRuntimeFieldCSV writes per
                    // field, and ZeilenLaenge has to include that width. A null list adds nothing.
                    if (ExportRuntimeData == true)
                    {
                        // Each requested runtime ID yields its columns in list order. An ID that
                        // the unit did not deliver still produces a field marked invalid, so the
                        // column layout stays the same for every unit.
                        if (objRuntimeFields != null)
                        {
                            // Columns appear in the order of the requested list. For example, with
                            // objRuntimeFields [5, 9] and data holding only ID 5, ID 5 is written
                            // from the unit's field and ID 9 from a placeholder, still in that
                            // order.
                            foreach (int RuntimeID in objRuntimeFields)
                            {

                                bool DataFiledCheck = true;
                                if (objRuntimeFields != null)
                                {
                                    // This key test protects the indexer in the next branch.
                                    // Indexing a Dictionary with an absent key throws
                                    // KeyNotFoundException, which would send control to the catch
                                    // and drop the whole row.
                                    if (RuntimeDataFields != null && RuntimeDataFields.Keys.Contains(RuntimeID)) DataFiledCheck = true;
                                    else DataFiledCheck = false;
                                }

                                if (DataFiledCheck)
                                    CreateRuntimeFieldCSV(RuntimeDataFields[RuntimeID], strBuilder);
                                else
                                {
                                    // An ID-only field is passed through RuntimeUpdateForReport so
                                    // that CreateRuntimeFieldCSV writes it the same way as a real
                                    // one. DataIsValid is then cleared so it shows as unavailable.
                                    var EmptyField = new RuntimeDataField();
                                    EmptyField.ID = RuntimeID;

                                    // A new RuntimeDataManager is created for every missing ID. It
                                    // is used only to complete the placeholder through
                                    // RuntimeUpdateForReport.
                                    var objRuntimeDataManager = new RuntimeDataManager();
                                    EmptyField = objRuntimeDataManager.RuntimeUpdateForReport(EmptyField);

                                    // The flag is set on the object returned by
                                    // RuntimeUpdateForReport, which replaced EmptyField above, so
                                    // it applies to the field that is actually written.
                                    EmptyField.DataIsValid = false;
                                    CreateRuntimeFieldCSV(EmptyField, strBuilder);
                                }
                            }
                        }
                    }

                    // The EOL width equals four columns per parameter of the definition, whether
                    // values, blanks for a missing group or blanks for a missing unit are written.
                    if (ExportEOL == true)
                    {
                        if (eolData != null && eolData.DataIsOk)
                        {
                            // Columns follow the enumeration order of EOLData.Keys and then each
                            // group's EOLParameters. The layout therefore relies on that order
                            // being the same for every unit and for the definition used in the
                            // blank case.
                            foreach (string DigitalEOLParameters in eolData.EOLData.Keys)
                            {
                                // An unavailable group keeps its width: the else branch below
                                // writes four separators per parameter.
                                if (eolData.EOLData[DigitalEOLParameters].IsAvailable)
                                {
                                    foreach (EOLParameter EOLentrie in eolData.EOLData[DigitalEOLParameters].EOLParameters)
                                    {
                                        // The base name is derived from the parameter name and
                                        // becomes the prefix of the four labels _Min, _Max,
                                        // _Default and _Value passed to CreateEOLValueCSV.
                                        string NameBaseEOLElement = ExcelExportHelpers.CreateEOLElementBasicName(EOLentrie.Name);

                                        if (EOLentrie.ParameterIsOK)
                                        {
                                            // Each CreateEOLValueCSV call has to add exactly one
                                            // column, so that these four calls line up with ";;;;"
                                            // in the blank cases.
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Min", EOLentrie.Min));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Max", EOLentrie.Max));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Default", EOLentrie.Default));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Value", EOLentrie.Value));
                                        }
                                        else
                                        {
                                            // Every EOL parameter takes four columns (Min, Max,
                                            // Default, Value), whether it is valid, unavailable or
                                            // missing.
                                            strBuilder.Append(";;;;");
                                        }
                                    }
                                }
                                else
                                {
                                    // The parameters of an unavailable group are only counted.
                                    // None of their values are read.
                                    foreach (EOLParameter EOLentrie in eolData.EOLData[DigitalEOLParameters].EOLParameters)
                                    {
                                        strBuilder.Append(";;;;");
                                    }
                                }

                            }
                        }
                        else
                        {
                            // When no usable EOL data exists, the definition is used only to count
                            // parameters, so the same number of four-column blanks is written as
                            // for a unit with data.
                            var objEOLManager = new EOLManager();
                            // The blank layout comes from GetEOLDefiniton for one fixed project
                            // type, whatever the unit's own type. The row passes the final check
                            // only if that definition lists as many parameters as the layout used
                            // for ZeilenLaenge.
                            var eolData1 = objEOLManager.GetEOLDefiniton(ProjectTyp.DIWA_5);

                            foreach (string DigitalEOLParameters in eolData1.EOLData.Keys)
                            {
                                foreach (EOLParameter EOLentrie in eolData1.EOLData[DigitalEOLParameters].EOLParameters)
                                {
                                    strBuilder.Append(";;;;");
                                }
                            }
                        }
                    }

                    if (ExportDataSet == true)
                    {
                        // The dataset block writes one column per entry of CSVdatasetMerkerArray,
                        // filled or empty, so its width is fixed by that array.
                        var objVDDFileManager = new VDDFileManager();
                        // The VDD description is chosen by the report's Software string. Its
                        // VDDDataList supplies, for each variable name, the start address, array
                        // size and type used for decoding below.
                        var objVDDFile = objVDDFileManager.GetVDDData(objDIWAReportData.Software, false);

                        // _IntelHex holds hex text read from a file. It stays empty unless the
                        // unit's own hex is empty and a matching file was found.
                        var _IntelHex = "";
                        string HexFileWay = "";

                        //Suche im Datensatz, neuer hex-Pfad
                        if (objDataSetKWP != null && objDataSetKWP.IntelHex == string.Empty)
                        {
                            // The data folder is tried first. For a DataSetVersion of "1.2" the
                            // candidate is "1.2.hex" in PathProgDataDataSet, then the same name in
                            // PathProgFilesDataSet.
                            HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgDataDataSet, DataSetVersion + ".hex");

                            //Kein Datensatz auf dem Board und im Uploadordner nicht gefunden dann versuche ihn im Programmverzeichnis zu finden
                            if (!File.Exists(HexFileWay))
                            {
                                HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgFilesDataSet, DataSetVersion + ".hex");
                            }

                            // If neither path exists, _IntelHex stays empty, and every dataset
                            // column falls to the blank case below.
                            if (File.Exists(HexFileWay))
                            {
                                _IntelHex = GetIntelHexCode(HexFileWay);
                            }
                            else
                            {
                                _IntelHex = "";
                            }

                        }

                        // Every entry of CSVdatasetMerkerArray yields exactly one column. If no
                        // VDD variable is found or no hex content is available, that column is
                        // left empty.
                        for (int dsCounter = 0; dsCounter < CSVdatasetMerkerArray.Length; dsCounter++)
                        {
                            // Columns are filled only when objDataSetKWP exists and the VDD list
                            // has entries. Otherwise each array entry still writes one empty cell,
                            // so the width does not change.
                            if (objDataSetKWP != null && objVDDFile.VDDDataList != null && objVDDFile.VDDDataList.Count > 0)
                            {
                                // Find returns the first variable whose name equals the array
                                // entry, or null when none matches. A name absent from the VDD
                                // description gives an empty cell.
                                var VDDFileData = objVDDFile.VDDDataList.Find(x => x.VariableName == CSVdatasetMerkerArray[dsCounter]);
                                //neuer hex-Pfad
                                if (VDDFileData != null && objDataSetKWP.IntelHex != string.Empty)
                                {
                                    // ECUData.GetValues receives the variable's start address, the
                                    // fixed constant 0x405E00, the array size, the variable type
                                    // and the unit's own hex text. Only its DataString is used.
                                    var ECUdata = ECUData.GetValues(VDDFileData.VariableStartAdr, 0x405E00, VDDFileData.ArraySize, VDDFileData.VariablenTyp, objDataSetKWP.IntelHex);
                                    var dsValue = ECUdata.DataString;
                                    // DataString is appended without CheckString, so its text goes
                                    // into the row exactly as returned.
                                    strBuilder.Append(";" + dsValue);
                                }
                                else if (objDataSetKWP.IntelHex == string.Empty && _IntelHex != string.Empty && VDDFileData != null)//alter hex-Pfad
                                {
                                    // The decoding is the same, but reads the file contents found
                                    // earlier. This branch is reached only when the unit carried
                                    // no hex of its own, so the unit's data always takes
                                    // precedence over a file.
                                    var ECUdata = ECUData.GetValues(VDDFileData.VariableStartAdr, 0x405E00, VDDFileData.ArraySize, VDDFileData.VariablenTyp, _IntelHex);
                                    var dsValue = ECUdata.DataString;
                                    strBuilder.Append(";" + dsValue);
                                }
                                else strBuilder.Append(";");

                            }
                            else strBuilder.Append(";");
                        }
                    }

                    // iID advances whenever a row was built, even if the column check later drops
                    // it. Following rows therefore keep distinct, but possibly non-consecutive,
                    // numbers.
                    iID++;
                }



                // The row is accepted only when its field count equals ZeilenLaenge. Each field
                // after the first is written with a leading ";", so n fields split into n parts. A
                // row with a missing or extra column is dropped silently, so every empty branch
                // below must write exactly as many ";" as its filled branch writes fields.
                string strOut = strBuilder.ToString().Trim();
                // Split counts parts, not separators: "a;b;" gives three parts. An empty builder,
                // as left for a unit without report data, gives one part, so such a unit produces
                // a line only when ZeilenLaenge is 1, and that line is empty.
                int CheckAnzahlSpalten = strOut.Split(';').Length;

                //Prüfung, ob Anzahl der geschriebenen Spalten gleich der gegebenen ist, sonst keine
                if (CheckAnzahlSpalten == ZeilenLaenge)
                {
                    // The text written is the same trimmed string that was just counted, so the
                    // line on disk has exactly ZeilenLaenge fields.
                    if (UploadError == false)
                    {
                        // Trim removes only leading and trailing whitespace. Inner blank cells
                        // such as "; ;" keep their separators.
                        objStreamWrite.WriteLine(strBuilder.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The caller continues with the next unit, and this unit
                // is missing from the file.
                objLogger.Log(ex);
                // Debug.WriteLine is compiled only into DEBUG builds, so in a release build the
                // logger call is the only record of the failed unit.
                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.Source);
            }
        }

        #endregion Method
    }
    #endregion Class Upload
}
