/*
 * Builds the semicolon-separated headline row of a CSV export, writes it to the given stream, and
 * returns how many columns it holds. A fixed block of general vehicle and ECU columns always comes
 * first. Each enabled export option then appends its own group in a fixed order: service data, SP
 * configuration, specific parameters, key data, adaption data, runtime data, EOL data and
 * datasets. The runtime, EOL and dataset groups are built from definitions loaded at call time, so
 * their column counts vary. The dataset pass also fills CSVdatasetMerkerArray with the variable
 * name behind each DS_ column, in headline order.
 */
using System.Linq;

namespace VALLAREX.Service
{
    /// <summary>
    /// Klasse für den Excel Export 
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        /// <summary>
        /// Write headline according to preselected export options.
        /// </summary>
        /// <param name="StreamWrite">Streamwriter.</param>
        /// <param name="exportServiceData">Include service data.</param>
        /// <param name="exportSPconfiguration">Include SP configuration.</param>
        /// <param name="exportSpecificPArameters">Include specific parameters.</param>
        /// <param name="exportKeyData">Include key data.</param>
        /// <param name="exportRuntimeData">Include runtime data.</param>
        /// <param name="exportAdaptionData">Include adaption data.</param>
        /// <param name="exportEOL">Include EOL data.</param>
        /// <param name="exportDataSet">Include datasets.</param>
        /// <param name="RuntimeFields">Included ids of runtime fields.</param>
        /// <returns>Number of fields in the headline.</returns>
        private int WriteCSVHeadline(System.IO.StreamWriter StreamWrite,
                                     bool exportServiceData,
                                     bool exportSPconfiguration,
                                     bool exportSpecificPArameters,
                                     bool exportKeyData,
                                     bool exportRuntimeData,
                                     bool exportAdaptionData,
                                     bool exportEOL,
                                     bool exportDataSet,
                                     System.Collections.Generic.List<int> RuntimeFields)
        {
            // Collects the whole headline before anything is written. Only the first field is
            // appended without a leading ';'; every later append starts with one, so the final
            // Split(';') count equals the number of columns.
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            //--------------------------------------------------------------------
            // local variables
            bool bExportServiceData = exportServiceData;
            bool bExportSPConfiguration = exportSPconfiguration;
            bool bExportSpecificPArameters = exportSpecificPArameters;
            bool bExportRuntimeData = exportRuntimeData;
            bool bExportKeyData = exportKeyData;
            bool bExportAdaptionData = exportAdaptionData;
            bool bExportEOL = exportEOL;
            bool bExportDataSet = exportDataSet;

            //--------------------------------------------------------------------
            // general ecu keys
            SB.Append("VehicleID");
            // The general ECU block is written regardless of any flag. Its 14 columns are
            // therefore the smallest headline this method can produce, and the return value is
            // never below 14.
            SB.Append(";Name");
            SB.Append(";ECUfile");
            SB.Append(";Software");
            SB.Append(";DataSet");
            SB.Append(";Loader");
            SB.Append(";ECUHardware");
            SB.Append(";Project");
            SB.Append(";UploadUser");
            SB.Append(";BusNummer");
            SB.Append(";ECUSerial");
            SB.Append(";TransmissionSerial");
            SB.Append(";TransmissionModel");
            SB.Append(";VehicleMileageDashBoard");
            // Adds 35 columns in this order: 33 vehicle, transmission, customer and engine
            // columns, then the two service columns. With only this option enabled, the headline
            // has 14 + 35 = 49 fields.
            if (bExportServiceData)
            {
                //--------------------------------------------------------------------
                // comission keys
                SB.Append(";VehicleManufacturer");
                SB.Append(";VehicleModel");
                SB.Append(";VehicleModelDescription");
                SB.Append(";VehicleMaximumSpeed");
                SB.Append(";VehicleApplication");
                SB.Append(";VehilceMaxWeight");
                SB.Append(";VehicleVIN");
                SB.Append(";VehicleTyreTyp");
                SB.Append(";VehicleAxle");
                SB.Append(";VehicleCommissioningDate");
                SB.Append(";TransmissionTyp");
                SB.Append(";TransmissionModel");
                SB.Append(";TransmissionVersion");
                SB.Append(";TransmissionSerial");
                SB.Append(";TransmissionOilTyp");
                SB.Append(";TransmissionOilManufacturer");
                SB.Append(";Customer");
                SB.Append(";CustomerPhone");
                SB.Append(";CustomerCity");
                SB.Append(";CustomerCountry");
                SB.Append(";CustomerDepot");
                SB.Append(";CustomerContact");
                SB.Append(";CustomerEMail");
                SB.Append(";CustomerWarrantyCode");
                SB.Append(";CustomerRegistrationNumber");
                SB.Append(";EngineExhaustEmissionStandard");
                SB.Append(";EngineManufacturer");
                SB.Append(";EngineMaxTorque");
                SB.Append(";EngineNominalSpeed");
                SB.Append(";EnginePower");
                SB.Append(";EngineType");
                SB.Append(";EngineCubicCapacity");
                SB.Append(";EngineNumberOfCyclinders");

                // These two columns close the service block and follow the engine columns. Any
                // data row written against this headline must keep the same order.
                SB.Append(";ServiceProvider");
                SB.Append(";ServiceEditor");
            }

            // Adds 26 columns: two switch-position columns, then the same eight program and
            // character names three times, suffixed _OPEN, _V24 and _GND in that order.
            if (exportSPconfiguration)
            {
                //-------------------------------------------------------------------
                // sp comission part
                SB.Append(";LastSpSwitchPosition");
                SB.Append(";ActiveSP");
                SB.Append(";Program_OPEN");
                SB.Append(";SensoTopSlider_OPEN");
                SB.Append(";CharacterActivatAsFix_OPEN");
                SB.Append(";CharacterActivatKickdown_OPEN");
                SB.Append(";CharacterActivatAltTorqueLimit_OPEN");
                SB.Append(";CharacterConsiderACClimit_OPEN");
                SB.Append(";CharacterDeactivateAccelerationLimitAtKickdown_OPEN");
                SB.Append(";CharacterDrivelineDisengageWhileBrakingInFirstGear_OPEN");
                SB.Append(";Program_V24");
                SB.Append(";SensoTopSlider_V24");
                SB.Append(";CharacterActivatAsFix_V24");
                SB.Append(";CharacterActivatKickdown_V24");
                SB.Append(";CharacterActivatAltTorqueLimit_V24");
                SB.Append(";CharacterConsiderACClimit_V24");
                SB.Append(";CharacterDeactivateAccelerationLimitAtKickdown_V24");
                SB.Append(";CharacterDrivelineDisengageWhileBrakingInFirstGear_V24");
                SB.Append(";Program_GND");
                SB.Append(";SensoTopSlider_GND");
                SB.Append(";CharacterActivatAsFix_GND");
                SB.Append(";CharacterActivatKickdown_GND");
                SB.Append(";CharacterActivatAltTorqueLimit_GND");
                SB.Append(";CharacterConsiderACClimit_GND");
                SB.Append(";CharacterDeactivateAccelerationLimitAtKickdown_GND");
                SB.Append(";CharacterDrivelineDisengageWhileBrakingInFirstGear_GND");
            }

            // Adds the 10 special control function parameter columns. With only the general block
            // and this option, the method returns 14 + 10 = 24.
            if (exportSpecificPArameters)
            {
                //-------------------------------------------------------------------
                // special control function parameters
                SB.Append(";T100");
                SB.Append(";Tretarder");
                SB.Append(";TsumpMax");
                SB.Append(";TretarderMax");
                SB.Append(";RB2500");
                SB.Append(";RB3000");
                SB.Append(";APPX");
                SB.Append(";G4To3");
                SB.Append(";RB90n2");
                SB.Append(";V90");
            }

            // Adds 33 runtime key data columns in the fixed order shown.
            if (exportKeyData)
            {
                //-------------------------------------------------------------------
                // runtime key data part
                SB.Append(";OperatingHours");
                SB.Append(";TotalMileage");
                SB.Append(";Mileage1Gear");
                SB.Append(";Mileage2Gear");
                SB.Append(";Mileage3Gear");
                SB.Append(";Mileage4Gear");
                SB.Append(";NumOfStopsPerKm");
                SB.Append(";NumOfBrakingsPerKm");
                SB.Append(";NumOfShiftingsPerKm");
                SB.Append(";atioDriveTimeToStandstill");
                SB.Append(";AverageSpeedWithStops");
                SB.Append(";AverageSpeedWithoutStops");
                SB.Append(";AverageSpeedSORT");
                SB.Append(";PortionActiveAcceleratorPedal");
                SB.Append(";PortionActiveBrakePedal");
                SB.Append(";PortionRollingVehicle");
                SB.Append(";PortionRetarderBraking");
                SB.Append(";AverageTemperatureTrmsOil");
                SB.Append(";AverageTemperatureTretarderOil");
                SB.Append(";NumOfGearShiftsPerHour");
                SB.Append(";NumOfGearShifts");
                SB.Append(";NumOfShifts_1_2");
                SB.Append(";NumOfShifts_2_3");
                SB.Append(";NumOfShifts_3_4");
                SB.Append(";TimeSliceInGear1");
                SB.Append(";TimeSliceInGear2");
                SB.Append(";TimeSliceInGear3");
                SB.Append(";TimeSliceInGear4");
                SB.Append(";ExceedingStallPoint");
                SB.Append(";AxisCorrectionValue");
                SB.Append(";DynamicTireRadius");
                SB.Append(";FuelConsumption");
                SB.Append(";RuntimeVersion");
            }

            // Adds 189 columns in total: 96 shift pressure ramp columns, 48 shift counters, 16
            // shift pressure curve columns, 24 brake columns and 5 transmission slip columns.
            if (exportAdaptionData)
            {
                //-------------------------------------------------------------------
                // runtime adpation data part
                //-------------------------------------------------------------------
                // shift pressure ramps
                SB.Append(";Shift_PA_1_2_M0");
                SB.Append(";Shift_PA_2_1_M0");
                SB.Append(";Shift_PA_2_3_M0");
                SB.Append(";Shift_PA_3_2_M0");
                SB.Append(";Shift_PA_3_4_M0");
                SB.Append(";Shift_PA_4_3_M0");
                SB.Append(";Shift_PR_1_2_M0");
                SB.Append(";Shift_PR_2_1_M0");
                SB.Append(";Shift_PR_2_3_M0");
                SB.Append(";Shift_PR_3_2_M0");
                SB.Append(";Shift_PR_3_4_M0");
                SB.Append(";Shift_PR_4_3_M0");

                SB.Append(";Shift_PA_1_2_M1");
                SB.Append(";Shift_PA_2_1_M1");
                SB.Append(";Shift_PA_2_3_M1");
                SB.Append(";Shift_PA_3_2_M1");
                SB.Append(";Shift_PA_3_4_M1");
                SB.Append(";Shift_PA_4_3_M1");
                SB.Append(";Shift_PR_1_2_M1");
                SB.Append(";Shift_PR_2_1_M1");
                SB.Append(";Shift_PR_2_3_M1");
                SB.Append(";Shift_PR_3_2_M1");
                SB.Append(";Shift_PR_3_4_M1");
                SB.Append(";Shift_PR_4_3_M1");

                SB.Append(";Shift_PA_1_2_M2");
                SB.Append(";Shift_PA_2_1_M2");
                SB.Append(";Shift_PA_2_3_M2");
                SB.Append(";Shift_PA_3_2_M2");
                SB.Append(";Shift_PA_3_4_M2");
                SB.Append(";Shift_PA_4_3_M2");
                SB.Append(";Shift_PR_1_2_M2");
                SB.Append(";Shift_PR_2_1_M2");
                SB.Append(";Shift_PR_2_3_M2");
                SB.Append(";Shift_PR_3_2_M2");
                SB.Append(";Shift_PR_3_4_M2");
                SB.Append(";Shift_PR_4_3_M2");

                SB.Append(";Shift_PA_1_2_M3");
                SB.Append(";Shift_PA_2_1_M3");
                SB.Append(";Shift_PA_2_3_M3");
                SB.Append(";Shift_PA_3_2_M3");
                SB.Append(";Shift_PA_3_4_M3");
                SB.Append(";Shift_PA_4_3_M3");
                SB.Append(";Shift_PR_1_2_M3");
                SB.Append(";Shift_PR_2_1_M3");
                SB.Append(";Shift_PR_2_3_M3");
                SB.Append(";Shift_PR_3_2_M3");
                SB.Append(";Shift_PR_3_4_M3");
                SB.Append(";Shift_PR_4_3_M3");

                SB.Append(";Shift_PA_1_2_M4");
                SB.Append(";Shift_PA_2_1_M4");
                SB.Append(";Shift_PA_2_3_M4");
                SB.Append(";Shift_PA_3_2_M4");
                SB.Append(";Shift_PA_3_4_M4");
                SB.Append(";Shift_PA_4_3_M4");
                SB.Append(";Shift_PR_1_2_M4");
                SB.Append(";Shift_PR_2_1_M4");
                SB.Append(";Shift_PR_2_3_M4");
                SB.Append(";Shift_PR_3_2_M4");
                SB.Append(";Shift_PR_3_4_M4");
                SB.Append(";Shift_PR_4_3_M4");

                SB.Append(";Shift_PA_1_2_M5");
                SB.Append(";Shift_PA_2_1_M5");
                SB.Append(";Shift_PA_2_3_M5");
                SB.Append(";Shift_PA_3_2_M5");
                SB.Append(";Shift_PA_3_4_M5");
                SB.Append(";Shift_PA_4_3_M5");
                SB.Append(";Shift_PR_1_2_M5");
                SB.Append(";Shift_PR_2_1_M5");
                SB.Append(";Shift_PR_2_3_M5");
                SB.Append(";Shift_PR_3_2_M5");
                SB.Append(";Shift_PR_3_4_M5");
                SB.Append(";Shift_PR_4_3_M5");

                SB.Append(";Shift_PA_1_2_M6");
                SB.Append(";Shift_PA_2_1_M6");
                SB.Append(";Shift_PA_2_3_M6");
                SB.Append(";Shift_PA_3_2_M6");
                SB.Append(";Shift_PA_3_4_M6");
                SB.Append(";Shift_PA_4_3_M6");
                SB.Append(";Shift_PR_1_2_M6");
                SB.Append(";Shift_PR_2_1_M6");
                SB.Append(";Shift_PR_2_3_M6");
                SB.Append(";Shift_PR_3_2_M6");
                SB.Append(";Shift_PR_3_4_M6");
                SB.Append(";Shift_PR_4_3_M6");

                SB.Append(";Shift_PA_1_2_M7");
                SB.Append(";Shift_PA_2_1_M7");
                SB.Append(";Shift_PA_2_3_M7");
                SB.Append(";Shift_PA_3_2_M7");
                SB.Append(";Shift_PA_3_4_M7");
                SB.Append(";Shift_PA_4_3_M7");
                SB.Append(";Shift_PR_1_2_M7");
                SB.Append(";Shift_PR_2_1_M7");
                SB.Append(";Shift_PR_2_3_M7");
                SB.Append(";Shift_PR_3_2_M7");
                SB.Append(";Shift_PR_3_4_M7");
                SB.Append(";Shift_PR_4_3_M7");

                //---------------------------------------------------------------------
                // counter for PA and PR 

                SB.Append(";Shift_Counter_1_2_M0");
                SB.Append(";Shift_Counter_2_1_M0");
                SB.Append(";Shift_Counter_2_3_M0");
                SB.Append(";Shift_Counter_3_2_M0");
                SB.Append(";Shift_Counter_3_4_M0");
                SB.Append(";Shift_Counter_4_3_M0");

                SB.Append(";Shift_Counter_1_2_M1");
                SB.Append(";Shift_Counter_2_1_M1");
                SB.Append(";Shift_Counter_2_3_M1");
                SB.Append(";Shift_Counter_3_2_M1");
                SB.Append(";Shift_Counter_3_4_M1");
                SB.Append(";Shift_Counter_4_3_M1");

                SB.Append(";Shift_Counter_1_2_M2");
                SB.Append(";Shift_Counter_2_1_M2");
                SB.Append(";Shift_Counter_2_3_M2");
                SB.Append(";Shift_Counter_3_2_M2");
                SB.Append(";Shift_Counter_3_4_M2");
                SB.Append(";Shift_Counter_4_3_M2");

                SB.Append(";Shift_Counter_1_2_M3");
                SB.Append(";Shift_Counter_2_1_M3");
                SB.Append(";Shift_Counter_2_3_M3");
                SB.Append(";Shift_Counter_3_2_M3");
                SB.Append(";Shift_Counter_3_4_M3");
                SB.Append(";Shift_Counter_4_3_M3");

                SB.Append(";Shift_Counter_1_2_M4");
                SB.Append(";Shift_Counter_2_1_M4");
                SB.Append(";Shift_Counter_2_3_M4");
                SB.Append(";Shift_Counter_3_2_M4");
                SB.Append(";Shift_Counter_3_4_M4");
                SB.Append(";Shift_Counter_4_3_M4");

                SB.Append(";Shift_Counter_1_2_M5");
                SB.Append(";Shift_Counter_2_1_M5");
                SB.Append(";Shift_Counter_2_3_M5");
                SB.Append(";Shift_Counter_3_2_M5");
                SB.Append(";Shift_Counter_3_4_M5");
                SB.Append(";Shift_Counter_4_3_M5");

                SB.Append(";Shift_Counter_1_2_M6");
                SB.Append(";Shift_Counter_2_1_M6");
                SB.Append(";Shift_Counter_2_3_M6");
                SB.Append(";Shift_Counter_3_2_M6");
                SB.Append(";Shift_Counter_3_4_M6");
                SB.Append(";Shift_Counter_4_3_M6");

                SB.Append(";Shift_Counter_1_2_M7");
                SB.Append(";Shift_Counter_2_1_M7");
                SB.Append(";Shift_Counter_2_3_M7");
                SB.Append(";Shift_Counter_3_2_M7");
                SB.Append(";Shift_Counter_3_4_M7");
                SB.Append(";Shift_Counter_4_3_M7");
                //--------------------------------------------------------------------
                // shift pressure curve
                SB.Append(";ShiftPressureCurve_3_2_M0");
                SB.Append(";ShiftPressureCurve_3_2_M1");
                SB.Append(";ShiftPressureCurve_3_2_M2");
                SB.Append(";ShiftPressureCurve_3_2_M3");
                SB.Append(";ShiftPressureCurve_3_2_M4");
                SB.Append(";ShiftPressureCurve_3_2_M5");
                SB.Append(";ShiftPressureCurve_3_2_M6");
                SB.Append(";ShiftPressureCurve_3_2_M7");
                SB.Append(";ShiftPressureCurve_4_3_M0");
                SB.Append(";ShiftPressureCurve_4_3_M1");
                SB.Append(";ShiftPressureCurve_4_3_M2");
                SB.Append(";ShiftPressureCurve_4_3_M3");
                SB.Append(";ShiftPressureCurve_4_3_M4");
                SB.Append(";ShiftPressureCurve_4_3_M5");
                SB.Append(";ShiftPressureCurve_4_3_M6");
                SB.Append(";ShiftPressureCurve_4_3_M7");
                //---------------------------------------------------------
                // brake access
                SB.Append(";Brake_PA_M0");
                SB.Append(";Brake_PA_M1");
                SB.Append(";Brake_PA_M2");
                SB.Append(";Brake_PA_M3");
                SB.Append(";Brake_PA_M4");
                SB.Append(";Brake_PA_M5");
                SB.Append(";Brake_PA_M6");
                SB.Append(";Brake_PA_M7");

                SB.Append(";Brake_PR_M0");
                SB.Append(";Brake_PR_M1");
                SB.Append(";Brake_PR_M2");
                SB.Append(";Brake_PR_M3");
                SB.Append(";Brake_PR_M4");
                SB.Append(";Brake_PR_M5");
                SB.Append(";Brake_PR_M6");
                SB.Append(";Brake_PR_M7");
                SB.Append(";BrakeCounter_M0");
                SB.Append(";BrakeCounter_M1");
                SB.Append(";BrakeCounter_M2");
                SB.Append(";BrakeCounter_M3");
                SB.Append(";BrakeCounter_M4");
                SB.Append(";BrakeCounter_M5");
                SB.Append(";BrakeCounter_M6");
                SB.Append(";BrakeCounter_M7");
                SB.Append(";TransmissionSlip_Retarder");
                SB.Append(";TransmissionSlip_Gear1");
                SB.Append(";TransmissionSlip_Gear2");
                SB.Append(";TransmissionSlip_Gear3");
                SB.Append(";TransmissionSlip_Gear4");
            }

            // The runtime columns are appended to the same builder, so they follow the adaption
            // block directly. Their number depends on which IDs RuntimeFields contains and on what
            // the lookups in WriteCSVHeadlineRuntimeDataTypElements return.
            if (exportRuntimeData)
            {
                //--------------------------------------------------------------------------
                // runtime data -> existing fields
                //--------------------------------------------------------------------------
                this.WriteCSVHeadlineRuntimeDataTypElements(SB, RuntimeFields);

            }

            if (exportEOL)
            {
                //--------------------------------------------------------------------------
                // eol data -> adding file (for complete file the min max etc have to 
                // be also read out)
                //--------------------------------------------------------------------------
                VALLAREX.DiagnosticLayer.EOL.EOLManager eolManager = new VALLAREX.DiagnosticLayer.EOL.EOLManager();
                VALLAREX.DiagnosticLayer.EOL.EOLConfiguration eolConfig = eolManager.GetEOLDefiniton(VALLAREX.DiagnosticLayer.Defines.ProjectTyp.DIWA_5);
                foreach (string tabID in eolConfig.EOLData.Keys)
                {
                    // attention eol data does not have a nice xml quidline, therefor the tabID() has to identify the tab
                    foreach (VALLAREX.DiagnosticLayer.EOL.EOLParameter eolPara in eolConfig.EOLData[tabID].EOLParameters)
                    {
                        // Each EOL parameter adds four columns sharing one base name: _Min, _Max,
                        // _Default and _Value, in that order. A definition with 5 parameters
                        // across all tabs therefore adds 20 columns.
                        string sNameBasis = VALLAREX.Service.ExcelExportHelpers.CreateEOLElementBasicName(eolPara.Name);
                        SB.Append(";" + sNameBasis + "_Min");
                        SB.Append(";" + sNameBasis + "_Max");
                        SB.Append(";" + sNameBasis + "_Default");
                        SB.Append(";" + sNameBasis + "_Value");
                    }

                }
            }

            if (exportDataSet)
            {
                //--------------------------------------------------------------------------
                // datasets
                //--------------------------------------------------------------------------
                VALLAREX.DiagnosticLayer.VDDFile.VDDFileManager vddManager = new VALLAREX.DiagnosticLayer.VDDFile.VDDFileManager();
                System.Collections.Generic.List<string> availableVDDSoftwareVersions = vddManager.GetAvailableSoftwareVersions();

                // Holds the merged entries. A variable name is kept only from the first software
                // version, in enumeration order, that contains it.
                System.Collections.Generic.List<VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie> complteVDDFileEntries = new System.Collections.Generic.List<DiagnosticLayer.VDDFile.VDDFileEntrie>();
                foreach (string vddSoftWare in availableVDDSoftwareVersions)
                {
                    // Loads the VDD entries for one software version. These entries are merged
                    // into the list built across all versions.
                    VALLAREX.DiagnosticLayer.VDDFile.VDDFileData vddData = vddManager.GetVDDData(vddSoftWare, false);

                    foreach (VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie dataSetVar in vddData.VDDDataList)
                    {
                        // The duplicate check compares only VariableName. For example, if version
                        // A lists X and Y and version B lists Y and Z, the merged order is X, Y,
                        // Z, and the Y entry comes from version A. Each check scans the whole
                        // list, so cost grows with the square of the number of distinct names.
                        if (!complteVDDFileEntries.Any(x => x.VariableName == dataSetVar.VariableName))
                            complteVDDFileEntries.Add(dataSetVar);
                    }
                }
                // Sized to the number of merged variables, so it has exactly one slot per DS_
                // column. When the dataset option is off, this field is not assigned here and
                // keeps whatever value it already had.
                CSVdatasetMerkerArray = new string[complteVDDFileEntries.Count];

                // Position in CSVdatasetMerkerArray. It advances in step with the DS_ columns, so
                // entry i holds the raw variable name of the i-th dataset column.
                int i = 0;
                foreach (VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie dataSetVar in complteVDDFileEntries)
                {
                    // The column name is the variable name passed through the same base-name
                    // helper used for EOL parameters, with a DS_ prefix. The array keeps the
                    // unconverted VariableName.
                    string ds_name = VALLAREX.Service.ExcelExportHelpers.CreateEOLElementBasicName(dataSetVar.VariableName);
                    SB.Append(";DS_" + ds_name);
                    CSVdatasetMerkerArray[i] = dataSetVar.VariableName;
                    i++;
                }


            }
            //---------------------------------------------------------
            // write the final string
            StreamWrite.WriteLine(SB.ToString().Trim());
            // xNum contains the numbers of fields that are in list
            int xNum = SB.ToString().Trim().Split(';').Length;

            // The count comes from splitting the written headline on ';', so it covers every group
            // that was appended. For example, general plus key data gives 14 + 33 = 47. Any ';'
            // inside a generated name would also be counted as a separator.
            return xNum;
        }

