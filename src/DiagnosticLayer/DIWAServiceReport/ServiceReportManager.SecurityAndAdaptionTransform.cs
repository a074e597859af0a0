/*
 * Decides which parts of a service report may be shown, and converts adaption analysis results
 * into the report's own adaption data type. The security part asks a freshly created
 * SecurityManager about individual reporting services. It writes the answers onto the report
 * object as page-level Show flags and as per-item AccessPermitted flags, and turns groups of
 * answers into a single flag by OR-ing them. The runtime-data flag is built from AccessPermitted
 * values already stored on the report object, so those must be filled in before the check runs.
 * The transform part assigns every adaption property one to one. On any exception it logs through
 * objLogger and returns a default-constructed object instead of null.
 */
using System;
using System.Linq;

using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>    
    /// This class provides generation methods for service reports.
    /// </summary>
    public partial class ServiceReportManager : BaseClass
    {
        #region Security
        /// <summary>
        /// CHecks the transfered report-object, if aggregated information shall be included in the report, depending on the security level
        /// </summary>
        /// <param name="dataObject">Pure report object, from which single report templates get the information</param>
        private DIWAServiceReportData CheckSecurity(DIWAServiceReportData dataObject)
        {
            #region Security
            // One SecurityManager serves the whole method; it is built with no arguments and not
            // stored, so each call to CheckSecurity queries access afresh.
            SecurityManager objSecurity = new SecurityManager();
            // Each page-level flag is a direct answer for one reporting service; a false answer
            // overwrites whatever the flag held before, unlike the item flags set further down.
            dataObject.SecurityShowAdaptionFleetAnalysis = objSecurity.AccessReportingService(ALADINReportingService.AdaptionFleet);
            dataObject.SecurityShowAdaptionDataTrafficLights = objSecurity.AccessReportingService(ALADINReportingService.AdaptionTrafficLights);
            dataObject.SecurityShowAdaptionDataData = objSecurity.AccessReportingService(ALADINReportingService.PageAdaption);
            dataObject.SecurityShowKeyDataData = objSecurity.AccessReportingService(ALADINReportingService.PageKeydata);
            dataObject.SecurityShowServiceData = objSecurity.AccessReportingService(ALADINReportingService.PageService);

            // bValue is an accumulator that becomes true once any item in the group is permitted.
            // For example, if only SpeedProfil is permitted, the first eight calls keep it false,
            // the ninth sets it true and the remaining ones keep it true.
            bool bValue = false;
            // These flags are read from the report object itself, not from SecurityManager, so
            // whatever set ServiceRuntimeData's AccessPermitted values must run first. A null
            // ServiceRuntimeData or null item makes this line throw a NullReferenceException, and
            // nothing here catches it.
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.DriveAndStandstillClasses.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.FrequencyInN2classInTopographie.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.FrequencyStoptimesInDriveSections.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.FrequencyStoptimesInRunOut.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.ReasonsNoANS.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.ReasonsNoRetarder.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.RotationClassAtBrakingStart.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.SpeedProfil.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TemperatureClassECU.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TemperatureClassRetarderOil.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TemperatureClassTransmissionOil.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TimeSlicesBrakePedalPositions.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TimeSlicesDrivePedalPosition.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TimeSlicesHandLeaverPosition.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TimeSlicesSPConfig.AccessPermitted);
            bValue = BoolOr(bValue, dataObject.ServiceRuntimeData.TorquesAndSpeeds.AccessPermitted);
            // The runtime-data section is shown when at least one of these nineteen runtime items
            // is permitted, and hidden only when all nineteen are denied.
            dataObject.SecurityShowRuntimeData = bValue;

            // The traffic-light view of specific parameters has its own service check and does not
            // depend on the table flag computed next.
            dataObject.SecurityShowSpecificParametersTrafficLights = objSecurity.AccessReportingService(ALADINReportingService.SpecificParameterTrafficLights);

            // The accumulator is reset so the parameter-table result does not inherit a true value
            // from the runtime-data group.
            bValue = false;
            // Because BoolOr takes plain arguments, each AccessReportingService call below is
            // evaluated even after bValue is already true. Every one of the sixteen checks
            // therefore runs every time.
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterV90));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTsumpMAX));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTretarderMAX));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTretarder));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterT100));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterSORT));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterRB90n2));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterRB3000));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterRB2500));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterG4to3));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterAPPX));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTopoAverage));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTopoMaxDownhill));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterTopoMaxUphill));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.parameterTopoDeviation));
            bValue = BoolOr(bValue, objSecurity.AccessReportingService(ALADINReportingService.paramterPressureReduction));
            // The parameter table is shown when any of the sixteen parameter services above is
            // granted. paramterShowFuelCharts and paramterLOR are not part of this OR, so granting
            // only those leaves the table flag false.
            dataObject.SecurityShowSpecificParametersTable = bValue;

            // From here on, each granted service switches on the matching classification item. A
            // denied service leaves the item as it was, so a flag that was already true stays
            // true. These lines can only grant access, never withdraw it.
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterAPPX)) dataObject.ServiceClassification.APPX.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterG4to3)) dataObject.ServiceClassification.G4to3.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterRB2500)) dataObject.ServiceClassification.RB2500.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterRB3000)) dataObject.ServiceClassification.RB3000.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterRB90n2)) dataObject.ServiceClassification.RB90n2.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterSORT)) dataObject.ServiceClassification.SORTclassification.AccessPermitted = true;
            // One service can unlock several items: paramterT100 grants both the T100 value and
            // the oil aging index.
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterT100))
            {
                dataObject.ServiceClassification.T100Value.AccessPermitted = true;
                dataObject.ServiceClassification.OilAgingIndex.AccessPermitted = true;
            }
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTretarder)) dataObject.ServiceClassification.TretValue.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTretarderMAX)) dataObject.ServiceClassification.TretMax.AccessPermitted = true;
            // paramterTsumpMAX likewise grants two items, the sump maximum and the ECU temperature
            // maximum.
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTsumpMAX)) 
            {
                dataObject.ServiceClassification.TsumpMax.AccessPermitted = true;
                dataObject.ServiceClassification.TEcuMax.AccessPermitted = true;
            }
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterV90)) dataObject.ServiceClassification.SpeedProfilRating.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTopoAverage)) dataObject.ServiceClassification.TopographieAverage.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTopoMaxDownhill)) dataObject.ServiceClassification.TopographieMaxDownhill.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterTopoMaxUphill)) dataObject.ServiceClassification.TopographieMaxUphill.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.parameterTopoDeviation)) dataObject.ServiceClassification.TopoAverageDeviation.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterPressureReduction)) dataObject.ServiceClassification.PressureReduction.AccessPermitted = true;
            // Unlike the neighbouring lines, this sets the plain boolean ShowFuelCharts on the
            // classification rather than an item's AccessPermitted flag.
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterShowFuelCharts)) dataObject.ServiceClassification.ShowFuelCharts= true;
            // paramterLOR is queried once per line, five times in total, and each positive answer
            // grants one of the LOR items: LOR itself and LOR_G1 to LOR_G4.
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterLOR)) dataObject.ServiceClassification.LOR.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterLOR)) dataObject.ServiceClassification.LOR_G1.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterLOR)) dataObject.ServiceClassification.LOR_G2.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterLOR)) dataObject.ServiceClassification.LOR_G3.AccessPermitted = true;
            if (objSecurity.AccessReportingService(ALADINReportingService.paramterLOR)) dataObject.ServiceClassification.LOR_G4.AccessPermitted = true;
            #endregion

            // The same instance that came in is changed in place and returned. Callers holding the
            // original reference see every flag that was set, whether or not they use the return
            // value.
            return dataObject;
        }

        /// <summary>
        /// Returns true when at least one argument is true; the result equals valA || valB. Callers
        /// pass already evaluated values, so no short-circuiting of the second operand takes place
        /// at the call site.
        /// </summary>
        private bool BoolOr(bool valA, bool valB)
        {
            if (valA || valB) return true;
            else return false;
        }

        #endregion

        #region transformData
        /// <summary>
        /// Builds a DIWAServiceReportAdaptionData from a DIWAAdaptionAnalysis by assigning each
        /// property to the property of the same name. Nothing is computed, filtered or converted.
        /// Brake pressures and counters come in eight M0–M7 variants. Shift pressures and counters
        /// come in eight variants for each of the six shift directions, and pressure curves only
        /// for 3_2 and 4_3. These are followed by the warning and error limits, slip per gear and
        /// retarder, Status and DataIsValid.
        /// </summary>
        private DIWAServiceReportAdaptionData TransmformAdaptionData(DIWAAdaptionAnalysis adaptionData)
        {
            // The try covers the whole mapping, so a null adaptionData or a throwing property
            // getter does not propagate to the caller.
            try
            {
                // When a property is added to both types, it has to be added to this initializer
                // as well. An unlisted property keeps whatever the target's parameterless
                // constructor gives it, and the compiler reports nothing.
                DIWAServiceReportAdaptionData target = new DIWAServiceReportAdaptionData()
                {
                    Brake_PA_M0 = adaptionData.Brake_PA_M0,
                    Brake_PA_M1 = adaptionData.Brake_PA_M1,
                    Brake_PA_M2 = adaptionData.Brake_PA_M2,
                    Brake_PA_M3 = adaptionData.Brake_PA_M3,
                    Brake_PA_M4 = adaptionData.Brake_PA_M4,
                    Brake_PA_M5 = adaptionData.Brake_PA_M5,
                    Brake_PA_M6 = adaptionData.Brake_PA_M6,
                    Brake_PA_M7 = adaptionData.Brake_PA_M7,
                    Brake_PR_M0 = adaptionData.Brake_PR_M0,
                    Brake_PR_M1 = adaptionData.Brake_PR_M1,
                    Brake_PR_M2 = adaptionData.Brake_PR_M2,
                    Brake_PR_M3 = adaptionData.Brake_PR_M3,
                    Brake_PR_M4 = adaptionData.Brake_PR_M4,
                    Brake_PR_M5 = adaptionData.Brake_PR_M5,
                    Brake_PR_M6 = adaptionData.Brake_PR_M6,
                    Brake_PR_M7 = adaptionData.Brake_PR_M7,
                    BrakeCounter_M0 = adaptionData.BrakeCounter_M0,
                    BrakeCounter_M1 = adaptionData.BrakeCounter_M1,
                    BrakeCounter_M2 = adaptionData.BrakeCounter_M2,
                    BrakeCounter_M3 = adaptionData.BrakeCounter_M3,
                    BrakeCounter_M4 = adaptionData.BrakeCounter_M4,
                    BrakeCounter_M5 = adaptionData.BrakeCounter_M5,
                    BrakeCounter_M6 = adaptionData.BrakeCounter_M6,
                    BrakeCounter_M7 = adaptionData.BrakeCounter_M7,
                    LimitBrakePAError = adaptionData.LimitBrakePAError,
                    LimitBrakePAWarning = adaptionData.LimitBrakePAWarning,
                    LimitBrakePRError = adaptionData.LimitBrakePRError,
                    LimitBrakePRWarning = adaptionData.LimitBrakePRWarning,
                    LimitShiftPAError = adaptionData.LimitShiftPAError,
                    LimitShiftPAWarning = adaptionData.LimitShiftPAWarning,
                    LimitShiftPRError = adaptionData.LimitShiftPRError,
                    LimitShiftPRWarning = adaptionData.LimitShiftPRWarning,
                    Shift_PA_1_2_M0 = adaptionData.Shift_PA_1_2_M0,
                    Shift_PA_1_2_M1 = adaptionData.Shift_PA_1_2_M1,
                    Shift_PA_1_2_M2 = adaptionData.Shift_PA_1_2_M2,
                    Shift_PA_1_2_M3 = adaptionData.Shift_PA_1_2_M3,
                    Shift_PA_1_2_M4 = adaptionData.Shift_PA_1_2_M4,
                    Shift_PA_1_2_M5 = adaptionData.Shift_PA_1_2_M5,
                    Shift_PA_1_2_M6 = adaptionData.Shift_PA_1_2_M6,
                    Shift_PA_1_2_M7 = adaptionData.Shift_PA_1_2_M7,
                    Shift_PA_2_1_M0 = adaptionData.Shift_PA_2_1_M0,
                    Shift_PA_2_1_M1 = adaptionData.Shift_PA_2_1_M1,
                    Shift_PA_2_1_M2 = adaptionData.Shift_PA_2_1_M2,
                    Shift_PA_2_1_M3 = adaptionData.Shift_PA_2_1_M3,
                    Shift_PA_2_1_M4 = adaptionData.Shift_PA_2_1_M4,
                    Shift_PA_2_1_M5 = adaptionData.Shift_PA_2_1_M5,
                    Shift_PA_2_1_M6 = adaptionData.Shift_PA_2_1_M6,
                    Shift_PA_2_1_M7 = adaptionData.Shift_PA_2_1_M7,
                    Shift_PA_2_3_M0 = adaptionData.Shift_PA_2_3_M0,
                    Shift_PA_2_3_M1 = adaptionData.Shift_PA_2_3_M1,
                    Shift_PA_2_3_M2 = adaptionData.Shift_PA_2_3_M2,
                    Shift_PA_2_3_M3 = adaptionData.Shift_PA_2_3_M3,
                    Shift_PA_2_3_M4 = adaptionData.Shift_PA_2_3_M4,
                    Shift_PA_2_3_M5 = adaptionData.Shift_PA_2_3_M5,
                    Shift_PA_2_3_M6 = adaptionData.Shift_PA_2_3_M6,
                    Shift_PA_2_3_M7 = adaptionData.Shift_PA_2_3_M7,
                    Shift_PA_3_2_M0 = adaptionData.Shift_PA_3_2_M0,
                    Shift_PA_3_2_M1 = adaptionData.Shift_PA_3_2_M1,
                    Shift_PA_3_2_M2 = adaptionData.Shift_PA_3_2_M2,
                    Shift_PA_3_2_M3 = adaptionData.Shift_PA_3_2_M3,
                    Shift_PA_3_2_M4 = adaptionData.Shift_PA_3_2_M4,
                    Shift_PA_3_2_M5 = adaptionData.Shift_PA_3_2_M5,
                    Shift_PA_3_2_M6 = adaptionData.Shift_PA_3_2_M6,
                    Shift_PA_3_2_M7 = adaptionData.Shift_PA_3_2_M7,
                    Shift_PA_3_4_M0 = adaptionData.Shift_PA_3_4_M0,
                    Shift_PA_3_4_M1 = adaptionData.Shift_PA_3_4_M1,
                    Shift_PA_3_4_M2 = adaptionData.Shift_PA_3_4_M2,
                    Shift_PA_3_4_M3 = adaptionData.Shift_PA_3_4_M3,
                    Shift_PA_3_4_M4 = adaptionData.Shift_PA_3_4_M4,
                    Shift_PA_3_4_M5 = adaptionData.Shift_PA_3_4_M5,
                    Shift_PA_3_4_M6 = adaptionData.Shift_PA_3_4_M6,
                    Shift_PA_3_4_M7 = adaptionData.Shift_PA_3_4_M7,
                    Shift_PA_4_3_M0 = adaptionData.Shift_PA_4_3_M0,
                    Shift_PA_4_3_M1 = adaptionData.Shift_PA_4_3_M1,
                    Shift_PA_4_3_M2 = adaptionData.Shift_PA_4_3_M2,
                    Shift_PA_4_3_M3 = adaptionData.Shift_PA_4_3_M3,
                    Shift_PA_4_3_M4 = adaptionData.Shift_PA_4_3_M4,
                    Shift_PA_4_3_M5 = adaptionData.Shift_PA_4_3_M5,
                    Shift_PA_4_3_M6 = adaptionData.Shift_PA_4_3_M6,
                    Shift_PA_4_3_M7 = adaptionData.Shift_PA_4_3_M7,
                    Shift_PR_1_2_M0 = adaptionData.Shift_PR_1_2_M0,
                    Shift_PR_1_2_M1 = adaptionData.Shift_PR_1_2_M1,
                    Shift_PR_1_2_M2 = adaptionData.Shift_PR_1_2_M2,
                    Shift_PR_1_2_M3 = adaptionData.Shift_PR_1_2_M3,
                    Shift_PR_1_2_M4 = adaptionData.Shift_PR_1_2_M4,
                    Shift_PR_1_2_M5 = adaptionData.Shift_PR_1_2_M5,
                    Shift_PR_1_2_M6 = adaptionData.Shift_PR_1_2_M6,
                    Shift_PR_1_2_M7 = adaptionData.Shift_PR_1_2_M7,
                    Shift_PR_2_1_M0 = adaptionData.Shift_PR_2_1_M0,
                    Shift_PR_2_1_M1 = adaptionData.Shift_PR_2_1_M1,
                    Shift_PR_2_1_M2 = adaptionData.Shift_PR_2_1_M2,
                    Shift_PR_2_1_M3 = adaptionData.Shift_PR_2_1_M3,
                    Shift_PR_2_1_M4 = adaptionData.Shift_PR_2_1_M4,
                    Shift_PR_2_1_M5 = adaptionData.Shift_PR_2_1_M5,
                    Shift_PR_2_1_M6 = adaptionData.Shift_PR_2_1_M6,
                    Shift_PR_2_1_M7 = adaptionData.Shift_PR_2_1_M7,
                    Shift_PR_2_3_M0 = adaptionData.Shift_PR_2_3_M0,
                    Shift_PR_2_3_M1 = adaptionData.Shift_PR_2_3_M1,
                    Shift_PR_2_3_M2 = adaptionData.Shift_PR_2_3_M2,
                    Shift_PR_2_3_M3 = adaptionData.Shift_PR_2_3_M3,
                    Shift_PR_2_3_M4 = adaptionData.Shift_PR_2_3_M4,
                    Shift_PR_2_3_M5 = adaptionData.Shift_PR_2_3_M5,
                    Shift_PR_2_3_M6 = adaptionData.Shift_PR_2_3_M6,
                    Shift_PR_2_3_M7 = adaptionData.Shift_PR_2_3_M7,
                    Shift_PR_3_2_M0 = adaptionData.Shift_PR_3_2_M0,
                    Shift_PR_3_2_M1 = adaptionData.Shift_PR_3_2_M1,
                    Shift_PR_3_2_M2 = adaptionData.Shift_PR_3_2_M2,
                    Shift_PR_3_2_M3 = adaptionData.Shift_PR_3_2_M3,
                    Shift_PR_3_2_M4 = adaptionData.Shift_PR_3_2_M4,
                    Shift_PR_3_2_M5 = adaptionData.Shift_PR_3_2_M5,
                    Shift_PR_3_2_M6 = adaptionData.Shift_PR_3_2_M6,
                    Shift_PR_3_2_M7 = adaptionData.Shift_PR_3_2_M7,
                    Shift_PR_3_4_M0 = adaptionData.Shift_PR_3_4_M0,
                    Shift_PR_3_4_M1 = adaptionData.Shift_PR_3_4_M1,
                    Shift_PR_3_4_M2 = adaptionData.Shift_PR_3_4_M2,
                    Shift_PR_3_4_M3 = adaptionData.Shift_PR_3_4_M3,
                    Shift_PR_3_4_M4 = adaptionData.Shift_PR_3_4_M4,
                    Shift_PR_3_4_M5 = adaptionData.Shift_PR_3_4_M5,
                    Shift_PR_3_4_M6 = adaptionData.Shift_PR_3_4_M6,
                    Shift_PR_3_4_M7 = adaptionData.Shift_PR_3_4_M7,
                    Shift_PR_4_3_M0 = adaptionData.Shift_PR_4_3_M0,
                    Shift_PR_4_3_M1 = adaptionData.Shift_PR_4_3_M1,
                    Shift_PR_4_3_M2 = adaptionData.Shift_PR_4_3_M2,
                    Shift_PR_4_3_M3 = adaptionData.Shift_PR_4_3_M3,
                    Shift_PR_4_3_M4 = adaptionData.Shift_PR_4_3_M4,
                    Shift_PR_4_3_M5 = adaptionData.Shift_PR_4_3_M5,
                    Shift_PR_4_3_M6 = adaptionData.Shift_PR_4_3_M6,
                    Shift_PR_4_3_M7 = adaptionData.Shift_PR_4_3_M7,
                    ShiftCounter_1_2_M0 = adaptionData.ShiftCounter_1_2_M0,
                    ShiftCounter_1_2_M1 = adaptionData.ShiftCounter_1_2_M1,
                    ShiftCounter_1_2_M2 = adaptionData.ShiftCounter_1_2_M2,
                    ShiftCounter_1_2_M3 = adaptionData.ShiftCounter_1_2_M3,
                    ShiftCounter_1_2_M4 = adaptionData.ShiftCounter_1_2_M4,
                    ShiftCounter_1_2_M5 = adaptionData.ShiftCounter_1_2_M5,
                    ShiftCounter_1_2_M6 = adaptionData.ShiftCounter_1_2_M6,
                    ShiftCounter_1_2_M7 = adaptionData.ShiftCounter_1_2_M7,
                    ShiftCounter_2_1_M0 = adaptionData.ShiftCounter_2_1_M0,
                    ShiftCounter_2_1_M1 = adaptionData.ShiftCounter_2_1_M1,
                    ShiftCounter_2_1_M2 = adaptionData.ShiftCounter_2_1_M2,
                    ShiftCounter_2_1_M3 = adaptionData.ShiftCounter_2_1_M3,
                    ShiftCounter_2_1_M4 = adaptionData.ShiftCounter_2_1_M4,
                    ShiftCounter_2_1_M5 = adaptionData.ShiftCounter_2_1_M5,
                    ShiftCounter_2_1_M6 = adaptionData.ShiftCounter_2_1_M6,
                    ShiftCounter_2_1_M7 = adaptionData.ShiftCounter_2_1_M7,
                    ShiftCounter_2_3_M0 = adaptionData.ShiftCounter_2_3_M0,
                    ShiftCounter_2_3_M1 = adaptionData.ShiftCounter_2_3_M1,
                    ShiftCounter_2_3_M2 = adaptionData.ShiftCounter_2_3_M2,
                    ShiftCounter_2_3_M3 = adaptionData.ShiftCounter_2_3_M3,
                    ShiftCounter_2_3_M4 = adaptionData.ShiftCounter_2_3_M4,
                    ShiftCounter_2_3_M5 = adaptionData.ShiftCounter_2_3_M5,
                    ShiftCounter_2_3_M6 = adaptionData.ShiftCounter_2_3_M6,
                    ShiftCounter_2_3_M7 = adaptionData.ShiftCounter_2_3_M7,
                    ShiftCounter_3_2_M0 = adaptionData.ShiftCounter_3_2_M0,
                    ShiftCounter_3_2_M1 = adaptionData.ShiftCounter_3_2_M1,
                    ShiftCounter_3_2_M2 = adaptionData.ShiftCounter_3_2_M2,
                    ShiftCounter_3_2_M3 = adaptionData.ShiftCounter_3_2_M3,
                    ShiftCounter_3_2_M4 = adaptionData.ShiftCounter_3_2_M4,
                    ShiftCounter_3_2_M5 = adaptionData.ShiftCounter_3_2_M5,
                    ShiftCounter_3_2_M6 = adaptionData.ShiftCounter_3_2_M6,
                    ShiftCounter_3_2_M7 = adaptionData.ShiftCounter_3_2_M7,
                    ShiftCounter_3_4_M0 = adaptionData.ShiftCounter_3_4_M0,
                    ShiftCounter_3_4_M1 = adaptionData.ShiftCounter_3_4_M1,
                    ShiftCounter_3_4_M2 = adaptionData.ShiftCounter_3_4_M2,
                    ShiftCounter_3_4_M3 = adaptionData.ShiftCounter_3_4_M3,
                    ShiftCounter_3_4_M4 = adaptionData.ShiftCounter_3_4_M4,
                    ShiftCounter_3_4_M5 = adaptionData.ShiftCounter_3_4_M5,
                    ShiftCounter_3_4_M6 = adaptionData.ShiftCounter_3_4_M6,
                    ShiftCounter_3_4_M7 = adaptionData.ShiftCounter_3_4_M7,
                    ShiftCounter_4_3_M0 = adaptionData.ShiftCounter_4_3_M0,
                    ShiftCounter_4_3_M1 = adaptionData.ShiftCounter_4_3_M1,
                    ShiftCounter_4_3_M2 = adaptionData.ShiftCounter_4_3_M2,
                    ShiftCounter_4_3_M3 = adaptionData.ShiftCounter_4_3_M3,
                    ShiftCounter_4_3_M4 = adaptionData.ShiftCounter_4_3_M4,
                    ShiftCounter_4_3_M5 = adaptionData.ShiftCounter_4_3_M5,
                    ShiftCounter_4_3_M6 = adaptionData.ShiftCounter_4_3_M6,
                    ShiftCounter_4_3_M7 = adaptionData.ShiftCounter_4_3_M7,
                    ShiftPressureCurve_3_2_M0 = adaptionData.ShiftPressureCurve_3_2_M0,
                    ShiftPressureCurve_3_2_M1 = adaptionData.ShiftPressureCurve_3_2_M1,
                    ShiftPressureCurve_3_2_M2 = adaptionData.ShiftPressureCurve_3_2_M2,
                    ShiftPressureCurve_3_2_M3 = adaptionData.ShiftPressureCurve_3_2_M3,
                    ShiftPressureCurve_3_2_M4 = adaptionData.ShiftPressureCurve_3_2_M4,
                    ShiftPressureCurve_3_2_M5 = adaptionData.ShiftPressureCurve_3_2_M5,
                    ShiftPressureCurve_3_2_M6 = adaptionData.ShiftPressureCurve_3_2_M6,
                    ShiftPressureCurve_3_2_M7 = adaptionData.ShiftPressureCurve_3_2_M7,
                    ShiftPressureCurve_4_3_M0 = adaptionData.ShiftPressureCurve_4_3_M0,
                    ShiftPressureCurve_4_3_M1 = adaptionData.ShiftPressureCurve_4_3_M1,
                    ShiftPressureCurve_4_3_M2 = adaptionData.ShiftPressureCurve_4_3_M2,
                    ShiftPressureCurve_4_3_M3 = adaptionData.ShiftPressureCurve_4_3_M3,
                    ShiftPressureCurve_4_3_M4 = adaptionData.ShiftPressureCurve_4_3_M4,
                    ShiftPressureCurve_4_3_M5 = adaptionData.ShiftPressureCurve_4_3_M5,
                    ShiftPressureCurve_4_3_M6 = adaptionData.ShiftPressureCurve_4_3_M6,
                    ShiftPressureCurve_4_3_M7 = adaptionData.ShiftPressureCurve_4_3_M7,
                    Status = adaptionData.Status,
                    TransmissionSlip_Gear1 = adaptionData.TransmissionSlip_Gear1,
                    TransmissionSlip_Gear2 = adaptionData.TransmissionSlip_Gear2,
                    TransmissionSlip_Gear3 = adaptionData.TransmissionSlip_Gear3,
                    TransmissionSlip_Gear4 = adaptionData.TransmissionSlip_Gear4,
                    TransmissionSlip_GearRetarder = adaptionData.TransmissionSlip_GearRetarder,
                    DataIsValid = adaptionData.DataIsValid
                };
                // On success the caller receives a new object; adaptionData itself is only read
                // and never modified.
                return target;
            }
            catch (Exception except)
            {
                // The exception is logged through the class's objLogger and then swallowed, so
                // callers are not notified directly.
                objLogger.Log(except);
                // On failure the result is a default-constructed object rather than null. Callers
                // can use it without a null check, but they cannot tell it apart from a successful
                // mapping by the return value alone.
                return new DIWAServiceReportAdaptionData();
            }
        }
        #endregion
    }            
}
