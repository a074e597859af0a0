/*
 * Turns one control unit's readout into one Vehicle record of the fleet XML export.
 * GetECUExportData picks the branch for the readout's file type and fills an ECUExportData with
 * what that type offers and the flags ask for. CreateECUDataExport then writes the header items
 * and each section whose flag is set and whose data is present, in a fixed section order. Section
 * contents come from name lists fed through CreateExportValue, which reads values by property
 * name, while GetAdaptionElementNames and GetAdaptionPropertyName pair schema element names with
 * analysis properties. The counter iID is shared across calls and numbers the written records.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Defines;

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
    /// <summary>
    /// XML twin of CreateECUDataExportCSF: one fleet:Vehicle record per control unit for
    /// ServiceFleetData.xml. The data comes from GetECUExportData, shared with the CSV row; the element names
    /// and their order are those of the schemas written by CreateFleetSchemaFiles. Each section
    /// element declares its schema namespace as default namespace, so the section's children are
    /// written without prefix. The record is built in memory and written only when complete, so a
    /// unit that fails leaves no half record in the file.
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        /// <summary>
        /// Gear-change pairs in the order every adaption name list uses them. As the innermost loop
        /// they vary fastest, so block 0 starts Shift_PA_1_2_M0, Shift_PA_2_1_M0 … Shift_PA_4_3_M0
        /// and then Shift_PR_1_2_M0. Changing this order changes the element order of the adaption
        /// sections.
        /// </summary>
        private static readonly string[] AdaptionPairs = { "1_2", "2_1", "2_3", "3_2", "3_4", "4_3" };

        /// <summary>What GetECUExportData gathers from one unit's readout.</summary>
        private class ECUExportData
        {
            /// <summary>
            /// The text fields start as empty strings, so header elements of a file type that sets
            /// none of them are written empty. Every object field stays null unless a branch of
            /// GetECUExportData fills it, and the sections of CreateECUDataExport test the object
            /// they read before writing.
            /// </summary>
            public string MileageDashBoard = "", VIN = "", BTRSerialnr = "", BTRVersion = "", BootloaderVersion = "", DataSetVersion = "";
            public Dictionary<int, RuntimeDataField> RuntimeDataFields;
            public EOLConfiguration eolData;
            public DIWASPConfiguration objDIWASPConfiguration;
            public KWP_DIWA5_ECUDataSetDataField objDataSetKWP;
            public DIWA_E200_KeyFigures objDIWA_E200_KeyFigures;
            public KWP_DIWA3_E200_EcuRuntimeDataField objRuntimeDataE200;
            public List<EventMemEntrie> _EventList;
            public DIWAServiceReportData objDIWAReportData;
            public DIWAAdaptionAnalysis objDIWAAdaptionAnalysis;
            public DIWA5HybridAdaptionAnalysis objDIWAAdaptionHybridAnalysis;
            public ServiceDataManager objServiceManager;
        }

        /// <summary>
        /// Writes one unit's record to objStreamWrite. The flags choose the sections.
        /// ExportServiceData, ExportSpecificPArameters and ExportKeyData are not passed on, because
        /// the service manager and the service report are gathered regardless of the flags.
        /// objRuntimeFields lists the runtime IDs wanted for the RuntimeData section.
        /// </summary>
        private void CreateECUDataExport(ECU objDIWAECUEntry, StreamWriter objStreamWrite, bool ExportEventMem, bool ExportServiceData, bool ExportSPconfiguration, bool ExportSpecificPArameters, bool ExportKeyData, bool ExportKeyDataE200, bool ExportRuntimeData, bool ExportRuntimeDataE200, bool ExportAdaptionData, bool ExportAdaptionDataHybrid, bool ExportEOL, bool ExportDataSet, List<int> objRuntimeFields)
        {
            try
            {
                // Any exception raised while gathering, including one from the readers of the file
                // data, lands in the catch below, so the unit is skipped before anything is
                // written.
                ECUExportData d = GetECUExportData(objDIWAECUEntry, ExportEventMem, ExportSPconfiguration, ExportKeyDataE200, ExportRuntimeData, ExportRuntimeDataE200, ExportAdaptionData, ExportAdaptionDataHybrid, ExportEOL, ExportDataSet);
                // As for the CSV row, nothing is written without a service report.
                if (d.objDIWAReportData == null)
                    return;

                // Only the Vehicle element and its header children take this prefix. If the prefix
                // were "fleet", the first tag would read <fleet:Vehicle>.
                string fl = namespaceFleetKrz + ":";
                StringBuilder SB = new StringBuilder();
                SB.AppendLine("<" + fl + "Vehicle>");
                // iID supplies both the ID and the Name suffix, e.g. iID 3 gives ID 3 and Name
                // Vehicle3. It only advances after a record is written, so skipped units leave no
                // gap in the numbering.
                SB.AppendLine(CreateDataSetValue(fl + "ID", iID.ToString()));
                SB.AppendLine(CreateDataSetValue(fl + "Name", "Vehicle" + iID.ToString()));
                SB.AppendLine(CreateDataSetValue(fl + "ECUfile", d.objDIWAReportData.FilenameECUFile));
                // The file date is formatted here directly with a fixed pattern and the invariant
                // culture, so it has the same form whatever the machine culture. Unlike the other
                // header items, it does not go through CreateDataSetValue.
                SB.AppendLine("<" + fl + "ECUfileDate>" + d.objDIWAReportData.DateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "</" + fl + "ECUfileDate>");
                SB.AppendLine(CreateDataSetValue(fl + "Software", d.objDIWAReportData.Software));
                SB.AppendLine(CreateDataSetValue(fl + "DataSet", d.objDIWAReportData.Dataset));
                SB.AppendLine(CreateDataSetValue(fl + "Loader", d.BootloaderVersion));
                // Hardware and project types come from the ECU entry itself, not from the gathered
                // data, and pass through CheckHardwareString and CheckProjectString.
                SB.AppendLine(CreateDataSetValue(fl + "ECUHardware", CheckHardwareString(objDIWAECUEntry.HardwareTyp)));
                SB.AppendLine(CreateDataSetValue(fl + "Project", CheckProjectString(objDIWAECUEntry.ProjectTyp)));
                SB.AppendLine(CreateDataSetValue(fl + "UploadUser", d.objDIWAReportData.User));
                SB.AppendLine(CreateDataSetValue(fl + "BusNummer", objDIWAECUEntry.BusNumber));
                SB.AppendLine(CreateDataSetValue(fl + "ECUSerial", objDIWAECUEntry.SerialNumber));
                SB.AppendLine(CreateDataSetValue(fl + "TransmissionSerial", d.BTRSerialnr));
                SB.AppendLine(CreateDataSetValue(fl + "TransmissionModel", d.BTRVersion));
                SB.AppendLine(CreateDataSetValue(fl + "VehicleMileageDashBoard", d.MileageDashBoard));

                // _EventList is filled only for KWP and E200 readouts with a valid event memory
                // and the flag set. UDS_DIWA6 readouts never fill it, so they get no EventMemory
                // section. NrOfEvents is the size of that list, while the four current counts are
                // read by property name from the report's event memory.
                if (ExportEventMem == true && d._EventList != null)
                {
                    DIWAServiceReportEventMem em = d.objDIWAReportData.ServiceReportEventMem;
                    SB.AppendLine(OpenSection("EventMemory", namespaceEventmemory));
                    SB.AppendLine(CreateDataSetValue("NrOfEvents", d._EventList.Count.ToString()));
                    SB.AppendLine(CreateExportValue("NrOfErrors", em, "NrOfCurrentErrors"));
                    SB.AppendLine(CreateExportValue("NrOfFaults", em, "NrOfCurrentFaults"));
                    SB.AppendLine(CreateExportValue("NrOfNotes", em, "NrOfCurrentNotes"));
                    SB.AppendLine(CreateExportValue("NrOfEarlyWarnings", em, "NrOfCurrentEarlyWarnings"));
                    // Each event becomes one EventEntrie line, in list order. Priority is an int
                    // and goes through CreateSPValue; the other three values are text.
                    foreach (EventMemEntrie e in d._EventList)
                        SB.AppendLine("<EventEntrie>" + CreateDataSetValue("DTC", e.DTC) + CreateSPValue("Priority", e.Priority) + CreateDataSetValue("EventLocation", e.EventLocation) + CreateDataSetValue("EventTyp", e.EventTyp) + "</EventEntrie>");
                    SB.AppendLine("</EventMemory>");
                }

                // E200 readouts never create a service manager, so they get no ServiceData section
                // even with the flag set.
                if (ExportServiceData == true && d.objServiceManager != null)
                {
                    // A VIN from the scaling list wins. The service-data VIN is used only when no
                    // scaling entry set one, which is always the case for UDS_DIWA6 readouts,
                    // since their branch does not read the scaling list.
                    if (d.VIN == "") d.VIN = d.objServiceManager.FahrzeugVIN.Value;
                    // In the VehicleTyreTyp row, every "of" in the tyre text is replaced by "/"
                    // after CheckString, so "315of80" becomes "315/80".
                    var sd = d.objServiceManager;
                    // Same fields and order as the CSV service columns (schema ServiceData).
                    string[][] rows = {
                        new[] { "VehicleManufacturer", sd.FahrzeugHersteller.Value }, new[] { "VehicleModel", sd.FahrzeugTyp.Value },
                        new[] { "VehicleModelDescription", sd.FahrzeugBauart.Value }, new[] { "VehicleMaximumSpeed", sd.FahrzeugMaximalgeschwindigkeit.Value },
                        new[] { "VehicleApplication", sd.FahrzeugEinsatz.Value }, new[] { "VehilceMaxWeight", sd.FahrzeugLeergewicht.Value },
                        new[] { "VehicleVIN", d.VIN }, new[] { "VehicleTyreTyp", CheckString(sd.FahrzeugReifenTyp.Value).Replace("of", "/") },
                        new[] { "VehicleAxle", sd.FahrzeugAchsuebersetzung.Value }, new[] { "VehicleCommissioningDate", sd.FahrzeugInbetriebnamedatum.Value },
                        new[] { "TransmissionTyp", sd.GetriebeTyp.Value }, new[] { "TransmissionModel", sd.GetriebeBauart.Value },
                        new[] { "TransmissionVersion", sd.GetriebeBauvariante.Value }, new[] { "TransmissionSerial", sd.GetriebeSeriennummer.Value },
                        new[] { "TransmissionOilTyp", sd.GetriebeOelTyp.Value }, new[] { "TransmissionOilManufacturer", sd.GetriebeOelHersteller.Value },
                        new[] { "Customer", sd.Kunde.Value }, new[] { "CustomerPhone", sd.KundeTelefon.Value }, new[] { "CustomerCity", sd.KundeStadt.Value },
                        new[] { "CustomerCountry", sd.KundeLand.Value }, new[] { "CustomerDepot", sd.KundeDepot.Value },
                        new[] { "CustomerContact", sd.KundeAnsprechpartner.Value }, new[] { "CustomerEMail", sd.KundeEMail.Value },
                        new[] { "CustomerWarrantyCode", sd.KundeGewaerleistungscode.Value }, new[] { "CustomerRegistrationNumber", sd.KundeKennzeichen.Value },
                        new[] { "EngineExhaustEmissionStandard", sd.MotorAbgasnorm.Value }, new[] { "EngineManufacturer", sd.MotorHersteller.Value },
                        new[] { "EngineMaxTorque", sd.MotorMaxDrehmoment.Value }, new[] { "EngineNominalSpeed", sd.MotorNenndrehzahl.Value },
                        new[] { "EnginePower", sd.MotorLeistung.Value }, new[] { "EngineType", sd.MotorTyp.Value },
                        new[] { "EngineCubicCapacity", sd.MotorHubraum.Value }, new[] { "EngineNumberOfCyclinders", sd.MotorAnzahlZylinder.Value },
                        new[] { "ServiceProvider", sd.ServiceGesellschaft.Value }, new[] { "ServiceEditor", sd.ServiceBearbeiter.Value } };
                    SB.AppendLine(OpenSection("ServiceData", namespaceServiceData));
                    // Element name and value are the two cells of each row, written in array
                    // order, so moving a row moves its element in the output.
                    foreach (string[] row in rows) SB.AppendLine(CreateDataSetValue(row[0], row[1]));
                    SB.AppendLine("</ServiceData>");
                }

                // The SP configuration is gathered only for KWP readouts and only with the flag
                // set; here it must also report valid data.
                if (ExportSPconfiguration == true && d.objDIWASPConfiguration != null && d.objDIWASPConfiguration.DataIsValid)
                {
                    var sp = d.objDIWASPConfiguration;
                    // The active program of each position is computed once and reused, both for
                    // ActiveSP and for the Program_ element of that position's block.
                    int ActivSPOpen = GetActiveSP(sp.ConfigurationOPEN), ActivSPV24 = GetActiveSP(sp.ConfigurationV24), ActivSPGND = GetActiveSP(sp.ConfigurationGND);
                    // ActiveSP follows the last switch position. With the switch at GND and SP3
                    // the highest active program of the GND configuration, ActiveSP is 3. A
                    // position other than GND, OPEN or V24 gives 0.
                    int ActivSP = sp.SPPosition == DIWASPPosition.GND ? ActivSPGND : sp.SPPosition == DIWASPPosition.OPEN ? ActivSPOpen : sp.SPPosition == DIWASPPosition.V24 ? ActivSPV24 : 0;
                    SB.AppendLine(OpenSection("SPconfiguration", namespaceSPconfig));
                    SB.AppendLine(CreateSPValue("LastSpSwitchPosition", sp.SPPosition.ToString()));
                    SB.AppendLine(CreateSPValue("ActiveSP", ActivSP));
                    // Append is used rather than AppendLine because CreateSPBlock already ends
                    // with a line break.
                    SB.Append(CreateSPBlock("OPEN", ActivSPOpen, sp.ConfigurationOPEN));
                    SB.Append(CreateSPBlock("V24", ActivSPV24, sp.ConfigurationV24));
                    SB.Append(CreateSPBlock("GND", ActivSPGND, sp.ConfigurationGND));
                    SB.AppendLine("</SPconfiguration>");
                }

                // SpecificKeyData and KeyData need a valid service report, not only an existing
                // one as the header does.
                if (ExportSpecificPArameters == true && d.objDIWAReportData.DataIsValid)
                {
                    var sc = d.objDIWAReportData.ServiceClassification;
                    SB.AppendLine(OpenSection("SpecificKeyData", namespaceSpecificParameters));
                    SB.AppendLine(CreateAdaptioNValue("T100", sc.T100Value.Value) + CreateAdaptioNValue("Tretarder", sc.TretValue.Value) + CreateAdaptioNValue("TsumpMax", sc.TsumpMax.Value) + CreateAdaptioNValue("TretarderMax", sc.TretMax.Value));
                    SB.AppendLine(CreateAdaptioNValue("RB2500", sc.RB2500.Value) + CreateAdaptioNValue("RB3000", sc.RB3000.Value) + CreateAdaptioNValue("APPX", sc.APPX.Value) + CreateAdaptioNValue("G4To3", sc.G4to3.Value) + CreateAdaptioNValue("RB90n2", sc.RB90n2.Value));
                    // V90 looks up the fourth-gear legend entry at the ninety-percent index and
                    // strips the unit before converting with String2Double: an entry "52km/h" is
                    // passed on as "52".
                    SB.AppendLine(CreateAdaptioNValue("V90", String2Double(sc.SpeedProfilRating.FourthGearLegend[sc.SpeedProfilRating.NinetyPercentValue].ToString().Replace("km/h", ""))));
                    SB.AppendLine("</SpecificKeyData>");
                }

                if (ExportKeyData == true && d.objDIWAReportData.DataIsValid)
                {
                    var kd = d.objDIWAReportData.ServiceReportKeyData;
                    SB.AppendLine(OpenSection("KeyData", namespaceKeyData));
                    // Operating time in days, as in the CSV column.
                    SB.AppendLine(CreateDataSetValue("OperatingHours", (kd.TotalTime.ScaledValue / 864000).ToString(".0000000000000", CultureInfo.InvariantCulture)));
                    // Each item is either a bare name, used as both element and property name, or
                    // Element=Property. Split('=')[0] and Last() return the same text when there
                    // is no '='. So "TotalMileage" reads property TotalMileage, while
                    // "Mileage1Gear=Mileage1Gear_km" writes element Mileage1Gear from property
                    // Mileage1Gear_km. Item order is element order, and a property name the key
                    // data lacks yields not available.
                    foreach (string pair in new[] { "TotalMileage", "Mileage1Gear=Mileage1Gear_km", "Mileage2Gear=Mileage2Gear_km", "Mileage3Gear=Mileage3Gear_km", "Mileage4Gear=Mileage4Gear_km",
                        "NumOfStopsPerKm", "NumOfBrakingsPerKm", "NumOfShiftingsPerKm", "RatioDriveTimeToStandstill=RatioDriveToStandstillTime", "AverageSpeedWithStops",
                        "AverageSpeedWithoutStops", "AverageSpeedSORT", "PortionActiveAcceleratorPedal=RatioLoadTimeToDriveTime_pm", "PortionActiveBrakePedal=RatioBrakeTimeToDriveTime_pm",
                        "PortionRollingVehicle=RatioCruiseTimeToDriveTime_pm", "PortionRetarderBraking=PartOfRetarderBraking_pm", "AverageTemperatureTrmsOil",
                        "AverageTemperatureTretarderOil=AverageTemperatureRetOil", "NumOfGearShiftsPerHour", "NumOfGearShifts", "NumOfShifts_1_2=NumOfGearShifts1_2",
                        "NumOfShifts_2_3=NumOfGearShifts2_3", "NumOfShifts_3_4=NumOfGearShifts3_4", "TimeSliceInGear1=PartOfDriveTime1Gear_pm", "TimeSliceInGear2=PartOfDriveTime2Gear_pm",
                        "TimeSliceInGear3=PartOfDriveTime3Gear_pm", "TimeSliceInGear4=PartOfDriveTime4Gear_pm", "ExceedingStallPoint=Festbremspunkt", "AxisCorrectionValue",
                        "DynamicTireRadius", "FuelConsumption=FuelConsumptiomPer_100km" })
                        SB.AppendLine(CreateExportValue(pair.Split('=')[0], kd, pair.Split('=').Last()));
                    // RuntimeVersion is text and is written as it is, outside the reflection list.
                    SB.AppendLine(CreateDataSetValue("RuntimeVersion", kd.RuntimeVersion));
                    SB.AppendLine("</KeyData>");
                }

                if (ExportKeyDataE200 == true && d.objDIWA_E200_KeyFigures != null)
                {
                    SB.AppendLine(OpenSection("KeyData_E200", namespaceKeyDataE200));
                    // Uses the same Element=Property convention as the KeyData list, read from the
                    // E200 key figures. Header values such as the axis correction come from
                    // properties prefixed HeaderParameter.
                    foreach (string pair in new[] { "DriveTime=DriveTime_x100ms", "OperatingHours=TotalTime", "TotalMileage", "Mileage1Gear", "Mileage2Gear", "Mileage3Gear", "Mileage4Gear",
                        "NumOfStopsPerKm", "NumOfBrakingsPerKm", "NumOfShiftingsPerKm", "RatioDriveTimeToStandstill=RatioDriveToStandstillTime", "RatioLoadTimeToDriveTime",
                        "RatioBrakeTimeToDriveTime", "RatioCruiseTimeToDriveTime", "AverageSpeed", "AverageSpeedWithStops", "AverageSpeedWithoutStops",
                        "AverageTemperatureTrmsOil=AverageTemperatureTransOil", "NumOfGearShiftsPerHour", "NumOfGearShifts", "NumOfShifts_1_2=NumOfGearShifts1_2",
                        "NumOfShifts_2_3=NumOfGearShifts2_3", "NumOfShifts_3_4=NumOfGearShifts3_4", "PartOfRetarderBraking", "PartOfDriveTime1Gear", "PartOfDriveTime2Gear",
                        "PartOfDriveTime3Gear", "PartOfDriveTime4Gear", "AverageSpeedForwardEngaged", "AverageSpeedSORT", "AxisCorrectionValue=HeaderParameterAxisCorrectionValue",
                        "DynamicTireRadius=HeaderParameterDynamicTireRadius", "NumOfOperationCycles=HeaderParameterNumOfOperationCycles" })
                        SB.AppendLine(CreateExportValue(pair.Split('=')[0], d.objDIWA_E200_KeyFigures, pair.Split('=').Last()));
                    SB.AppendLine("</KeyData_E200>");
                }

                // Only UDS_DIWA6 readouts, and KWP readouts with a runtime flag set, fill
                // RuntimeDataFields. IDs are written in the order of objRuntimeFields, so that
                // list decides the element order.
                if (ExportRuntimeData == true && d.RuntimeDataFields != null && objRuntimeFields != null)
                {
                    // As in the CSV row: only the requested IDs; fields that are missing or invalid
                    // produce no element (CreateRuntimeField).
                    SB.AppendLine(OpenSection("RuntimeData", namespaceRuntimeData));
                    foreach (int RuntimeID in objRuntimeFields)
                        if (d.RuntimeDataFields.ContainsKey(RuntimeID)) CreateRuntimeField(d.RuntimeDataFields[RuntimeID], SB);
                    SB.AppendLine("</RuntimeData>");
                }

                // Runs for UDS_DIWA6 and KWP readouts whose E200 runtime block is valid, and for
                // E200 readouts whose own runtime data is valid and whose flag was set.
                if (ExportRuntimeDataE200 == true && d.objRuntimeDataE200 != null)
                    CreateRuntimeDataE200(d.objRuntimeDataE200, SB);

                // E200 readouts fill this analysis whatever the AdaptionData flag says, but it is
                // still written only when the flag is set and the analysis is valid. KWP_DIWA5H
                // readouts leave it null and appear only in AdaptionDataHybrid.
                if (ExportAdaptionData == true && d.objDIWAAdaptionAnalysis != null && d.objDIWAAdaptionAnalysis.DataIsValid)
                {
                    SB.AppendLine(OpenSection("AdaptionData", namespaceAdaptionData));
                    // Block 0 gives the 189 base element names in schema order; each name is
                    // mapped to its property on the analysis before the value is read.
                    foreach (string name in GetAdaptionElementNames(0)) SB.AppendLine(CreateExportValue(name, d.objDIWAAdaptionAnalysis, GetAdaptionPropertyName(name)));
                    if (d.objDIWAAdaptionAnalysis.AdaptionExtension1 != null)
                    {
                        // Each extension element opens with its availability flag and is then
                        // followed by its values. The flag is written as a value and does not
                        // decide whether the values follow.
                        SB.AppendLine("<AdaptionDataExtension1>" + CreateAdaptioNValue("DataExtension1Available", d.objDIWAAdaptionAnalysis.AdaptionExtension1.IsExtensionAvailable));
                        foreach (string name in GetAdaptionElementNames(1)) SB.AppendLine(CreateExportValue(name, d.objDIWAAdaptionAnalysis.AdaptionExtension1, GetAdaptionPropertyName(name)));
                        SB.AppendLine("</AdaptionDataExtension1>");
                    }
                    if (d.objDIWAAdaptionAnalysis.AdaptionExtension2 != null)
                    {
                        SB.AppendLine("<AdaptionDataExtension2>" + CreateAdaptioNValue("DataExtension2Available", d.objDIWAAdaptionAnalysis.AdaptionExtension2.IsExtensionAvailable));
                        // Extension 2 adds the classes M8 to M14 and their pressure curves, 140
                        // names.
                        foreach (string name in GetAdaptionElementNames(2)) SB.AppendLine(CreateExportValue(name, d.objDIWAAdaptionAnalysis.AdaptionExtension2, GetAdaptionPropertyName(name)));
                        SB.AppendLine("</AdaptionDataExtension2>");
                    }
                    SB.AppendLine("</AdaptionData>");
                }

                if (ExportAdaptionDataHybrid == true && d.objDIWAAdaptionHybridAnalysis != null && d.objDIWAAdaptionHybridAnalysis.DataIsValid)
                {
                    SB.AppendLine(OpenSection("AdaptionDataHybrid", namespaceAdaptionDataHybrid));
                    // Block 3 gives the 329 hybrid names. GetAdaptionPropertyName turns their
                    // _positive, _negative and _KD suffixes into the analysis property names.
                    foreach (string name in GetAdaptionElementNames(3)) SB.AppendLine(CreateExportValue(name, d.objDIWAAdaptionHybridAnalysis, GetAdaptionPropertyName(name)));
                    SB.AppendLine("</AdaptionDataHybrid>");
                }

                // Parameter groups that are not available, and single parameters that are not OK,
                // are skipped. Each remaining parameter writes Min, Max, Default and Value on one
                // line, e.g. a base name X gives X_Min, X_Max, X_Default and X_Value.
                if (ExportEOL == true && d.eolData != null && d.eolData.DataIsOk)
                {
                    SB.AppendLine(OpenSection("EOLData", namespaceEOL));
                    foreach (string DigitalEOLParameters in d.eolData.EOLData.Keys)
                    {
                        if (!d.eolData.EOLData[DigitalEOLParameters].IsAvailable) continue;
                        foreach (EOLParameter EOLentrie in d.eolData.EOLData[DigitalEOLParameters].EOLParameters)
                        {
                            if (!EOLentrie.ParameterIsOK) continue;
                            string NameBaseEOLElement = ExcelExportHelpers.CreateEOLElementBasicName(EOLentrie.Name);
                            SB.AppendLine(CreateEOLValue(NameBaseEOLElement + "_Min", EOLentrie.Min) + CreateEOLValue(NameBaseEOLElement + "_Max", EOLentrie.Max)
                                + CreateEOLValue(NameBaseEOLElement + "_Default", EOLentrie.Default) + CreateEOLValue(NameBaseEOLElement + "_Value", EOLentrie.Value));
                        }
                    }
                    SB.AppendLine("</EOLData>");
                }

                // Needs objDataSetKWP. UDS_DIWA6 readouts always set it, KWP readouts set it only
                // with the flag, and E200 readouts have none.
                if (ExportDataSet == true && d.objDataSetKWP != null)
                {
                    // The VDD file is chosen by the software string of the service report. When
                    // the file is missing or a line fails to parse, GetVDDData returns an empty
                    // list, and no values are written.
                    var objVDDFile = new VDDFileManager().GetVDDData(d.objDIWAReportData.Software, false);
                    string _IntelHex = d.objDataSetKWP.IntelHex;
                    // No dataset on the board: look for the version's hex file as the CSV export does.
                    if (_IntelHex == string.Empty)
                    {
                        // The ProgramData folder is searched before ProgramFiles for a file named
                        // after the data-set version taken from the identification data.
                        string HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgDataDataSet, d.DataSetVersion + ".hex");
                        if (!File.Exists(HexFileWay)) HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgFilesDataSet, d.DataSetVersion + ".hex");
                        // If neither file exists, _IntelHex stays empty and no values are written.
                        if (File.Exists(HexFileWay)) _IntelHex = GetIntelHexCode(HexFileWay);
                    }
                    // The section element is written even when there is no VDD entry or hex
                    // content, so an empty DataSetData element marks a unit whose data set could
                    // not be read.
                    SB.AppendLine(OpenSection("DataSetData", namespaceDataSet));
                    if (objVDDFile.VDDDataList != null && _IntelHex != string.Empty)
                    {
                        List<string> written = new List<string>();
                        foreach (VDDFileEntrie VDDFileData in objVDDFile.VDDDataList)
                        {
                            string ElementName = ExcelExportHelpers.CreateEOLElementBasicName(VDDFileData.VariableName);
                            // Two VDD variables whose names map to the same element name would
                            // otherwise produce duplicate elements; only the first, in VDD file
                            // order, is written.
                            if (written.Contains(ElementName)) continue;
                            written.Add(ElementName);
                            // The absolute address and the data-set base 0x405E00 go to GetValues
                            // together with the element count, the type and the hex content. For
                            // the address 0x405E10, the distance from the base is 0x10.
                            SB.AppendLine(CreateDataSetValue(ElementName, ECUData.GetValues(VDDFileData.VariableStartAdr, 0x405E00, VDDFileData.ArraySize, VDDFileData.VariablenTyp, _IntelHex).DataString));
                        }
                    }
                    SB.AppendLine("</DataSetData>");
                }

                SB.AppendLine("</" + fl + "Vehicle>");
                // The whole record is written in one call. iID advances only after that call, so a
                // failing write leaves the counter unchanged.
                objStreamWrite.Write(SB.ToString());
                iID++;
            }
            catch (Exception ex)
            {
                // As for the CSV row: the unit is left out and the export carries on.
                objLogger.Log(ex);
            }
        }

        /// <summary>
        /// One unit's data, gathered per file type for the CSV row (CreateECUDataExportCSF) and the
        /// XML record (CreateECUDataExport). The type tests use exact GetType comparisons, so a
        /// subclass of one of these file types matches no branch; objDIWAReportData then stays null
        /// and neither export writes the unit. Exceptions go to the caller, which leaves the unit out.
        /// </summary>
        private ECUExportData GetECUExportData(ECU objDIWAECUEntry, bool ExportEventMem, bool ExportSPconfiguration, bool ExportKeyDataE200, bool ExportRuntimeData, bool ExportRuntimeDataE200, bool ExportAdaptionData, bool ExportAdaptionDataHybrid, bool ExportEOL, bool ExportDataSet)
        {
            // A fresh record is built on each call; nothing carries over from the previous unit.
            var d = new ECUExportData();
            // An invalid entry returns the empty record, whose null report makes the caller write
            // nothing.
            if (objDIWAECUEntry.DataIsValid == true)
            {
                var objEOLManager = new EOLManager();
                // The runtime text reader is created once and kept for later units, while a new
                // RuntimeDataManager replaces the previous one on every call with a valid entry.
                if (xmlTextaccessBDaxels == null)
                    xmlTextaccessBDaxels = new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML_EN);
                objRuntimeDataManager = new RuntimeDataManager();

                // Readouts of this type fill the service report, service data, adaption analysis,
                // runtime data, E200 key figures and data set without looking at most flags. They
                // fill no events, VIN, transmission identification, EOL or SP configuration.
                if (objDIWAECUEntry.Object.GetType() == typeof(UDS_DIWA6_ECUFile))
                {
                    UDS_DIWA6_ECUFile f = objDIWAECUEntry.Object as UDS_DIWA6_ECUFile;
                    if (f.DataIsValid == true)
                    {
                        // In every branch the report is gathered first; its presence is what lets
                        // CreateECUDataExport write the unit.
                        d.objDIWAReportData = new ServiceReportManager().GetServiceReportData(f);
                        d.MileageDashBoard = f.UploadInformationData.MileageDashBoard;
                        d.objServiceManager = new ServiceDataManager();
                        d.objServiceManager.SetServiceDataViaUpload(f.ServiceData.ServiceData);
                        d.objDIWAAdaptionAnalysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(f.AdaptionData);
                        d.RuntimeDataFields = f.RuntimeData.DataFields;
                        if (f.RuntimeData.E200RuntimeData.DataIsValid == true)
                            d.objRuntimeDataE200 = f.RuntimeData.E200RuntimeData;
                        if (ExportKeyDataE200 == true)
                        {
                            var k = new KeyFigureManager().GetDIWAKeyFigures(f);
                            if (k.DataIsValid == true && k.E200keyData.DataIsValid == true) d.objDIWA_E200_KeyFigures = k.E200keyData;
                        }
                        d.objDataSetKWP = f.DataSetData;
                        // Here the bootloader version comes from a nested identification block,
                        // while the KWP branches use LoaderVersion.
                        d.BootloaderVersion = f.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value;
                    }
                }
                else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile f = objDIWAECUEntry.Object as KWP_DIWA5_ECUFile;
                    if (f.DataIsValid == true)
                    {
                        d.objDIWAReportData = new ServiceReportManager().GetServiceReportData(f);
                        if (f.UploadInformationData.DataIsValid) d.MileageDashBoard = f.UploadInformationData.MileageDashBoard;
                        // Events are converted only when the memory is valid and the flag is set.
                        // NumberOfEvents gives how many rows of ArrayOfEvents are read.
                        if (f.EventMemory.DataIsValid == true & ExportEventMem == true)
                            d._EventList = GetEventEntries(f.EventMemory.ArrayOfEvents, (int)f.EventMemory.NumberOfEvents);
                        d.objServiceManager = new ServiceDataManager();
                        d.objServiceManager.SetServiceDataViaUpload(f.ServiceData.ServiceData);
                        if (f.IdentificationData.DataIsValid == true)
                        {
                            // The transmission version becomes the service-data transmission type
                            // and is marked available, overriding whatever the upload held.
                            d.objServiceManager.GetriebeTyp.Value = f.IdentificationData.ComponentTransmissionVersion;
                            d.objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                            d.BTRSerialnr = f.IdentificationData.ComponentTransmissionSerialNr;
                            d.BTRVersion = f.IdentificationData.ComponentTransmissionVersion;
                            d.DataSetVersion = f.IdentificationData.DataSetVersion;
                            // When the identification serial is blank or "0", that same value is
                            // copied into the service-data serial. Any other serial leaves the
                            // uploaded service-data serial as it was, while the header
                            // TransmissionSerial still shows the identification value.
                            if (d.BTRSerialnr.Trim() == "" || d.BTRSerialnr.Trim() == "0")
                            {
                                d.objServiceManager.GetriebeSeriennummer.Value = f.IdentificationData.ComponentTransmissionSerialNr;
                                d.objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                            }
                        }
                        // VIN: the scaling entry "90" (the last one if several).
                        if (f.IdentificationDataScalingList.DataIsValid)
                            f.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") d.VIN = ScalingValue.Value; });
                        // Unlike in the E200 branch, the adaption analysis is built only when its
                        // flag is set.
                        if (ExportAdaptionData == true) d.objDIWAAdaptionAnalysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(f.AdaptionData);
                        // Either runtime flag brings in both the runtime dictionary and, if valid,
                        // the E200 runtime block.
                        if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                        {
                            d.RuntimeDataFields = f.RuntimeData.DataFields;
                            if (f.RuntimeData.E200RuntimeData.DataIsValid == true) d.objRuntimeDataE200 = f.RuntimeData.E200RuntimeData;
                        }
                        if (ExportKeyDataE200 == true)
                        {
                            var k = new KeyFigureManager().GetDIWAKeyFigures(f);
                            if (k.DataIsValid == true && k.E200keyData.DataIsValid == true) d.objDIWA_E200_KeyFigures = k.E200keyData;
                        }
                        // EOL data and SP configuration both come from the SID data. Every KWP
                        // branch passes ProjectTyp.DIWA_5 to the EOL manager.
                        if (ExportEOL == true) d.eolData = objEOLManager.GetEOLData(f.SIDData.SIDValues, ProjectTyp.DIWA_5);
                        if (ExportSPconfiguration == true) d.objDIWASPConfiguration = new DIWASPManager().GetDIWASPConfiguration(f.SIDData);
                        d.BootloaderVersion = f.IdentificationData.LoaderVersion;
                        if (ExportDataSet == true) d.objDataSetKWP = f.DataSetData;
                    }
                }
                else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    // This branch differs from DIWA5 in three ways. With valid identification, the
                    // serial always goes into the service data. The adaption analysis goes only to
                    // the hybrid slot. objDIWAAdaptionAnalysis stays null.
                    KWP_DIWA5H_ECUFile f = objDIWAECUEntry.Object as KWP_DIWA5H_ECUFile;
                    if (f.DataIsValid == true)
                    {
                        d.objDIWAReportData = new ServiceReportManager().GetServiceReportData(f);
                        if (f.UploadInformationData.DataIsValid) d.MileageDashBoard = f.UploadInformationData.MileageDashBoard;
                        if (f.EventMemory.DataIsValid == true & ExportEventMem == true)
                            d._EventList = GetEventEntries(f.EventMemory.ArrayOfEvents, (int)f.EventMemory.NumberOfEvents);
                        d.objServiceManager = new ServiceDataManager();
                        d.objServiceManager.SetServiceDataViaUpload(f.ServiceData.ServiceData);
                        if (f.IdentificationData.DataIsValid == true)
                        {
                            d.objServiceManager.GetriebeTyp.Value = f.IdentificationData.ComponentTransmissionVersion;
                            d.objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                            d.DataSetVersion = f.IdentificationData.DataSetVersion;
                            d.BTRSerialnr = f.IdentificationData.ComponentTransmissionSerialNr;
                            d.BTRVersion = f.IdentificationData.ComponentTransmissionVersion;
                            d.objServiceManager.GetriebeSeriennummer.Value = f.IdentificationData.ComponentTransmissionSerialNr;
                            d.objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                        }
                        // The VIN comes from the scaling entry "90", as in the DIWA5 branch.
                        if (f.IdentificationDataScalingList.DataIsValid)
                            f.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") d.VIN = ScalingValue.Value; });
                        if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                        {
                            d.RuntimeDataFields = f.RuntimeData.DataFields;
                            if (f.RuntimeData.E200RuntimeData.DataIsValid == true) d.objRuntimeDataE200 = f.RuntimeData.E200RuntimeData;
                        }
                        if (ExportKeyDataE200 == true)
                        {
                            var k = new KeyFigureManager().GetDIWAKeyFigures(f);
                            if (k.DataIsValid == true && k.E200keyData.DataIsValid == true) d.objDIWA_E200_KeyFigures = k.E200keyData;
                        }
                        if (ExportEOL == true) d.eolData = objEOLManager.GetEOLData(f.SIDData.SIDValues, ProjectTyp.DIWA_5);
                        if (ExportSPconfiguration == true) d.objDIWASPConfiguration = new DIWASPManager().GetDIWASPConfiguration(f.SIDData);
                        // The hybrid analysis goes to the AdaptionDataHybrid section.
                        if (ExportAdaptionDataHybrid == true)
                            d.objDIWAAdaptionHybridAnalysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(f.AdaptionData);
                        if (ExportDataSet == true) d.objDataSetKWP = f.DataSetData;
                        d.BootloaderVersion = f.IdentificationData.LoaderVersion;
                    }
                }
                else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    // Gathers the same data as the DIWA5 branch, except that with valid
                    // identification the serial always goes into the service data, and the data
                    // set is converted below.
                    KWP_DIWA3_E310_ECUFile f = objDIWAECUEntry.Object as KWP_DIWA3_E310_ECUFile;
                    if (f.DataIsValid == true)
                    {
                        d.objDIWAReportData = new ServiceReportManager().GetServiceReportData(f);
                        if (f.UploadInformationData.DataIsValid) d.MileageDashBoard = f.UploadInformationData.MileageDashBoard;
                        if (f.EventMemory.DataIsValid == true & ExportEventMem == true)
                            d._EventList = GetEventEntries(f.EventMemory.ArrayOfEvents, (int)f.EventMemory.NumberOfEvents);
                        d.objServiceManager = new ServiceDataManager();
                        d.objServiceManager.SetServiceDataViaUpload(f.ServiceData.ServiceData);
                        if (f.IdentificationData.DataIsValid == true)
                        {
                            d.objServiceManager.GetriebeTyp.Value = f.IdentificationData.ComponentTransmissionVersion;
                            d.objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                            d.DataSetVersion = f.IdentificationData.DataSetVersion;
                            d.BTRSerialnr = f.IdentificationData.ComponentTransmissionSerialNr;
                            d.BTRVersion = f.IdentificationData.ComponentTransmissionVersion;
                            d.objServiceManager.GetriebeSeriennummer.Value = f.IdentificationData.ComponentTransmissionSerialNr;
                            d.objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                        }
                        if (f.IdentificationDataScalingList.DataIsValid)
                            f.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") d.VIN = ScalingValue.Value; });
                        if (ExportAdaptionData == true) d.objDIWAAdaptionAnalysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(f.AdaptionData);
                        if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                        {
                            d.RuntimeDataFields = f.RuntimeData.DataFields;
                            if (f.RuntimeData.E200RuntimeData.DataIsValid == true) d.objRuntimeDataE200 = f.RuntimeData.E200RuntimeData;
                        }
                        if (ExportKeyDataE200 == true)
                        {
                            var k = new KeyFigureManager().GetDIWAKeyFigures(f);
                            if (k.DataIsValid == true && k.E200keyData.DataIsValid == true) d.objDIWA_E200_KeyFigures = k.E200keyData;
                        }
                        if (ExportEOL == true) d.eolData = objEOLManager.GetEOLData(f.SIDData.SIDValues, ProjectTyp.DIWA_5);
                        if (ExportSPconfiguration == true) d.objDIWASPConfiguration = new DIWASPManager().GetDIWASPConfiguration(f.SIDData);
                        // The E310 dataset is carried over as a DIWA5 one (hex content and validity only).
                        if (ExportDataSet == true)
                        {
                            // A new DIWA5 field receives the hex text. DataIsValid is set only
                            // when the E310 data set is valid; otherwise it keeps the new field's
                            // default.
                            d.objDataSetKWP = new KWP_DIWA5_ECUDataSetDataField();
                            d.objDataSetKWP.IntelHex = f.DataSetData.IntelHex;
                            if (f.DataSetData.DataIsValid) d.objDataSetKWP.DataIsValid = true;
                        }
                        d.BootloaderVersion = f.IdentificationData.LoaderVersion;
                    }
                }
                else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                {
                    // E200 readouts fill the report, mileage, events, E200 runtime block, E200 key
                    // figures and adaption analysis. They fill no service data, identification,
                    // VIN, bootloader, runtime dictionary, EOL, SP configuration or data set, so
                    // those header items stay empty and those sections are skipped.
                    KWP_DIWA3_E200_ECUFile f = objDIWAECUEntry.Object as KWP_DIWA3_E200_ECUFile;
                    if (f.DataIsValid == true)
                    {
                        d.objDIWAReportData = new ServiceReportManager().GetServiceReportData(f);
                        if (f.UploadInformationData.DataIsValid) d.MileageDashBoard = f.UploadInformationData.MileageDashBoard;
                        if (f.EventMemoryData.DataIsValid == true && ExportEventMem == true)
                        {
                            d._EventList = new List<EventMemEntrie>();
                            var objEventManager = new DiagnosticLayer.E200.EventDataManager();
                            foreach (E200_EcuEvent objE200_ECUEvent in f.EventMemoryData.EventList)
                            {
                                var EventData = objEventManager.GetEventData(objE200_ECUEvent);
                                var EventEntrie = new EventMemEntrie();
                                // Events are numbered from 1, in the order of the event list.
                                EventEntrie.EventNumber = d._EventList.Count + 1;
                                // The DTC is the location and the type as three hex digits each,
                                // each followed by an h and separated by three spaces: location 26
                                // and type 5 give "01Ah   005h".
                                EventEntrie.DTC = objE200_ECUEvent.ErrorLocation.ToString("X3") + "h   " + objE200_ECUEvent.ErrorTyp.ToString("X3") + "h";
                                EventEntrie.Priority = objE200_ECUEvent.Priority;
                                EventEntrie.EventTyp = EventData.Fehlerart;
                                EventEntrie.EventLocation = EventData.Fehlerort;
                                d._EventList.Add(EventEntrie);
                            }
                        }
                        // The unit's own runtime data serves as the E200 runtime block, read only
                        // with its flag set and when valid.
                        if (ExportRuntimeDataE200 == true && f.RuntimeData.DataIsValid == true) d.objRuntimeDataE200 = f.RuntimeData;
                        if (ExportKeyDataE200 == true)
                        {
                            // Key figures are computed from the runtime data, together with the
                            // axle and the dynamic tyre radius from SmartBoxInfoData.
                            var k = new KeyFigureManager().GetDIWAKeyFigures(f.RuntimeData, ProjectTyp.DIWA_3_E2, f.SmartBoxInfoData.Axle, f.SmartBoxInfoData.DynamicTyreRadius);
                            if (k.DataIsValid == true && k.E200keyData.DataIsValid == true) d.objDIWA_E200_KeyFigures = k.E200keyData;
                        }
                        // Whatever the AdaptionData flag says.
                        d.objDIWAAdaptionAnalysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(f.AdaptionData);
                    }
                }
            }
            return d;
        }

        /// <summary>Opening tag of a section element with its schema namespace as default namespace.</summary>
        private string OpenSection(string Name, string Namespace)
        {
            // With Name KeyData and namespace N, the result is <KeyData xmlns=N>, with
            // Gaensefuesle on both sides of N.
            return "<" + Name + " xmlns=" + Gaensefuesle + Namespace + Gaensefuesle + ">";
        }

        /// <summary>Event entries of a KWP event memory, as built in CreateECUDataExportCSF.</summary>
        private List<EventMemEntrie> GetEventEntries(UInt32[,] ArrayOfEvents, int NumberOfEvents)
        {
            // Hardware E300_1 and project DIWA_5 are passed for every KWP readout, whatever its
            // file type.
            var _EventList = new List<EventMemEntrie>();
            var objINIManager = new EventINIManager();
            var EventTest = new List<string>();
            EventTest.Add("|");
            // A negative count gives an empty list. A count above the number of rows in
            // ArrayOfEvents throws, and in the XML export CreateECUDataExport then skips the unit.
            for (int i = 0; i < NumberOfEvents; i++)
            {
                // The event code uses column 2 as the high byte and column 3 as the low byte: 0x12
                // and 0x34 give 0x1234, that is 4660.
                var objDIWAEventData = objINIManager.GetEventINIData(((int)ArrayOfEvents[i, 2] * 256) + (int)ArrayOfEvents[i, 3], ECUHardwareTyp.E300_1, ProjectTyp.DIWA_5, "???", EventTest);
                var _EventEntrie = new EventMemEntrie();
                _EventEntrie.EventNumber = i + 1;
                _EventEntrie.DTC = objDIWAEventData.FaultCodeHex;
                // Column 5 of the row is the priority.
                _EventEntrie.Priority = (int)ArrayOfEvents[i, 5];
                _EventEntrie.EventTyp = objDIWAEventData.FaultType;
                _EventEntrie.EventLocation = objDIWAEventData.FaultLocation;
                _EventList.Add(_EventEntrie);
            }
            return _EventList;
        }

        /// <summary>Number of the active SP of one SP position (0 if none), as in the CSV export.</summary>
        private int GetActiveSP(DIWASPSPPositionConfiguration c)
        {
            // The six switch states of the position, in program order from SP1 to SP6.
            DIWAECUSwitchStates[] sps = { c.SP1, c.SP2, c.SP3, c.SP4, c.SP5, c.SP6 };
            int active = 0;
            // The loop does not stop at the first hit, so the highest-numbered active program
            // wins: with SP2 and SP5 active the result is 5, and with none active it is 0.
            for (int i = 0; i < sps.Length; i++) if (sps[i] == DIWAECUSwitchStates.Active) active = i + 1;
            return active;
        }

        /// <summary>The eight SPconfiguration elements of one SP position.</summary>
        private string CreateSPBlock(string Position, int Program, DIWASPSPPositionConfiguration c)
        {
            // Every element name ends with the position, e.g. Program_GND. Program is the number
            // from GetActiveSP and the other seven values come from the configuration. The
            // trailing line break lets the caller use Append.
            return CreateSPValue("Program_" + Position, Program) + CreateSPValue("SensoTopSlider_" + Position, c.SensoTopSlider)
                + CreateSPValue("CharacterActivatAsFix_" + Position, c.CharacterActivatAsFix) + CreateSPValue("CharacterActivatKickdown_" + Position, c.CharacterActivatKickdown)
                + CreateSPValue("CharacterActivatAltTorqueLimit_" + Position, c.CharacterActivatAltTorqueLimit) + CreateSPValue("CharacterConsiderACClimit_" + Position, c.CharacterConsiderACClimit)
                + CreateSPValue("CharacterDeactivateAccelerationLimitAtKickdown_" + Position, c.CharacterDeactivateAccelerationLimitAtKickdown)
                + CreateSPValue("CharacterDrivelineDisengageWhileBrakingInFirstGear_" + Position, c.CharacterDrivelineDisengageWhileBrakingInFirstGear) + Environment.NewLine;
        }

        /// <summary>
        /// One element whose value is read from the named property of source: adaption values,
        /// key figures and header items by their value, numbers as they are. A property the source
        /// does not have is written as not available ("0"), like every other unavailable value.
        /// </summary>
        private string CreateExportValue(string Name, object source, string Property)
        {
            object value = null;
            // The property is looked up by exact name among the source type's public properties. A
            // null source or an unknown name leaves value null.
            var info = source == null ? null : source.GetType().GetProperty(Property);
            if (info != null) value = info.GetValue(source, null);

            // The type tests run in this order. KeyFigureHeaderItem's ScaledValue is cast to
            // double before writing.
            if (value is DIWAAdaptionValue) return CreateAdaptioNValue(Name, ((DIWAAdaptionValue)value).Value);
            if (value is KeyFigure) return CreateAdaptioNValue(Name, ((KeyFigure)value).ScaledValue);
            if (value is KeyFigureHeaderItem) return CreateAdaptioNValue(Name, (double)((KeyFigureHeaderItem)value).ScaledValue);
            if (value is int) return CreateAdaptioNValue(Name, (int)value);
            // uint is the only case written as text. The error and not-available markers of
            // Constants both become "0"; any other number is written as it is, e.g. 1500 as
            // "1500".
            if (value is uint) return CreateDataSetValue(Name, ((uint)value == Constants.Ui32Error || (uint)value == Constants.Ui32NotAvailable) ? "0" : value.ToString());
            if (value is double) return CreateAdaptioNValue(Name, (double)value);
            // Null and every type not tested above, such as string or long, are written as not
            // available.
            return CreateAdaptioNValue(Name, Constants.dNotAvailable);
        }

        /// <summary>
        /// Element names, in schema order, of AdaptionData (0), AdaptionDataExtension1 (1),
        /// AdaptionDataExtension2 (2) and AdaptionDataHybrid (3), without the Available flags.
        /// </summary>
        private List<string> GetAdaptionElementNames(int block)
        {
            var names = new List<string>();
            string[] kinds = { "Shift_PA", "Shift_PR" };
            // Block 0 holds the eight classes M0 to M7 of PA and PR values for each pair (96
            // names), shift counters (48), two pressure curves and three brake values for M0 to M7
            // (40), and five slip values: 189 names in all.
            if (block == 0)
            {
                for (int m = 0; m < 8; m++) foreach (string k in kinds) foreach (string p in AdaptionPairs) names.Add(k + "_" + p + "_M" + m);
                for (int m = 0; m < 8; m++) foreach (string p in AdaptionPairs) names.Add("Shift_Counter_" + p + "_M" + m);
                foreach (string c in new[] { "ShiftPressureCurve_3_2", "ShiftPressureCurve_4_3", "Brake_PA", "Brake_PR", "BrakeCounter" })
                    for (int m = 0; m < 8; m++) names.Add(c + "_M" + m);
                names.AddRange(new[] { "TransmissionSlip_Retarder", "TransmissionSlip_Gear1", "TransmissionSlip_Gear2", "TransmissionSlip_Gear3", "TransmissionSlip_Gear4" });
            }
            else if (block == 1 || block == 2)
            {
                // Blocks 1 and 2 share the PA, PR and counter names per pair. Block 1 writes the
                // sub-classes S0 to S7 of M0, e.g. Shift_PA_1_2_M0_S3 (144 names). Block 2 writes
                // the classes M8 to M14, e.g. Shift_PA_1_2_M8 (126 names).
                foreach (string k in new[] { "Shift_PA", "Shift_PR", "Shift_Counter" })
                    foreach (string p in AdaptionPairs)
                        for (int i = (block == 1 ? 0 : 8); i < (block == 1 ? 8 : 15); i++) names.Add(k + "_" + p + (block == 1 ? "_M0_S" : "_M") + i);
                // Only block 2 adds the 3_2 and 4_3 pressure curves for M8 to M14, 14 names.
                if (block == 2)
                    foreach (string c in new[] { "3_2", "4_3" }) for (int m = 8; m < 15; m++) names.Add("ShiftPressureCurve_" + c + "_M" + m);
            }
            else
            {
                // Any block other than 0, 1 and 2 gives the hybrid list of 329 names. It uses the
                // classes M0 to M6, each split into _positive and _negative, plus a _KD class.
                string[] signs = { "_positive", "_negative" };
                for (int m = 0; m < 7; m++) foreach (string s in signs) foreach (string k in kinds) foreach (string p in AdaptionPairs) names.Add(k + "_" + p + "_M" + m + s);
                foreach (string k in kinds) foreach (string p in AdaptionPairs) names.Add(k + "_" + p + "_KD");
                for (int m = 0; m < 7; m++) foreach (string s in signs) foreach (string p in AdaptionPairs) names.Add("Shift_Counter_" + p + "_M" + m + s);
                foreach (string p in AdaptionPairs) names.Add("Shift_Counter_" + p + "_KD");
                foreach (string c in new[] { "2_3_negative", "3_2_positive", "3_4_negative", "4_3_positive" })
                {
                    // The first three characters of each curve item are the pair and the rest is
                    // the sign suffix, so "2_3_negative" gives ShiftPressureCurve_2_3_M0_negative
                    // through ShiftPressureCurve_2_3_M6_negative.
                    for (int m = 0; m < 7; m++) names.Add("ShiftPressureCurve_" + c.Substring(0, 3) + "_M" + m + c.Substring(3));
                    // Only the positive curves, 3_2 and 4_3, get a _KD name.
                    if (c.EndsWith("positive")) names.Add("ShiftPressureCurve_" + c.Substring(0, 3) + "_KD");
                }
                foreach (string c in new[] { "Brake_PA", "Brake_PR", "BrakeCounter" })
                {
                    // Brake values have no sign split: M0 to M6, then _KD.
                    for (int m = 0; m < 7; m++) names.Add(c + "_M" + m);
                    names.Add(c + "_KD");
                }
                names.AddRange(new[] { "TransmissionSlip_Retarder", "TransmissionSlip_Gear1", "TransmissionSlip_Gear2", "TransmissionSlip_Gear3", "TransmissionSlip_Gear4" });
            }
            return names;
        }

        /// <summary>
        /// Property of the adaption analysis classes behind an adaption element name. The hybrid
        /// kick-down class is M7 for the brake values and M_KD for the others; the hybrid analysis
        /// keeps the negative pressure curves of 2_3 and 3_4 as the NM values of 3_2 and 4_3.
        /// </summary>
        private string GetAdaptionPropertyName(string ElementName)
        {
            // The replacements run in this order on the whole name.
            // "Shift_Counter_1_2_M3_positive" becomes ShiftCounter_1_2_M3_PM,
            // "ShiftPressureCurve_2_3_M4_negative" becomes ShiftPressureCurve_3_2_M4_NM, and
            // TransmissionSlip_Retarder becomes TransmissionSlip_GearRetarder. Names from blocks 0
            // to 2 change only in their counter and retarder slip parts.
            string p = ElementName.Replace("Shift_Counter", "ShiftCounter").Replace("_positive", "_PM").Replace("_negative", "_NM").Replace("TransmissionSlip_Retarder", "TransmissionSlip_GearRetarder")
                .Replace("ShiftPressureCurve_2_3", "ShiftPressureCurve_3_2").Replace("ShiftPressureCurve_3_4", "ShiftPressureCurve_4_3");
            // The _KD suffix is replaced last: "Brake_PA_KD" and "BrakeCounter_KD" become
            // Brake_PA_M7 and BrakeCounter_M7, while "Shift_PR_1_2_KD" becomes Shift_PR_1_2_M_KD.
            if (p.EndsWith("_KD")) p = p.Substring(0, p.Length - 3) + (p.StartsWith("Brake") ? "_M7" : "_M_KD");
            return p;
        }

        /// <summary>
        /// RuntimeData_E200 section: the fields of the E200 runtime block grouped as in the
        /// RuntimeData_E200 schema, then every field as raw data.
        /// </summary>
        private void CreateRuntimeDataE200(KWP_DIWA3_E200_EcuRuntimeDataField data, StringBuilder SB)
        {
            // Fields are read by fixed integer keys. A missing key throws, and CreateECUDataExport
            // then skips the whole unit.
            Dictionary<int, E200_RuntimeField> df = data.DataFields;
            SB.AppendLine(OpenSection("RuntimeData_E200", namespaceRuntimeDataE200));
            SB.AppendLine("<HeaderData>" + CreateDataSetValue("Name", "HeaderData") + CreateDataSetValue("Classification", "MixedMode"));
            // Fields 0, 1, 2 and 4 feed the header. DriveTime is field 1 minus field 2, e.g. 5000
            // and 1200 give 3800. OperatingCycles has no source field and is always written as not
            // available.
            SB.AppendLine(CreateAdaptioNValue("VersionNumber", (double)df[0].Value) + CreateAdaptioNValue("OperatingTime", (double)df[1].Value)
                + CreateAdaptioNValue("DriveTime", (double)(df[1].Value - df[2].Value)) + CreateAdaptioNValue("OperatingCycles", Constants.dNotAvailable)
                + CreateAdaptioNValue("NumberOfRevolutionsAtOutput", (double)df[4].Value) + "</HeaderData>");
            // Section name, first field index, element names (fields follow one another).
            object[][] sections = {
                new object[] { "TimeSlicesInAnOilTemperatureClassInTheTransmission", 32, "C_50,C_50-59,C_60-69,C_70-79,C_80-89,C_90-99,C_100-109,C_110-119,C_120-129,C_130-139,C_140-149,C_150,C_Error" },
                new object[] { "TimeSlicesInAnAcceleratorPedalPosition", 17, "Level_0,Level_1,Level_2,Level_3,Level_4,Level_5,Level_6,Level_7" },
                new object[] { "TimeSlicesInAGearRangeSelectorPosition", 26, "Key_N,Key_R,Key_1,Key_2,Key_3,Key_D" },
                new object[] { "TimeSlicesInGears", 5, "EK_deactivation,Gear1,Gear2,Gear3,Gear4,ReverseGear" },
                new object[] { "FrequencyOfShiftOperations", 13, "UpShift_ANS_Gear1,UpShift_Gear1_Gear2,UpShift_Gear2_Gear3,UpShift_Gear3_Gear4" },
                new object[] { "FrequencyOfBrakingOperations", 53, "Breaking_Gear1,Breaking_OutputFrequency_1000,Breaking_OutputFrequency_1000-1500,Breaking_OutputFrequency_1500-2000,Breaking_OutputFrequency_2000,Breaking_FBAUS" } };
            // Each section reads consecutive fields from its first index, one per element.
            // TimeSlicesInGears starts at 5, so EK_deactivation is field 5 and ReverseGear is
            // field 10; the oil temperature section covers fields 32 to 44. Sections are written
            // in array order, not in field order.
            foreach (object[] s in sections)
            {
                int first = (int)s[1];
                // The classification of a whole section follows its first field only: Times
                // accumulation gives milliseconds, anything else gives number.
                RuntimeClassification runClass = df[first].CumulationTyp == CumulationTyp.Times ? RuntimeClassification.milliseconds : RuntimeClassification.number;
                SB.AppendLine("<" + s[0] + ">" + CreateDataSetValue("Name", (string)s[0]) + CreateDataSetValue("Classification", runClass.ToString()));
                string[] elements = ((string)s[2]).Split(',');
                for (int i = 0; i < elements.Length; i++) CreateRuntimeValue(SB, elements[i], df[first + i].Value, runClass);
                SB.AppendLine("</" + s[0] + ">");
            }
            SB.AppendLine("<RawData>" + CreateDataSetValue("Name", "RawData") + CreateDataSetValue("Classification", "MixedMode"));
            // Raw data lists every field in the dictionary's enumeration order. Each is named Id_
            // plus the identifier as four hex digits plus the field name, so identifier 33 gives
            // Id_0021 followed by the name.
            foreach (int i in df.Keys)
                CreateRuntimeValue(SB, "Id_" + df[i].Identifier.ToString("X4") + df[i].Name, df[i].Value, RuntimeClassification.number);
            SB.AppendLine("</RawData>");
            SB.AppendLine("</RuntimeData_E200>");
        }
    }
}