        /// <summary>
        /// Write runtime data headlines contained in file.
        /// </summary>
        /// <param name="SB">String builder.</param>
        /// <param name="RuntimeFields">List of contained runtime data fields.</param>
        private void WriteCSVHeadlineRuntimeDataTypElements(System.Text.StringBuilder SB, System.Collections.Generic.List<int> RuntimeFields)
        {
            // Column labels and units are read from the English runtime reporter XML, so generated
            // names do not depend on the user interface language.
            VALLAREX.BasicApplicationLayer.IO.XML.XMLReader xmlReader = new VALLAREX.BasicApplicationLayer.IO.XML.XMLReader(VALLAREX.BasicApplicationLayer.IO.FileNameMapping.Instance.FilenameReporterRuntimeXML_EN);
            VALLAREX.DiagnosticLayer.RuntimeData.RuntimeDataManager runtimeManager = new VALLAREX.DiagnosticLayer.RuntimeData.RuntimeDataManager();

            // IDs are processed in list order, so the runtime columns appear in the same order as
            // RuntimeFields. A duplicate ID produces its columns twice.
            foreach (int ID in RuntimeFields)
            {
                // A temporary field carrying only the ID is passed to RuntimeUpdateForReport. The
                // returned object, not the temporary one, provides xNum and yNum, which set how
                // many columns the field gets.
                VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField tempField = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField();
                tempField.ID = ID;
                tempField = runtimeManager.RuntimeUpdateForReport(tempField);
                // Fields whose xNum equals either sentinel constant get no columns at all. Nothing
                // is appended for them, not even a _Classification column.
                if ((tempField.xNum != VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error) &&
                    (tempField.xNum != VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable))
                {
                    // A yNum of exactly 1 is treated as a one-dimensional field with one group of
                    // columns. Any other yNum, including 0, takes the two-dimensional branch with
                    // X, Y and XY groups.
                    if (tempField.yNum == 1)
                    {
                        // The base name comes from the field's L node. The lookup key is "Id" plus
                        // the ID as four uppercase hex digits; for example, ID 42 gives "Id002A".
                        string sName = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "L", "?");
                        // The XML label is passed through GetRuntimeFieldXSDName. An empty result
                        // drops the whole one-dimensional field from the headline.
                        sName = VALLAREX.Service.ExcelExportHelpers.GetRuntimeFieldXSDName(tempField.ID, sName);

                        if (sName != "")
                        {
                            // The X label and X unit feed the element-name helper. Null is passed
                            // for the Y unit and Y label because only the X dimension exists here.
                            string sXname = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "LabelFieldX", "?");
                            string sXUnit = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "UnitX", " ");
                            System.Collections.Generic.List<string> SName1xList = VALLAREX.Service.ExcelExportHelpers.GetRuntimeElementsXSDName(tempField.ID, sXUnit, null, sXname, null);

                            // The helper's names are used only if there is exactly one per X
                            // element. A null list, or one whose count differs from xNum, falls
                            // back to generated names, so the column count stays 1 + xNum either
                            // way.
                            if (SName1xList != null && SName1xList.Count == tempField.xNum)
                            {
                                SB.Append(";" + sName + "_Classification");
                                foreach (string SName in SName1xList)
                                {
                                    SB.Append(";" + SName);
                                }
                            }
                            else
                            {
                                // The fallback still writes the _Classification column first, so
                                // both paths have the same shape.
                                SB.Append(";" + sName + "_Classification");
                                for (int iXcnt = 1; iXcnt <= tempField.xNum; iXcnt++)
                                {
                                    // Generated names join the hex ID, "X" and a 1-based index.
                                    // For ID 0x012A with xNum 3 this yields 012AX1, 012AX2,
                                    // 012AX3.
                                    SB.Append(";" + tempField.ID.ToString("X4") + "X" + iXcnt.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        // Both axis labels and units are read here. They feed three helper calls:
                        // an X-only list, a Y-only list, and a combined XY list.
                        string sXname = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "LabelFieldX", "?");
                        string sXUnit = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "UnitX", " ");
                        string sYname = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "LabelFieldY", "?");
                        string sYUnit = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "UnitY", " ");

                        // The X-only list gets nulls for the Y arguments and the Y-only list gets
                        // nulls for the X arguments. The XY list receives all four values.
                        System.Collections.Generic.List<string> SName1xList = VALLAREX.Service.ExcelExportHelpers.GetRuntimeElementsXSDName(tempField.ID, sXUnit, null, sXname, null);
                        System.Collections.Generic.List<string> SName1yList = VALLAREX.Service.ExcelExportHelpers.GetRuntimeElementsXSDName(tempField.ID, null, sYUnit, null, sYname);
                        System.Collections.Generic.List<string> SName2List = VALLAREX.Service.ExcelExportHelpers.GetRuntimeElementsXSDName(tempField.ID, sXUnit, sYUnit, sXname, sYname);

                        //----------------------------------------------------------------------------------
                        // data now for the x
                        // write the x data elements
                        string sName = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "X", "?");
                        // The X axis group uses the field's X node and is skipped entirely when
                        // the mapped name is empty.
                        sName = VALLAREX.Service.ExcelExportHelpers.GetRuntimeFieldXSDName(tempField.ID, sName);
                        if (sName != "")
                        {
                            // For the axis groups, any non-empty helper list is used as-is; its
                            // length is not compared with xNum. Only a null or empty list falls
                            // back to xNum generated names.
                            if (SName1xList != null && SName1xList.Count > 0)
                            {
                                SB.Append(";" + sName + "_Classification");
                                foreach (string lsSubLable in SName1xList)
                                {
                                    SB.Append(";" + lsSubLable);
                                }
                            }
                            else
                            {
                                SB.Append(";" + sName + "_Classification");
                                // With xNum 4, the fallback writes the _Classification column plus
                                // 012AX1 to 012AX4 for ID 0x012A.
                                for (int iXcnt = 1; iXcnt <= tempField.xNum; iXcnt++)
                                {
                                    SB.Append(";" + tempField.ID.ToString("X4") + "X" + iXcnt.ToString());
                                }
                            }
                        }

                        //----------------------------------------------------------------------------------
                        // data now for the y
                        // write the y data elements
                        sName = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "Y", "?");
                        // The Y axis group follows the same rules as the X group, using the Y node
                        // and the Y-only helper list.
                        sName = VALLAREX.Service.ExcelExportHelpers.GetRuntimeFieldXSDName(tempField.ID, sName);
                        if (sName != "")
                        {
                            if (SName1yList != null && SName1yList.Count > 0)
                            {
                                SB.Append(";" + sName + "_Classification");
                                foreach (string lsSubLable in SName1yList)
                                {
                                    SB.Append(";" + lsSubLable);
                                }
                            }
                            else
                            {
                                SB.Append(";" + sName + "_Classification");
                                // The Y fallback runs to yNum, so a yNum of 0 leaves only the
                                // _Classification column for this group.
                                for (int iXcnt = 1; iXcnt <= tempField.yNum; iXcnt++)
                                {
                                    SB.Append(";" + tempField.ID.ToString("X4") + "Y" + iXcnt.ToString());
                                }
                            }
                        }

                        //----------------------------------------------------------------------------------
                        // data now for the xy
                        // write the xy data elements
                        sName = xmlReader.GetLanguageNodeBD("BDdata", "Id" + tempField.ID.ToString("X4"), "L", "?");
                        // The matrix group uses the L node, like the one-dimensional case. Unlike
                        // the two axis groups, it has no empty-name check, so it is always
                        // written.
                        sName = VALLAREX.Service.ExcelExportHelpers.GetRuntimeFieldXSDName(tempField.ID, sName);
                        // The helper's matrix names are used only if there is one per cell, that
                        // is yNum * xNum of them; otherwise generated names are written.
                        if (SName2List != null && SName2List.Count == (tempField.yNum * tempField.xNum))
                        {
                            SB.Append(";" + sName + "_Classification");
                            foreach (string lsSubLable in SName2List)
                            {
                                SB.Append(";" + lsSubLable);
                            }
                        }
                        else
                        {
                            // With xNum 4 and yNum 3 the fallback writes 12 cells. If all three
                            // groups fall back, the field adds (1 + 4) + (1 + 3) + (1 + 12) = 22
                            // columns.
                            SB.Append(";" + sName + "_Classification");
                            for (int iXcnt = 1; iXcnt <= (tempField.yNum * tempField.xNum); iXcnt++)
                            {
                                // Matrix cells are numbered sequentially from 1 with an XY infix,
                                // for example 012AXY1 to 012AXY12. They are not split into
                                // separate row and column indices.
                                SB.Append(";" + tempField.ID.ToString("X4") + "XY" + iXcnt.ToString());
                            }
                        }
                    }
                }
            }
        }
    }
}
