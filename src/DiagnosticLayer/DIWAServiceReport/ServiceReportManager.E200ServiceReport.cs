/*
 * Builds a service report for one E200 ECU file by filling a caller-supplied DIWAServiceReportData
 * from the file's runtime data, key figures, adaption data, event memory and GPS block. Raw
 * runtime fields are first regrouped into fixed-size report histograms and passed through
 * RuntimeDataManager. The classification section then reads those stored histograms back from the
 * report object, so it must run after them. Each classification figure is computed in its own try
 * block, and several later figures read earlier ones, such as G4to3 reading the SORT cycle.
 * Finally the per-area states are combined into one VehicleState and CheckSecurity is applied; an
 * uncaught exception yields a fresh report marked invalid.
 */
using System;
using System.Linq;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Fills returnObjekt in place and returns CheckSecurity's result, or returns a new object
        /// marked invalid if an exception escapes the section-level try blocks. The caller's object
        /// must already carry its nested parts (ServiceReportKeyData, ServiceRuntimeData,
        /// ServiceClassification and their figures), because the code writes into them without
        /// creating them. If any of these is null, the write throws, and the enclosing catch
        /// handles it. Fields the method does not reach keep the values they had on the caller's
        /// object. This matters for the state roll-up at the end, which reads figure states as it
        /// finds them.
        /// </summary>
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA3_E200_ECUFile dataObject,
                                                                DIWAServiceReportData returnObjekt)
        {
            // Outer guard. Each classification figure has its own try/catch, but the histogram
            // building, key-figure copy, event memory, GPS and state roll-up do not. An exception
            // in any of those, for example a DataFields index beyond the list, lands in the final
            // catch, which discards all work done so far.
            try
            {

                // Keeps a reference to the source file object on the report, so consumers can
                // reach data that is not mapped field by field below.
                returnObjekt.OriginalDataObject = dataObject;
                // One RuntimeDataManager serves all four rebuilt histograms. Each locally built
                // RuntimeDataField is passed to RuntimeUpdateForReport, and the report stores the
                // returned field rather than the local one.
                RuntimeDataManager manRun = new RuntimeDataManager();
                KeyFigureManager manKeyFig = new KeyFigureManager();
                // Key figures are derived from the same runtime data, using the E2 project type
                // and the axle and dynamic tyre radius from the SmartBox info. Their E200keyData
                // feeds both the key-data copy below and the SORT classification, which reads
                // E200keyData directly rather than the copied values.
                DIWAKeyFigues manKeyFigData = manKeyFig.GetDIWAKeyFigures(dataObject.RuntimeData,
                                                                          ProjectTyp.DIWA_3_E2,
                                                                          dataObject.SmartBoxInfoData.Axle,
                                                                          dataObject.SmartBoxInfoData.DynamicTyreRadius);
                DIWAAdaptionManager manAdapMan = new DIWAAdaptionManager();
                // The adaption analysis is computed once and used twice: for the adaption mapping
                // when both sides are valid, and at the end through its Status for AdaptionState.
                // Status is read there even when the analysis is not valid.
                DIWAAdaptionAnalysis manAdapInfo = manAdapMan.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
                #region Mapping of informative Fields
                // Plain copies of file identity and header fields; none of them is checked or
                // converted on the way.
                returnObjekt.DateTime = dataObject.DateTime;
                returnObjekt.FilenameECUFile = dataObject.BasicFilename;
                returnObjekt.FullFilenameECUFile = dataObject.FullPath;
                returnObjekt.PathECUFile = dataObject.BasicPath;
                returnObjekt.ProjektTyp = dataObject.ProjectTyp;
                returnObjekt.User = dataObject.User;
                returnObjekt.Version = dataObject.ToolVersion;
                returnObjekt.Software = dataObject.Software;
                returnObjekt.Dataset = dataObject.Dataset;
                #endregion
                #region Mapping of Adaption Information

                // Both the raw adaption block and its analysis must be valid. Otherwise
                // returnObjekt.AdaptionData is not written and keeps whatever the caller's object
                // held.
                if (dataObject.AdaptionData.DataIsValid && manAdapInfo.DataIsValid)
                {
                    // The converted analysis replaces the report's adaption data as a whole.
                    returnObjekt.AdaptionData = TransmformAdaptionData(manAdapInfo);

                }
                #endregion

                #region Mapping of Key Figures

                // Key figures are copied all or nothing. If E200keyData is not valid, none of the
                // fields below is written and only the validity flag is cleared.
                if (manKeyFigData.E200keyData.DataIsValid)
                {
                    // RuntimeVersion is a fixed string for this report path, written only together
                    // with valid key data.
                    returnObjekt.ServiceReportKeyData.RuntimeVersion = "1";
                    // Each key figure is assigned as the object it is, so the report sees its own
                    // DataIsValid, RawValue and ScaledValue. Later sections test those per-figure
                    // flags, not just the block flag.
                    returnObjekt.ServiceReportKeyData.AverageSpeedWithoutStops = manKeyFigData.E200keyData.AverageSpeedWithoutStops;
                    returnObjekt.ServiceReportKeyData.AverageSpeedWithStops = manKeyFigData.E200keyData.AverageSpeedWithStops;
                    returnObjekt.ServiceReportKeyData.AverageSpeedSORT = manKeyFigData.E200keyData.AverageSpeedSORT;
                    returnObjekt.ServiceReportKeyData.AverageSpeedForwardEngaged = manKeyFigData.E200keyData.AverageSpeedForwardEngaged;
                    returnObjekt.ServiceReportKeyData.AverageTemperatureTrmsOil = manKeyFigData.E200keyData.AverageTemperatureTransOil;

                    returnObjekt.ServiceReportKeyData.NumOfBrakingsPerKm = manKeyFigData.E200keyData.NumOfBrakingsPerKm;
                    returnObjekt.ServiceReportKeyData.NumOfGearShiftsPerHour = manKeyFigData.E200keyData.NumOfGearShiftsPerHour;
                    returnObjekt.ServiceReportKeyData.NumOfShiftingsPerKm = manKeyFigData.E200keyData.NumOfShiftingsPerKm;
                    returnObjekt.ServiceReportKeyData.NumOfStopsPerKm = manKeyFigData.E200keyData.NumOfStopsPerKm;
                    // The four gear shares and the retarder share go into fields with the _pm
                    // suffix. G4to3 below divides the 4th-gear copy by the 3rd-gear copy.
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime1Gear_pm = manKeyFigData.E200keyData.PartOfDriveTime1Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime2Gear_pm = manKeyFigData.E200keyData.PartOfDriveTime2Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm = manKeyFigData.E200keyData.PartOfDriveTime3Gear;
                    returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm = manKeyFigData.E200keyData.PartOfDriveTime4Gear;
                    returnObjekt.ServiceReportKeyData.PartOfRetarderBraking_pm = manKeyFigData.E200keyData.PartOfRetarderBraking;
                    returnObjekt.ServiceReportKeyData.RatioDriveToStandstillTime = manKeyFigData.E200keyData.RatioDriveToStandstillTime;
                    // TotalMileage is read twice further down with different members: TretValue
                    // divides by its ScaledValue, while RB2500 and RB3000 divide by its RawValue.
                    returnObjekt.ServiceReportKeyData.TotalMileage = manKeyFigData.E200keyData.TotalMileage;
                    returnObjekt.ServiceReportKeyData.TotalTime = manKeyFigData.E200keyData.TotalTime;
                    returnObjekt.ServiceReportKeyData.DynamicTireRadius = manKeyFigData.E200keyData.HeaderParameterDynamicTireRadius;
                    returnObjekt.ServiceReportKeyData.AxisCorrectionValue = manKeyFigData.E200keyData.HeaderParameterAxisCorrectionValue;

                    // This flag gates RB2500/RB3000 and G4to3 further down.
                    returnObjekt.ServiceReportKeyData.DataIsValid = true;
                }
                else
                {
                    // With invalid key data the earlier contents of ServiceReportKeyData stay in
                    // place. The cleared flag keeps RB2500/RB3000 and G4to3 from using them, but
                    // TretValue reads TotalMileage.ScaledValue without checking this flag.
                    returnObjekt.ServiceReportKeyData.DataIsValid = false;
                }

                #endregion

                #region Mapping of Runtime Data
                // Multiplier applied to raw counts before they are spread across report classes.
                // Ten times an integer is always even, so the halving in the transmission-oil
                // mapping divides exactly: a raw 7 gives 70 and two slots of 35. The pedal and
                // gear-selector mappings use the same factor, but the braking-start mapping does
                // not.
                int scaleFactor_one = 10;

                //Mapping of TemperatureClassTransmissionOil
                if (dataObject.RuntimeData.DataFields[32].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[33].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[34].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[35].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[36].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[37].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[38].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[39].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[40].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[41].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[42].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[43].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[44].DataIsValid == true)
                {
                    // Built only when raw fields 32 to 44 are all valid. Otherwise this histogram
                    // is not rebuilt, and TemperatureClassTransmissionOil keeps what the report
                    // object already held. The new field has 40 classes in a single column and
                    // carries ID 64.
                    RuntimeDataField report = new RuntimeDataField()
                    {
                        ID = 64,
                        Values = new long[40, 1],
                        xNum = 40,
                        yNum = 1
                    };

                    // Slots 0–9 and 32–39 are set to zero because the raw fields fill only the
                    // middle of the 40-slot layout. The explicit zeros repeat what a new long
                    // array already contains.
                    report.Values[0, 0] = 0;
                    report.Values[1, 0] = 0;
                    report.Values[2, 0] = 0;
                    report.Values[3, 0] = 0;
                    report.Values[4, 0] = 0;
                    report.Values[5, 0] = 0;
                    report.Values[6, 0] = 0;
                    report.Values[7, 0] = 0;
                    report.Values[8, 0] = 0;
                    report.Values[9, 0] = 0;

                    // Raw field 32 goes whole into slot 10 and raw field 43 whole into slot 31.
                    // Each raw field from 33 to 42 is split evenly over two adjacent slots: field
                    // 33 fills slots 11 and 12, field 34 fills slots 13 and 14, and so on up to
                    // field 42 in slots 29 and 30.
                    report.Values[10, 0] = (scaleFactor_one * dataObject.RuntimeData.DataFields[32].Value);
                    // Example: raw field 33 = 9 becomes 10 × 9 = 90, then 90 / 2 = 45 in each of
                    // slots 11 and 12. The pair therefore still sums to the scaled raw count.
                    report.Values[11, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[33].Value)) / 2;
                    report.Values[12, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[33].Value)) / 2;
                    report.Values[13, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[34].Value)) / 2;
                    report.Values[14, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[34].Value)) / 2;
                    report.Values[15, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[35].Value)) / 2;
                    report.Values[16, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[35].Value)) / 2;
                    report.Values[17, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[36].Value)) / 2;
                    report.Values[18, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[36].Value)) / 2;
                    report.Values[19, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[37].Value)) / 2;
                    report.Values[20, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[37].Value)) / 2;
                    report.Values[21, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[38].Value)) / 2;
                    report.Values[22, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[38].Value)) / 2;
                    report.Values[23, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[39].Value)) / 2;
                    report.Values[24, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[39].Value)) / 2;
                    report.Values[25, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[40].Value)) / 2;
                    report.Values[26, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[40].Value)) / 2;
                    report.Values[27, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[41].Value)) / 2;
                    report.Values[28, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[41].Value)) / 2;
                    report.Values[29, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[42].Value)) / 2;
                    report.Values[30, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[42].Value)) / 2;
                    report.Values[31, 0] = (scaleFactor_one * dataObject.RuntimeData.DataFields[43].Value);
                    report.Values[32, 0] = 0;
                    report.Values[33, 0] = 0;
                    report.Values[34, 0] = 0;
                    report.Values[35, 0] = 0;
                    report.Values[36, 0] = 0;
                    report.Values[37, 0] = 0;
                    report.Values[38, 0] = 0;
                    report.Values[39, 0] = 0;
                    // The field is marked valid before it is handed over. The classification steps
                    // below test DataIsValid on the stored result.
                    report.DataIsValid = true;

                    // TsumpMax and T100Value read this stored result, by slot index over the
                    // 40-slot layout built above.
                    returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil = manRun.RuntimeUpdateForReport(report);

                }

                //Mapping of RotationClassAtBrakingStart
                if (dataObject.RuntimeData.DataFields[54].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[55].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[56].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[57].DataIsValid == true)
                {
                    // Built only when raw fields 54 to 57 are all valid. The field has 16 classes
                    // in one column and carries ID 48. Unlike the other three histograms, no scale
                    // factor is applied here.
                    RuntimeDataField report = new RuntimeDataField()
                    {
                        ID = 48,
                        Values = new long[16, 1],
                        xNum = 16,
                        yNum = 1
                    };

                    // Slots 0–3 and 11–15 stay zero; raw data fills only slots 4 to 10.
                    report.Values[0, 0] = 0;
                    report.Values[1, 0] = 0;
                    report.Values[2, 0] = 0;
                    report.Values[3, 0] = 0;
                    // Field 54 goes whole into slot 4 and field 57 whole into slot 10. Field 55 is
                    // halved over slots 5 and 6, and field 56 is split into thirds over slots 7 to
                    // 9.
                    report.Values[4, 0] = (dataObject.RuntimeData.DataFields[54].Value);
                    report.Values[5, 0] = (dataObject.RuntimeData.DataFields[55].Value) / 2;
                    report.Values[6, 0] = (dataObject.RuntimeData.DataFields[55].Value) / 2;
                    // Integer division truncates here. A raw field 56 of 7 gives 7 / 3 = 2 in each
                    // of slots 7, 8 and 9, so the three slots hold six counts, not seven. Likewise
                    // an odd field 55 leaves its pair one short.
                    report.Values[7, 0] = (dataObject.RuntimeData.DataFields[56].Value) / 3;
                    report.Values[8, 0] = (dataObject.RuntimeData.DataFields[56].Value) / 3;
                    report.Values[9, 0] = (dataObject.RuntimeData.DataFields[56].Value) / 3;
                    report.Values[10, 0] = (dataObject.RuntimeData.DataFields[57].Value);
                    report.Values[11, 0] = 0;
                    report.Values[12, 0] = 0;
                    report.Values[13, 0] = 0;
                    report.Values[14, 0] = 0;
                    report.Values[15, 0] = 0;
                    report.DataIsValid = true;

                    // The stored result feeds RB2500/RB3000, which use slots 10 to 14, and the
                    // RB90n2 percentile, which uses all 16 slots.
                    returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart = manRun.RuntimeUpdateForReport(report);

                }

                //Mapping of TimeSlicesAcceleratorPedalPosition
                if (dataObject.RuntimeData.DataFields[17].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[18].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[19].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[20].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[21].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[22].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[23].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[24].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[25].DataIsValid == true)
                {
                    // Built only when raw fields 17 to 25 are all valid. The result has 12 classes
                    // under ID 501.
                    RuntimeDataField report = new RuntimeDataField()
                    {
                        ID = 501,
                        Values = new long[12, 1],
                        xNum = 12,
                        yNum = 1
                    };

                    // Slot 0 takes field 17 whole, scaled by 10; slots 10 and 11 take fields 23
                    // and 24 the same way.
                    report.Values[0, 0] = scaleFactor_one * dataObject.RuntimeData.DataFields[17].Value;
                    // Raw fields 18–22 are spread over slots 1–9 in ninths, and each field's
                    // shares add up to 9/9. Field 18 gives 5/9 to slot 1 and 4/9 to slot 2. Field
                    // 19 gives 1/9, 5/9 and 3/9 to slots 2, 3 and 4. Field 20 gives 2/9, 5/9 and
                    // 2/9 to slots 4, 5 and 6. Field 21 gives 3/9 to slot 6 and 6/9 to slot 7.
                    // Field 22 gives 4/9 and 5/9 to slots 8 and 9.
                    report.Values[1, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[18].Value * (5.0 / 9.0)));
                    // Slots that mix two raw fields add the fractions before scaling and
                    // truncating. Example: field 18 = 9 and field 19 = 9 give 10 × (4 + 1) = 50
                    // for this slot.
                    report.Values[2, 0] = (int)(scaleFactor_one * ((dataObject.RuntimeData.DataFields[18].Value * (4.0 / 9.0)) + (dataObject.RuntimeData.DataFields[19].Value * (1.0 / 9.0))));
                    // The (int) cast truncates toward zero after scaling. Example: field 19 = 4
                    // gives 10 × 4 × 5/9 = 22.2…, which is stored as 22, so the rebuilt slots can
                    // sum slightly below the scaled raw total.
                    report.Values[3, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[19].Value * (5.0 / 9.0)));
                    report.Values[4, 0] = (int)(scaleFactor_one * ((dataObject.RuntimeData.DataFields[19].Value * (3.0 / 9.0)) + (dataObject.RuntimeData.DataFields[20].Value * (2.0 / 9.0))));
                    report.Values[5, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[20].Value * (5.0 / 9.0)));
                    report.Values[6, 0] = (int)(scaleFactor_one * ((dataObject.RuntimeData.DataFields[20].Value * (2.0 / 9.0)) + (dataObject.RuntimeData.DataFields[21].Value * (3.0 / 9.0))));
                    report.Values[7, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[21].Value * (6.0 / 9.0)));
                    report.Values[8, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[22].Value * (4.0 / 9.0)));
                    report.Values[9, 0] = (int)(scaleFactor_one * (dataObject.RuntimeData.DataFields[22].Value * (5.0 / 9.0)));
                    report.Values[10, 0] = scaleFactor_one * dataObject.RuntimeData.DataFields[23].Value;
                    report.Values[11, 0] = scaleFactor_one * dataObject.RuntimeData.DataFields[24].Value;
                    report.DataIsValid = true;

                    // Stored as TimeSlicesDrivePedalPosition. APPX later compares slots 1 to 8 of
                    // this result against slots 9 to 11.
                    returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition = manRun.RuntimeUpdateForReport(report);
                }

                //Mapping of RuntimeTimeSlicesGearRangeSelectorPosition
                if (dataObject.RuntimeData.DataFields[26].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[27].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[28].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[29].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[30].DataIsValid == true &&
                    dataObject.RuntimeData.DataFields[31].DataIsValid == true)
                {
                    // Built only when raw fields 26 to 31 are all valid. The field has six classes
                    // under ID 80, each a scaled copy of one raw field with no splitting.
                    RuntimeDataField report = new RuntimeDataField()
                    {
                        Values = new long[6, 1],
                        ID = 80,
                        xNum = 6,
                        yNum = 1
                    };
                    // The order is rotated: fields 28–31 land in slots 0–3 and fields 26–27 in
                    // slots 4–5, so slot order does not follow field order.
                    report.Values[0, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[28].Value));
                    report.Values[1, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[29].Value));
                    report.Values[2, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[30].Value));
                    report.Values[3, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[31].Value));
                    report.Values[4, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[26].Value));
                    report.Values[5, 0] = (scaleFactor_one * (dataObject.RuntimeData.DataFields[27].Value));
                    report.DataIsValid = true;

                    // Nothing in this method reads TimeSlicesGearRangeSelectorPosition afterwards;
                    // it is only carried in the report.
                    returnObjekt.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition = manRun.RuntimeUpdateForReport(report);

                }

                #endregion

                // Set true whether or not any of the four histograms above was rebuilt. APPX and
                // RB90n2 test this flag together with the individual field's own flag, so in
                // practice only the field flag decides.
                returnObjekt.ServiceRuntimeData.DataIsValid = true;

                #region Mapping of Classification Data
                #region Mapping of Tsumpmax
                // Each classification figure has its own try/catch. A missing array or an
                // out-of-range index here invalidates only TsumpMax, and the remaining figures are
                // still computed.
                try
                {
                    // Stays 0 °C when no class exceeds the threshold, and in that case it is still
                    // reported as valid.
                    double tsumpMax = 0; // in °C 
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values != null)
                    {
                        // Scans all 40 classes in ascending order, and each later hit overwrites
                        // the earlier one. The result is therefore 5 × the highest index whose
                        // value exceeds 9. Example: if classes 10 to 20 exceed 9 and classes 21 to
                        // 39 do not, tsumpMax ends at 100. With fewer than 40 rows in Values, an
                        // index throws and the catch below applies.
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[0, 0] > 9) tsumpMax = 0;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0] > 9) tsumpMax = 5;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0] > 9) tsumpMax = 10;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0] > 9) tsumpMax = 15;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0] > 9) tsumpMax = 20;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0] > 9) tsumpMax = 25;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0] > 9) tsumpMax = 30;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0] > 9) tsumpMax = 35;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0] > 9) tsumpMax = 40;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0] > 9) tsumpMax = 45;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0] > 9) tsumpMax = 50;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0] > 9) tsumpMax = 55;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0] > 9) tsumpMax = 60;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0] > 9) tsumpMax = 65;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0] > 9) tsumpMax = 70;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0] > 9) tsumpMax = 75;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0] > 9) tsumpMax = 80;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0] > 9) tsumpMax = 85;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0] > 9) tsumpMax = 90;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0] > 9) tsumpMax = 95;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0] > 9) tsumpMax = 100;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[21, 0] > 9) tsumpMax = 105;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[22, 0] > 9) tsumpMax = 110;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[23, 0] > 9) tsumpMax = 115;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[24, 0] > 9) tsumpMax = 120;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[25, 0] > 9) tsumpMax = 125;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[26, 0] > 9) tsumpMax = 130;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[27, 0] > 9) tsumpMax = 135;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0] > 9) tsumpMax = 140;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] > 9) tsumpMax = 145;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] > 9) tsumpMax = 150;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] > 9) tsumpMax = 155;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] > 9) tsumpMax = 160;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] > 9) tsumpMax = 165;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] > 9) tsumpMax = 170;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] > 9) tsumpMax = 175;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] > 9) tsumpMax = 180;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] > 9) tsumpMax = 185;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] > 9) tsumpMax = 190;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39, 0] > 9) tsumpMax = 195;


                        // The value is the 5-degree step found above, with the unit fixed to °C.
                        returnObjekt.ServiceClassification.TsumpMax.Value = tsumpMax;
                        returnObjekt.ServiceClassification.TsumpMax.Unit = "°C";
                        // Only figures with EvaluateState set get a state; otherwise ValueState
                        // keeps its previous value. Reaching the limit exactly counts as Warning.
                        if (returnObjekt.ServiceClassification.TsumpMax.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.TsumpMax.Value >= returnObjekt.ServiceClassification.TsumpMax.WarningLimit)
                                returnObjekt.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.TsumpMax.ValueState = STATE.OK;
                        }
                        // Validity is set whenever Values is non-null, independent of
                        // EvaluateState and of whether the histogram was rebuilt in this call.
                        returnObjekt.ServiceClassification.TsumpMax.DataIsValid = true;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the value is forced to 0 and the figure marked invalid;
                    // ValueState is left as it was.
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.TsumpMax.Value = 0;
                    returnObjekt.ServiceClassification.TsumpMax.DataIsValid = false;
                }
                #endregion

                #region Mapping of Tretmax
                try
                {
                    // Requires both an array and a valid flag on TemperatureClassRetarderOil. No
                    // step above writes to that field, so it is evaluated exactly as the report
                    // object supplies it.
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null &&
                        returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid)
                    {
                        // Uses the same last-hit scan as TsumpMax over 20 classes, but on a scale
                        // that starts at 80 and steps by 10: tretMax = 80 + 10 × the highest index
                        // above 9. Index 6 gives 140. If no class exceeds 9, the value stays 0,
                        // not 80.
                        double tretMax = 0; // in °C 
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[0, 0] > 9) tretMax = 80;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[1, 0] > 9) tretMax = 90;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[2, 0] > 9) tretMax = 100;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[3, 0] > 9) tretMax = 110;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[4, 0] > 9) tretMax = 120;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[5, 0] > 9) tretMax = 130;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[6, 0] > 9) tretMax = 140;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[7, 0] > 9) tretMax = 150;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[8, 0] > 9) tretMax = 160;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[9, 0] > 9) tretMax = 170;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] > 9) tretMax = 180;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] > 9) tretMax = 190;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] > 9) tretMax = 200;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] > 9) tretMax = 210;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] > 9) tretMax = 220;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] > 9) tretMax = 230;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] > 9) tretMax = 240;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] > 9) tretMax = 250;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] > 9) tretMax = 260;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0] > 9) tretMax = 270;

                        // Unit and state rules match TsumpMax: a value at or above WarningLimit
                        // gives Warning.
                        returnObjekt.ServiceClassification.TretMax.Value = tretMax;
                        returnObjekt.ServiceClassification.TretMax.Unit = "°C";
                        if (returnObjekt.ServiceClassification.TretMax.EvaluateState)
                        {
                            if (returnObjekt.ServiceClassification.TretMax.Value >= returnObjekt.ServiceClassification.TretMax.WarningLimit)
                                returnObjekt.ServiceClassification.TretMax.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.TretMax.ValueState = STATE.OK;
                        }
                        returnObjekt.ServiceClassification.TretMax.DataIsValid = true;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // The catch zeroes the value and marks the figure invalid, leaving ValueState
                    // untouched.
                    returnObjekt.ServiceClassification.TretMax.Value = 0;
                    returnObjekt.ServiceClassification.TretMax.DataIsValid = false;
                }
                #endregion

                #region Mapping of T100Value

                try
                {
                    // Unlike TsumpMax, this checks the histogram's DataIsValid first. An invalid
                    // histogram only clears the figure's flag and does not touch ValueState.
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
                    {
                        // Two sums over the transmission-oil histogram. over_70 takes slots 1 to
                        // 38 and all takes slots 1 to 20, so every slot in all is also in over_70.
                        // Slots 0 and 39 are in neither sum.
                        double over_70 = 0;
                        double all = 0;
                        if (returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values != null)
                        {
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[21, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[22, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[23, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[24, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[25, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[26, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[27, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0];
                            over_70 += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0];

                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0];
                            all += returnObjekt.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0];
                        }
                        // A zero or negative sum skips the division. The figure is then marked
                        // invalid and its state set to NotAvailable, the only invalid path in this
                        // method that resets a ValueState.
                        if (over_70 > 0 && all > 0)
                        {
                            // The value is all / over_70 expressed in percent. Example: all = 600
                            // and over_70 = 800 give 100 × 600 / 800 = 75.
                            returnObjekt.ServiceClassification.T100Value.Value = 100.0 * all / over_70;
                            if (returnObjekt.ServiceClassification.T100Value.EvaluateState)
                            {
                                // This runs the reverse of the temperature figures: a value below
                                // WarningLimit is the warning case, and a value equal to the limit
                                // is OK.
                                if (returnObjekt.ServiceClassification.T100Value.Value < returnObjekt.ServiceClassification.T100Value.WarningLimit)
                                    returnObjekt.ServiceClassification.T100Value.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.T100Value.ValueState = STATE.OK;
                            }

                            returnObjekt.ServiceClassification.T100Value.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                            returnObjekt.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
                        }
                    }
                    else
                    {
                        // Invalid histogram: only the flag is cleared, and Value and ValueState
                        // keep their previous contents.
                        returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.T100Value.DataIsValid = false;
                }

                #endregion

                #region Mapping of TretValue

                try
                {
                    // Accumulates a weighted sum over the 20 retarder-oil classes. Each class
                    // count is divided by 36000 and by that class's Vreta entry.
                    double tretValue = 0.0;         //Korrosionszerstörungswert
                    // Per-class divisor table with one entry per retarder-oil class. The entries
                    // fall steeply from the first class down to 1 for classes 15 to 19, so a count
                    // in a high class weighs far more than the same count in a low one.
                    double[] Vreta = new double[20];
                    Vreta[0] = 80704;
                    Vreta[1] = 29381;
                    Vreta[2] = 11300;
                    Vreta[3] = 4571;
                    Vreta[4] = 1938;
                    Vreta[5] = 857;
                    Vreta[6] = 395;
                    Vreta[7] = 189;
                    Vreta[8] = 93;
                    Vreta[9] = 48;
                    Vreta[10] = 25;
                    Vreta[11] = 14;
                    Vreta[12] = 8;
                    Vreta[13] = 4;
                    Vreta[14] = 2;
                    Vreta[15] = 1;
                    Vreta[16] = 1;
                    Vreta[17] = 1;
                    Vreta[18] = 1;
                    Vreta[19] = 1;

                    // Same precondition as TretMax: an array and a valid flag on
                    // TemperatureClassRetarderOil, as the report object supplies it.
                    if (returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null &&
                        returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid)
                    {
                        // Values is long and Vreta is double, so each term is a floating-point
                        // division with no truncation. Example: class 15 holding 36000, with all
                        // other classes 0, adds 36000 / (36000 × 1) = 1.0.
                        for (int i = 0; i < 20; i++)
                        {
                            tretValue += returnObjekt.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i, 0] / (36000 * Vreta[i]);
                        }

                        // The sum is normalised only when TotalMileage.ScaledValue is positive,
                        // which also avoids dividing by zero; otherwise the figure is invalid.
                        // This reads TotalMileage without checking the key-data flag.
                        if (returnObjekt.ServiceReportKeyData.TotalMileage.ScaledValue > 0)
                        {
                            // Scales the sum to 120000 units of the mileage's scaled value.
                            // Continuing the example, a sum of 1.0 with ScaledValue 60000 gives
                            // 120000 × 1.0 / 60000 = 2.0.
                            tretValue = 120000 * tretValue / returnObjekt.ServiceReportKeyData.TotalMileage.ScaledValue;

                            returnObjekt.ServiceClassification.TretValue.Value = tretValue;
                            if (returnObjekt.ServiceClassification.TretValue.EvaluateState)
                            {
                                // At or above WarningLimit is a Warning, as for the temperature
                                // maxima.
                                if (returnObjekt.ServiceClassification.TretValue.Value >= returnObjekt.ServiceClassification.TretValue.WarningLimit)
                                    returnObjekt.ServiceClassification.TretValue.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.TretValue.ValueState = STATE.OK;
                            }
                            returnObjekt.ServiceClassification.TretValue.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                        }
                    }
                    else
                        returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // The catch forces the value to 0 and marks the figure invalid.
                    returnObjekt.ServiceClassification.TretValue.Value = 0;
                    returnObjekt.ServiceClassification.TretValue.DataIsValid = false;
                }
                #endregion

                #region Mapping of RB2500 and RB3000

                try
                {
                    // Needs a valid braking-start histogram and valid key data including
                    // TotalMileage. Values is indexed without a null check, so a missing or
                    // too-short array throws and the catch marks both figures invalid.
                    if (returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.DataIsValid &&
                        returnObjekt.ServiceReportKeyData.DataIsValid &&
                        returnObjekt.ServiceReportKeyData.TotalMileage.DataIsValid)
                    {
                        // over_25 sums slots 10 to 14 and over_30 sums slots 12 to 14 of the
                        // 16-slot histogram, so over_30 is part of over_25. Slot 15 is in neither
                        // sum. With the mapping above, slots 11 to 15 are zero unless
                        // RuntimeUpdateForReport changes them.
                        double over_25 = 0;
                        double over_30 = 0;

                        over_25 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        over_25 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        over_25 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        over_25 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        over_25 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

                        over_30 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        over_30 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        over_30 += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

                        // Uses TotalMileage.RawValue here, whereas TretValue uses ScaledValue.
                        double total = returnObjekt.ServiceReportKeyData.TotalMileage.RawValue;
                        if (total > 0)
                        {
                            // Both figures are counts per 100 raw mileage units. Example: over_25
                            // = 50, over_30 = 20 and total = 1000 give RB2500 = 5 and RB3000 = 2.
                            returnObjekt.ServiceClassification.RB2500.Value = over_25 * 100 / total;
                            returnObjekt.ServiceClassification.RB3000.Value = over_30 * 100 / total;

                            // Each figure is judged against its own WarningLimit and
                            // EvaluateState; a value at or above the limit gives Warning.
                            if (returnObjekt.ServiceClassification.RB2500.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.RB2500.Value >= returnObjekt.ServiceClassification.RB2500.WarningLimit)
                                    returnObjekt.ServiceClassification.RB2500.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB2500.ValueState = STATE.OK;
                            }
                            if (returnObjekt.ServiceClassification.RB3000.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.RB3000.Value >= returnObjekt.ServiceClassification.RB3000.WarningLimit)
                                    returnObjekt.ServiceClassification.RB3000.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB3000.ValueState = STATE.OK;
                            }
                            // Both figures are marked valid together, whether or not they were
                            // evaluated.
                            returnObjekt.ServiceClassification.RB2500.DataIsValid = true;
                            returnObjekt.ServiceClassification.RB3000.DataIsValid = true;
                        }
                        else
                        {
                            // Zero or negative mileage: both figures are invalid and their states
                            // are not touched.
                            returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                            returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                        }

                    }
                    else
                    {
                        returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                        returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.RB2500.DataIsValid = false;
                    returnObjekt.ServiceClassification.RB3000.DataIsValid = false;
                }

                #endregion

                #region Determine SORT Classification

                // Working values for the SORT classification, declared outside the try block.
                // totalTime is filled from NumOfStopsPerKm, not from TotalTime, and
                // rateOfTimeDriving_ST from the drive-to-standstill ratio.
                double totalTime = 0;
                double avSpeedSORT = 0;
                double avAveragespeedWithoutBreaks = 0;
                double rateOfTimeDriving_ST = 0;
                try
                {
                    // SORT needs valid key data and three specific figures. If any of them is
                    // invalid, the classification is marked invalid and no cycle is written.
                    if (manKeyFigData.E200keyData.DataIsValid)
                    {
                        if (manKeyFigData.E200keyData.AverageSpeedSORT.DataIsValid &&
                            manKeyFigData.E200keyData.RatioDriveToStandstillTime.DataIsValid &&
                            manKeyFigData.E200keyData.NumOfStopsPerKm.DataIsValid)
                        {
                            // The inputs are scaled values, so the band limits below apply to
                            // ScaledValue units.
                            avAveragespeedWithoutBreaks = manKeyFigData.E200keyData.AverageSpeedSORT.ScaledValue;
                            rateOfTimeDriving_ST = manKeyFigData.E200keyData.RatioDriveToStandstillTime.ScaledValue;
                            totalTime = manKeyFigData.E200keyData.NumOfStopsPerKm.ScaledValue;
                            // Flips the ratio before banding, so a ScaledValue of 70 becomes 30.
                            rateOfTimeDriving_ST = 100 - rateOfTimeDriving_ST;        //Reziproker Wert zwischen STanzeit und Driving Time

                            // hundert_poSORT4 is a floor of 5 used only in the open-ended outer
                            // bands; the inner, two-class bands clamp at 0 instead.
                            double hundert_poSORT4 = 5;
                            // Each input produces one score per SORT class, with suffixes 41 to 44
                            // standing for Sort1 to Sort4 in the result below. Any single input
                            // gives a nonzero score to at most two neighbouring classes.
                            double st1_poSORT41 = 0.0;
                            double st1_poSORT42 = 0.0;
                            double st1_poSORT43 = 0.0;
                            double st1_poSORT44 = 0.0;
                            // Each flag is set when its input falls outside every band, which
                            // happens for zero, negative or NaN input because all comparisons then
                            // fail. Any one set flag makes the cycle NotDefined.
                            bool st1_poSORT4_deactivated = false;

                            double totalTime_poSORT41 = 0.0;
                            double totalTime_poSORT42 = 0.0;
                            double totalTime_poSORT43 = 0.0;
                            double totalTime_poSORT44 = 0.0;
                            bool totalTime_poSORT4_deactivated = false;

                            double rateOfTimeDriving_ST_poSORT41 = 0.0;
                            double rateOfTimeDriving_ST_poSORT42 = 0.0;
                            double rateOfTimeDriving_ST_poSORT43 = 0.0;
                            double rateOfTimeDriving_ST_poSORT44 = 0.0;
                            bool rateOfTimeDriving_ST_poSORT4_deactivated = false;

                            // Speed bands: up to 12 scores only Sort1, 12–17 blends Sort1 and
                            // Sort2, 17–27 blends Sort2 and Sort3, 27–35 blends Sort3 and Sort4,
                            // and above 35 scores only Sort4. Inside a blend the two scores ramp
                            // linearly and sum to 100.
                            if (avAveragespeedWithoutBreaks > 0 && avAveragespeedWithoutBreaks <= 12)
                            {
                                // Example: speed 10 gives 100 − 20 × 2 = 60 for Sort1. Speed 7
                                // would give 0, which is raised to the floor of 5.
                                st1_poSORT41 = 100.0 - (20.0 * (12.0 - avAveragespeedWithoutBreaks));

                                if (st1_poSORT41 < hundert_poSORT4)
                                    st1_poSORT41 = hundert_poSORT4;
                            }
                            else if (avAveragespeedWithoutBreaks > 12 && avAveragespeedWithoutBreaks <= 17)
                            {
                                // Example: speed 15 gives Sort2 = 100 − 20 × 2 = 60 and Sort1 =
                                // 100 − (100 − 40) = 40. Across the band Sort2 runs from 0 to 100
                                // and Sort1 from 100 to 0.
                                st1_poSORT42 = 100.0 - (20.0 * (17.0 - avAveragespeedWithoutBreaks));
                                st1_poSORT41 = 100.0 - (100.0 - (20.0 * (17.0 - avAveragespeedWithoutBreaks)));

                                if (st1_poSORT42 < 0.0)
                                    st1_poSORT42 = 0.0;
                                if (st1_poSORT41 < 0.0)
                                    st1_poSORT41 = 0.0;

                            }
                            else if (avAveragespeedWithoutBreaks > 17 && avAveragespeedWithoutBreaks <= 27)
                            {
                                // The ramp here is half as steep, 10 per unit over 10 units.
                                // Example: speed 22 gives Sort3 = 50 and Sort2 = 50.
                                st1_poSORT43 = 100.0 - (10.0 * (27.0 - avAveragespeedWithoutBreaks));
                                st1_poSORT42 = 100.0 - (100.0 - (10.0 * (27.0 - avAveragespeedWithoutBreaks)));

                                if (st1_poSORT43 < 0.0)
                                    st1_poSORT43 = 0.0;
                                if (st1_poSORT42 < 0.0)
                                    st1_poSORT42 = 0.0;
                            }
                            else if (avAveragespeedWithoutBreaks > 27 && avAveragespeedWithoutBreaks <= 35)
                            {
                                // Example: speed 30 gives Sort4 = 100 − 50 = 50 and Sort3 = 50.
                                // Within this band Sort4 runs from 20 to 100 and Sort3 from 80 to
                                // 0.
                                st1_poSORT44 = 100.0 - (10.0 * (35.0 - avAveragespeedWithoutBreaks));
                                st1_poSORT43 = 100.0 - (100.0 - (10.0 * (35.0 - avAveragespeedWithoutBreaks)));

                                if (st1_poSORT44 < 0.0)
                                    st1_poSORT43 = 0.0;
                                if (st1_poSORT43 < 0.0)
                                    st1_poSORT42 = 0.0;
                            }
                            else if (avAveragespeedWithoutBreaks > 35)
                            {
                                // Above 35 the Sort4 score falls again, by 10 per unit, floored at
                                // 5. Speed 40 gives 50, and any speed from 44.5 up gives 5.
                                st1_poSORT44 = 100.0 - (10.0 * (avAveragespeedWithoutBreaks - 35.0));

                                if (st1_poSORT44 < hundert_poSORT4)
                                    st1_poSORT44 = hundert_poSORT4;
                            }
                            else
                            {
                                // Wert außerhalb den Grenzen
                                st1_poSORT4_deactivated = true;
                            }

                            // Stops-per-km bands run the other way: few stops point to Sort4 and
                            // many to Sort1. The band edges are 0.5, 2.1, 3.3 and 5.8.
                            if (totalTime > 0 && totalTime <= 0.5)
                            {
                                // Example: 0.3 gives 100 − 90 × 0.2 = 82 for Sort4. For positive
                                // input the score never drops below 55, so the floor is not
                                // reached.
                                totalTime_poSORT44 = 100.0 - (90.0 * (0.5 - totalTime));

                                if (totalTime_poSORT44 < hundert_poSORT4)
                                    totalTime_poSORT44 = hundert_poSORT4;
                            }
                            else if (totalTime > 0.5 && totalTime <= 2.1)
                            {
                                // Example: 1.5 gives Sort3 = 100 − 90 × 0.6 = 46 and Sort4 = 54.
                                // The 90-per-unit ramp spans 1.6 units here, so just above 0.5
                                // Sort3 clamps to 0 while Sort4 reaches about 144. Only the lower
                                // side is clamped.
                                totalTime_poSORT43 = 100.0 - (90.0 * (2.1 - totalTime));
                                totalTime_poSORT44 = 100.0 - (100.0 - (90.0 * (2.1 - totalTime)));

                                if (totalTime_poSORT43 < 0.0)
                                    totalTime_poSORT43 = 0.0;

                                if (totalTime_poSORT44 < 0.0)
                                    totalTime_poSORT44 = 0.0;
                            }
                            else if (totalTime > 2.1 && totalTime <= 3.3)
                            {
                                // Example: 3.0 gives Sort2 = 100 − 27 = 73 and Sort3 = 27. Just
                                // above 2.1, Sort2 clamps at 0 and Sort3 reaches about 108.
                                totalTime_poSORT42 = 100.0 - (90.0 * (3.3 - totalTime));
                                totalTime_poSORT43 = 100.0 - (100.0 - (90.0 * (3.3 - totalTime)));

                                if (totalTime_poSORT43 < 0.0)
                                    totalTime_poSORT43 = 0.0;

                                if (totalTime_poSORT42 < 0.0)
                                    totalTime_poSORT42 = 0.0;
                            }
                            else if (totalTime > 3.3 && totalTime <= 5.8)
                            {
                                // Slope 40 over 2.5 units. Example: 5.0 gives Sort1 = 100 − 32 =
                                // 68 and Sort2 = 32. Just above 3.3, Sort1 is about 0 and Sort2
                                // about 100.
                                totalTime_poSORT41 = 100.0 - (40.0 * (5.8 - totalTime));
                                totalTime_poSORT42 = 100.0 - (100.0 - (40.0 * (5.8 - totalTime)));

                                if (totalTime_poSORT41 < 0.0)
                                    totalTime_poSORT41 = 0.0;

                                if (totalTime_poSORT42 < 0.0)
                                    totalTime_poSORT42 = 0.0;
                            }
                            else if (totalTime > 5.8)
                            {
                                // Above 5.8, Sort1 drops by 40 per unit, floored at 5. A value of
                                // 7.0 gives 100 − 48 = 52.
                                totalTime_poSORT41 = 100.0 - (40.0 * (totalTime - 5.8));

                                if (totalTime_poSORT41 < hundert_poSORT4)
                                    totalTime_poSORT41 = hundert_poSORT4;
                            }
                            else
                            {
                                // Wert außerhalb den Grenzen
                                totalTime_poSORT4_deactivated = true;
                            }

                            // Bands for the flipped ratio end at 10, 20.1, 33.4 and 39.7. Low
                            // values point to Sort4 and high ones to Sort1.
                            if (rateOfTimeDriving_ST > 0 && rateOfTimeDriving_ST <= 10)
                            {
                                // Example: 6 gives 100 − 7.5 × 4 = 70 for Sort4. Near 0 the score
                                // is about 25, so the floor of 5 is not reached for positive
                                // input.
                                rateOfTimeDriving_ST_poSORT44 = 100.0 - (7.5 * (10 - rateOfTimeDriving_ST));

                                if (rateOfTimeDriving_ST_poSORT44 < hundert_poSORT4)
                                    rateOfTimeDriving_ST_poSORT44 = hundert_poSORT4;
                            }
                            else if (rateOfTimeDriving_ST > 10 && rateOfTimeDriving_ST <= 20.1)
                            {
                                // Example: 15 gives Sort3 = 100 − 7.5 × 5.1 = 61.75 and Sort4 =
                                // 38.25. The band is 10.1 wide, so at its lower edge Sort4 can
                                // slightly exceed 100.
                                rateOfTimeDriving_ST_poSORT43 = 100.0 - (7.5 * (20.1 - rateOfTimeDriving_ST));
                                rateOfTimeDriving_ST_poSORT44 = 100.0 - (100.0 - (7.5 * (20.1 - rateOfTimeDriving_ST)));

                                if (rateOfTimeDriving_ST_poSORT43 < 0.0)
                                    rateOfTimeDriving_ST_poSORT43 = 0.0;

                                if (rateOfTimeDriving_ST_poSORT44 < 0.0)
                                    rateOfTimeDriving_ST_poSORT44 = 0.0;
                            }
                            else if (rateOfTimeDriving_ST > 20.1 && rateOfTimeDriving_ST <= 33.4)
                            {
                                // Example: 30 gives Sort2 = 100 − 7.5 × 3.4 = 74.5 and Sort3 =
                                // 25.5. The band is 13.3 wide, so near 20.1 Sort3 rises to about
                                // 99.75 while Sort2 clamps to 0.
                                rateOfTimeDriving_ST_poSORT42 = 100.0 - (7.5 * (33.4 - rateOfTimeDriving_ST));
                                rateOfTimeDriving_ST_poSORT43 = 100.0 - (100.0 - (7.5 * (33.4 - rateOfTimeDriving_ST)));

                                if (rateOfTimeDriving_ST_poSORT42 < 0.0)
                                    rateOfTimeDriving_ST_poSORT42 = 0.0;

                                if (rateOfTimeDriving_ST_poSORT43 < 0.0)
                                    rateOfTimeDriving_ST_poSORT43 = 0.0;
                            }
                            else if (rateOfTimeDriving_ST > 33.4 && rateOfTimeDriving_ST <= 39.7)
                            {
                                // Steeper slope of 15.8 over a 6.3-unit band. Example: 37 gives
                                // Sort1 = 100 − 15.8 × 2.7 = 57.34 and Sort2 = 42.66.
                                rateOfTimeDriving_ST_poSORT41 = 100.0 - (15.8 * (39.7 - rateOfTimeDriving_ST));
                                rateOfTimeDriving_ST_poSORT42 = 100.0 - (100.0 - (15.8 * (39.7 - rateOfTimeDriving_ST)));

                                if (rateOfTimeDriving_ST_poSORT41 < 0.0)
                                    rateOfTimeDriving_ST_poSORT41 = 0.0;

                                if (rateOfTimeDriving_ST_poSORT42 < 0.0)
                                    rateOfTimeDriving_ST_poSORT42 = 0.0;
                            }
                            else if (rateOfTimeDriving_ST > 39.7)
                            {
                                // Above 39.7, Sort1 falls by 15.8 per unit, floored at 5. A value
                                // of 45 gives 100 − 83.74 = 16.26.
                                rateOfTimeDriving_ST_poSORT41 = 100.0 - (15.8 * (rateOfTimeDriving_ST - 39.7));

                                if (rateOfTimeDriving_ST_poSORT41 < hundert_poSORT4)
                                    rateOfTimeDriving_ST_poSORT41 = hundert_poSORT4;
                            }
                            else
                            {
                                // Wert außerhalb den Grenzen
                                rateOfTimeDriving_ST_poSORT4_deactivated = true;
                            }

                            // All three inputs must have landed in a band. Otherwise the
                            // classification is still marked valid, but with SortCycle NotDefined
                            // and no Quality written.
                            if (!(st1_poSORT4_deactivated == true || rateOfTimeDriving_ST_poSORT4_deactivated == true || totalTime_poSORT4_deactivated == true))
                            {
                                // The weights for speed, stops and ratio add up to 3. With scores
                                // up to 100, a class total reaches 300, so Quality = total / 3
                                // lands on a 0–100 scale. The stops and ratio ramps that exceed
                                // 100 can push Quality above that.
                                double SORT4_Gewicht_wichtung = 1.5;
                                double SORT4_Gewicht_gesamtMasse = 1.2;
                                double SORT4_Gewicht_ZeitDFG = 0.3;

                                // Worked example: speed 15, stops 3.0 and ratio 30 give Sort1 = 40
                                // × 1.5 = 60, Sort2 = 60 × 1.5 + 73 × 1.2 + 74.5 × 0.3 = 199.95,
                                // Sort3 = 27 × 1.2 + 25.5 × 0.3 = 40.05, and Sort4 = 0.
                                double ergebnis_SORT41 = (st1_poSORT41 * SORT4_Gewicht_wichtung + totalTime_poSORT41 * SORT4_Gewicht_gesamtMasse + rateOfTimeDriving_ST_poSORT41 * SORT4_Gewicht_ZeitDFG);
                                double ergebnis_SORT42 = (st1_poSORT42 * SORT4_Gewicht_wichtung + totalTime_poSORT42 * SORT4_Gewicht_gesamtMasse + rateOfTimeDriving_ST_poSORT42 * SORT4_Gewicht_ZeitDFG);
                                double ergebnis_SORT43 = (st1_poSORT43 * SORT4_Gewicht_wichtung + totalTime_poSORT43 * SORT4_Gewicht_gesamtMasse + rateOfTimeDriving_ST_poSORT43 * SORT4_Gewicht_ZeitDFG);
                                double ergebnis_SORT44 = (st1_poSORT44 * SORT4_Gewicht_wichtung + totalTime_poSORT44 * SORT4_Gewicht_gesamtMasse + rateOfTimeDriving_ST_poSORT44 * SORT4_Gewicht_ZeitDFG);

                                // A class wins only if it is strictly greater than all three
                                // others. A tie at the top falls through to the final else and
                                // yields Sort4.
                                if (ergebnis_SORT41 > ergebnis_SORT42 && ergebnis_SORT41 > ergebnis_SORT43 && ergebnis_SORT41 > ergebnis_SORT44)
                                {
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = ergebnis_SORT41 / 3;
                                    // The deviance names a neighbouring class whose total is at
                                    // least 80 % of the winner's; Sort1 checks only Sort2. If no
                                    // neighbour qualifies, the deviance repeats the winning cycle.
                                    if (ergebnis_SORT41 * 0.8 <= ergebnis_SORT42)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                }
                                else if (ergebnis_SORT42 > ergebnis_SORT41 && ergebnis_SORT42 > ergebnis_SORT43 && ergebnis_SORT42 > ergebnis_SORT44)
                                {
                                    // Continuing the example, Sort2 wins with Quality 66.65. 80 %
                                    // of 199.95 is 159.96, which neither Sort1 (60) nor Sort3
                                    // (40.05) reaches, so the deviance stays Sort2. Sort1 is
                                    // tested before Sort3, so if both qualify the deviance is
                                    // Sort1.
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = ergebnis_SORT42 / 3;
                                    if (ergebnis_SORT42 * 0.8 <= ergebnis_SORT41)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                                    else if (ergebnis_SORT42 * 0.8 <= ergebnis_SORT43)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                }
                                else if (ergebnis_SORT43 > ergebnis_SORT42 && ergebnis_SORT43 > ergebnis_SORT41 && ergebnis_SORT43 > ergebnis_SORT44)
                                {
                                    // Sort3 checks Sort2 first and then Sort4 for its deviance.
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = ergebnis_SORT43 / 3;
                                    if (ergebnis_SORT43 * 0.8 <= ergebnis_SORT42)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                    else if (ergebnis_SORT43 * 0.8 <= ergebnis_SORT44)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                }
                                else
                                {
                                    // Reached when Sort4 is strictly highest or on any tie at the
                                    // top; its deviance can only be Sort3.
                                    returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
                                    returnObjekt.ServiceClassification.SORTclassification.Quality = ergebnis_SORT44 / 3;
                                    if (ergebnis_SORT44 * 0.8 <= ergebnis_SORT43)
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                    else
                                        returnObjekt.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                }
                                // Valid is set after a cycle, Quality and deviance have all been
                                // written.
                                returnObjekt.ServiceClassification.SORTclassification.DataIsValid = true;
                            }
                            else
                            {
                                // Out-of-range input still counts as valid data here. G4to3 below
                                // therefore proceeds, and because no cycle matches, it keeps the
                                // default Sort4 limit and switch.
                                returnObjekt.ServiceClassification.SORTclassification.DataIsValid = true;
                                returnObjekt.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
                            }
                        }
                        else
                            returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                    }
                    else
                        returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                }
                catch (Exception ex)
                {
                    // A failure here only invalidates SORT; G4to3 then sees an invalid SORT and
                    // skips evaluation.
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.SORTclassification.DataIsValid = false;
                }

                #endregion

                #region Mapping of 4 to 3 Driving Time

                try
                {
                    // Needs valid key data and both gear-share figures.
                    if (returnObjekt.ServiceReportKeyData.DataIsValid &&
                        returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid &&
                        returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid)
                    {
                        // The value is the 4th-gear share divided by the 3rd-gear share, using the
                        // RawValue of the copies made in the key-data section.
                        returnObjekt.ServiceClassification.G4to3.Value = returnObjekt.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue / returnObjekt.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;

                        // The warning limit and the evaluation switch depend on the SORT cycle.
                        // They default to the Sort4 pair and are then overridden for Sort1 to
                        // Sort4, so a NotDefined cycle keeps the Sort4 pair. These assignments
                        // overwrite the figure's WarningLimit and EvaluateState on the report
                        // object.
                        if (returnObjekt.ServiceClassification.SORTclassification.DataIsValid)
                        {
                            returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT4;
                            returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT4;

                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT1;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT1;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT2;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT2;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT3;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT3;
                            }
                            if (returnObjekt.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
                            {
                                returnObjekt.ServiceClassification.G4to3.WarningLimit = returnObjekt.ServiceClassification.G4to3.LimitSORT4;
                                returnObjekt.ServiceClassification.G4to3.EvaluateState = returnObjekt.ServiceClassification.G4to3.EvaluateSORT4;
                            }

                            // A low ratio is the warning case: at or below the chosen limit gives
                            // Warning.
                            if (returnObjekt.ServiceClassification.G4to3.EvaluateState)
                            {
                                if (returnObjekt.ServiceClassification.G4to3.Value <= returnObjekt.ServiceClassification.G4to3.WarningLimit)
                                    returnObjekt.ServiceClassification.G4to3.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.G4to3.ValueState = STATE.OK;
                            }
                        }
                        else
                        {
                            // Without a valid SORT classification the figure is not evaluated.
                            returnObjekt.ServiceClassification.G4to3.EvaluateState = false;
                        }


                        // DataIsValid is raised only when the figure was evaluated. With
                        // EvaluateState false it keeps its previous value, even though Value has
                        // already been written.
                        if (returnObjekt.ServiceClassification.G4to3.EvaluateState)
                            returnObjekt.ServiceClassification.G4to3.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                        returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                    returnObjekt.ServiceClassification.G4to3.DataIsValid = false;
                }

                #endregion

                #region Mapping of Speed Profil Rating

                try
                {

                    // Speed profile curve. A SpeedProfil with exactly 25 rows uses the coarse
                    // legend. Any other non-null array is treated as having 41 rows; with fewer,
                    // an index throws and the catch marks the rating invalid.
                    if (returnObjekt.ServiceRuntimeData.SpeedProfil.Values != null && returnObjekt.ServiceRuntimeData.SpeedProfil.Values.GetLength(0) == 25)
                    {
                        // New arrays are allocated here, so any earlier curve and legend on the
                        // object are replaced.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[25];
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[25];
                        // The legend steps by 2.5 km/h up to 50 and then by 10 km/h up to the
                        // open-ended last entry.
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "60 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "70 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "80 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = ">90 km/h";

                        // Each curve point is the row total over columns 0 to 3 of SpeedProfil;
                        // any further columns are ignored.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 0];
                    }
                    else if (returnObjekt.ServiceRuntimeData.SpeedProfil.Values != null)
                    {
                        // Fine layout: 41 points in 2.5 km/h steps, with the last one open-ended.
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[41];
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[41];
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "52.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "55 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "57.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = "60 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[25] = "62.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[26] = "65 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[27] = "67.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[28] = "70 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[29] = "72.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[30] = "75 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[31] = "77.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[32] = "80 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[33] = "82.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[34] = "85 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[35] = "87.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[36] = "90 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[37] = "92.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[38] = "95 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[39] = "97.5 km/h";
                        returnObjekt.ServiceClassification.SpeedProfilRating.FourthGearLegend[40] = "> 100 km/h";

                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[0, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[1, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[2, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[3, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[4, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[5, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[6, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[7, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[8, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[9, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[10, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[11, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[12, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[13, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[14, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[15, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[16, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[17, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[18, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[19, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[20, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[21, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[22, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[23, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[24, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[25] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[25, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[26] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[26, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[27] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[27, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[28] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[28, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[29] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[29, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[30] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[30, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[31] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[31, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[32] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[32, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[33] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[33, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[34] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[34, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[35] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[35, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[36] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[36, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[37] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[37, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[38] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[38, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[39] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[39, 0];
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[40] = returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 3] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 2] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 1] + returnObjekt.ServiceRuntimeData.SpeedProfil.Values[40, 0];
                    }


                    // Runs for both layouts. If SpeedProfil.Values was null, SpeedCurve keeps
                    // whatever the object held, and a null curve throws into the catch.
                    double summe = 0;
                    double maxival = 0;
                    // First pass: the total of all points and the largest point.
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        summe += returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (maxival < returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i])
                            maxival = returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                    }
                    // The second pass finds the first index at which the running total reaches 90
                    // % of the sum. Example: a curve of 10, 30, 40, 20 sums to 100 and B1 = 90;
                    // the running totals are 10, 40, 80, 100, so NinetyPercentValue = 3. With an
                    // all-zero curve B1 is 0, and index 0 is taken.
                    double B1 = summe * 0.9;
                    double su = 0;
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        su += returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
                        if (su >= B1)
                        {
                            // NinetyPercentValue is an index into SpeedCurve and FourthGearLegend,
                            // not a speed. If no index is reached it keeps its previous value.
                            returnObjekt.ServiceClassification.SpeedProfilRating.NinetyPercentValue = i;
                            break;
                        }
                    }
                    // The third pass rescales every point to a percentage of the largest point,
                    // rounded to two decimals before multiplying by 100, so the peak becomes 100.
                    // Example: 30 against a maximum of 40 gives round(0.75, 2) × 100 = 75. This
                    // overwrites the raw totals, so the curve holds percentages afterwards.
                    for (int i = 0; i <= returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
                    {
                        returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i] = (int)(100 * Math.Round(returnObjekt.ServiceClassification.SpeedProfilRating.SpeedCurve[i] / maxival, 2));
                    }

                    // Only validity is set here; SpeedProfilRating gets no ValueState in this
                    // method.
                    returnObjekt.ServiceClassification.SpeedProfilRating.DataIsValid = true;

                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    // On failure the curve arrays keep whatever state they reached before the
                    // exception.
                    returnObjekt.ServiceClassification.SpeedProfilRating.DataIsValid = false;
                }
                #endregion

                #region Mapping of APPx - APP Bescleunigung/Bremsen

                try
                {
                    // Needs the pedal histogram and the overall runtime flag, which was set true
                    // above before any classification ran.
                    if (returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid &&
                        returnObjekt.ServiceRuntimeData.DataIsValid)
                    {
                        double DrivePedalPositionPlusBraking = 0;
                        double DrivePedalPosition = 0;
                        double DrivePedalActual = 0;

                        DrivePedalActual = returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[0, 0];

                        // Numerator: slots 1 to 8 of the pedal histogram.
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[1, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[2, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[3, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[4, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[5, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[6, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[7, 0];
                        DrivePedalPositionPlusBraking += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[8, 0];

                        // Denominator: slots 9 and 10, plus slot 11 when the histogram has 12
                        // rows, as the one built above does.
                        DrivePedalPosition = returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[9, 0] + returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[10, 0];
                        if (returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values.GetLength(0) == 12)
                        {
                            DrivePedalPosition += returnObjekt.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[11, 0];
                        }



                        // The +1 keeps the division defined when slots 9 to 11 are all zero.
                        // Example: slots 1–8 summing to 400 and slots 9–11 to 99 give 400 / 100 =
                        // 4.
                        returnObjekt.ServiceClassification.APPX.Value = (DrivePedalPositionPlusBraking) / (DrivePedalPosition + 1);
                        if (returnObjekt.ServiceClassification.APPX.EvaluateState)
                        {
                            // Low values warn: at or below WarningLimit gives Warning.
                            if (returnObjekt.ServiceClassification.APPX.Value <= returnObjekt.ServiceClassification.APPX.WarningLimit)
                                returnObjekt.ServiceClassification.APPX.ValueState = STATE.Warning;
                            else
                                returnObjekt.ServiceClassification.APPX.ValueState = STATE.OK;
                        }
                        returnObjekt.ServiceClassification.APPX.DataIsValid = true;
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.APPX.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.APPX.DataIsValid = false;
                }
                #endregion

                #region Mapping of RB90n

                try
                {
                    // Needs the overall runtime flag and a valid braking-start histogram with at
                    // least 16 rows.
                    if (returnObjekt.ServiceRuntimeData.DataIsValid &&
                    returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.DataIsValid)
                    {
                        // Total count over all 16 classes, kept as long; the percentile below
                        // needs it to be positive.
                        long summe = 0;
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                        summe += returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                        // An empty histogram leaves RB90n2 invalid without touching Grafics or
                        // Value.
                        if (summe > 0)
                        {
                            // DWA RPM Klass new values
                            double[,] DWA_RPM_Klass = new double[16, 2];

                            // Class bounds: 16 classes, each 250 wide, from 0 to 4000. Column 0 is
                            // the lower bound and column 1 the upper bound.
                            DWA_RPM_Klass[0, 0] = 0.0;
                            DWA_RPM_Klass[0, 1] = 250.0;
                            DWA_RPM_Klass[1, 0] = 250;
                            DWA_RPM_Klass[1, 1] = 500.0;
                            DWA_RPM_Klass[2, 0] = 500;
                            DWA_RPM_Klass[2, 1] = 750.0;
                            DWA_RPM_Klass[3, 0] = 750;
                            DWA_RPM_Klass[3, 1] = 1000.0;
                            DWA_RPM_Klass[4, 0] = 1000;
                            DWA_RPM_Klass[4, 1] = 1250.0;
                            DWA_RPM_Klass[5, 0] = 1250;
                            DWA_RPM_Klass[5, 1] = 1500.0;
                            DWA_RPM_Klass[6, 0] = 1500;
                            DWA_RPM_Klass[6, 1] = 1750.0;
                            DWA_RPM_Klass[7, 0] = 1750;
                            DWA_RPM_Klass[7, 1] = 2000.0;
                            DWA_RPM_Klass[8, 0] = 2000;
                            DWA_RPM_Klass[8, 1] = 2250.0;
                            DWA_RPM_Klass[9, 0] = 2250;
                            DWA_RPM_Klass[9, 1] = 2500.0;
                            DWA_RPM_Klass[10, 0] = 2500;
                            DWA_RPM_Klass[10, 1] = 2750.0;
                            DWA_RPM_Klass[11, 0] = 2750;
                            DWA_RPM_Klass[11, 1] = 3000.0;
                            DWA_RPM_Klass[12, 0] = 3000;
                            DWA_RPM_Klass[12, 1] = 3250.0;
                            DWA_RPM_Klass[13, 0] = 3250;
                            DWA_RPM_Klass[13, 1] = 3500.0;
                            DWA_RPM_Klass[14, 0] = 3500;
                            DWA_RPM_Klass[14, 1] = 3750.0;
                            DWA_RPM_Klass[15, 0] = 3750;
                            DWA_RPM_Klass[15, 1] = 4000.0;

                            // Grafics holds, for each class, the lower bound, the upper bound and
                            // the count, in columns 0, 1 and 2.
                            returnObjekt.ServiceClassification.RB90n2.Grafics = new double[16, 3];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[0, 0] = DWA_RPM_Klass[0, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[1, 0] = DWA_RPM_Klass[1, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[2, 0] = DWA_RPM_Klass[2, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[3, 0] = DWA_RPM_Klass[3, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[4, 0] = DWA_RPM_Klass[4, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[5, 0] = DWA_RPM_Klass[5, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[6, 0] = DWA_RPM_Klass[6, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[7, 0] = DWA_RPM_Klass[7, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[8, 0] = DWA_RPM_Klass[8, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[9, 0] = DWA_RPM_Klass[9, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[10, 0] = DWA_RPM_Klass[10, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[11, 0] = DWA_RPM_Klass[11, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[12, 0] = DWA_RPM_Klass[12, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[13, 0] = DWA_RPM_Klass[13, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[14, 0] = DWA_RPM_Klass[14, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[15, 0] = DWA_RPM_Klass[15, 0];

                            returnObjekt.ServiceClassification.RB90n2.Grafics[0, 1] = DWA_RPM_Klass[0, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[1, 1] = DWA_RPM_Klass[1, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[2, 1] = DWA_RPM_Klass[2, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[3, 1] = DWA_RPM_Klass[3, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[4, 1] = DWA_RPM_Klass[4, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[5, 1] = DWA_RPM_Klass[5, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[6, 1] = DWA_RPM_Klass[6, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[7, 1] = DWA_RPM_Klass[7, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[8, 1] = DWA_RPM_Klass[8, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[9, 1] = DWA_RPM_Klass[9, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[10, 1] = DWA_RPM_Klass[10, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[11, 1] = DWA_RPM_Klass[11, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[12, 1] = DWA_RPM_Klass[12, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[13, 1] = DWA_RPM_Klass[13, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[14, 1] = DWA_RPM_Klass[14, 1];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[15, 1] = DWA_RPM_Klass[15, 1];

                            returnObjekt.ServiceClassification.RB90n2.Grafics[0, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[1, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[2, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[3, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[4, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[5, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[6, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[7, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[8, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[9, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[10, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[11, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[12, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[13, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[14, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                            returnObjekt.ServiceClassification.RB90n2.Grafics[15, 2] = returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

                            // The target is 90 % of the total count.
                            double perzentil_prozent = summe * 9.0 / 10.0;
                            int foundResult = 0;
                            double result = 0;
                            double help = 0;
                            double help2 = 0;
                            double perzentil_rest;

                            // Walks the classes until the running total reaches the target.
                            // foundResult is that class, and help2 is the running total just
                            // before it.
                            for (int i = 0; i < 16; i++)
                            {
                                help += (double)returnObjekt.ServiceRuntimeData.RotationClassAtBrakingStart.Values[i, 0];
                                if (help >= perzentil_prozent)
                                {
                                    foundResult = i;
                                    break;
                                }
                                help2 = help;
                            }
                            // p_90 is the share in percent of counts below the found class, and
                            // perzentil_rest is how far that share falls short of 90.
                            double p_90 = (100 * (help2 / (double)summe));
                            perzentil_rest = 90 - p_90;
                            // Result = upper bound of the class before the found one × (1 +
                            // perzentil_rest / 100). Example: a total of 100, with running totals
                            // of 85 before class 8 and 95 after it, gives p_90 = 85, rest = 5, and
                            // 2000 × 0.05 + 2000 = 2100. When class 0 alone reaches the target,
                            // foundResult − 1 is −1, the index throws, and the catch marks RB90n2
                            // invalid.
                            result = DWA_RPM_Klass[foundResult - 1, 1] * (perzentil_rest / 100) + DWA_RPM_Klass[foundResult - 1, 1];

                            returnObjekt.ServiceClassification.RB90n2.Value = result;
                            if (returnObjekt.ServiceClassification.RB90n2.EvaluateState)
                            {
                                // At or above WarningLimit gives Warning.
                                if (returnObjekt.ServiceClassification.RB90n2.Value >= returnObjekt.ServiceClassification.RB90n2.WarningLimit)
                                    returnObjekt.ServiceClassification.RB90n2.ValueState = STATE.Warning;
                                else
                                    returnObjekt.ServiceClassification.RB90n2.ValueState = STATE.OK;
                            }
                            returnObjekt.ServiceClassification.RB90n2.DataIsValid = true;
                        }
                        else
                        {
                            returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                        }
                    }
                    else
                    {
                        returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                    }
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                    returnObjekt.ServiceClassification.RB90n2.DataIsValid = false;
                }
                #endregion

                // Set regardless of how many classification figures succeeded; each figure carries
                // its own DataIsValid.
                returnObjekt.ServiceClassification.DataIsValid = true;
                #endregion

                #region Mapping of Eventmemory
                // Event counts are built only from a valid event memory. Otherwise
                // ServiceReportEventMem is left as the caller supplied it.
                if (dataObject.EventMemoryData.DataIsValid == true)
                {
                    SecurityManager secMan = new SecurityManager();
                    // Each of the eight priorities is counted only if AccessReportingService
                    // grants the matching reporting service, so the counts can differ between
                    // calls with different access.
                    bool access_Prio1 = secMan.AccessReportingService(ALADINReportingService.EventPrio1);
                    bool access_Prio2 = secMan.AccessReportingService(ALADINReportingService.EventPrio2);
                    bool access_Prio3 = secMan.AccessReportingService(ALADINReportingService.EventPrio3);
                    bool access_Prio4 = secMan.AccessReportingService(ALADINReportingService.EventPrio4);
                    bool access_Prio5 = secMan.AccessReportingService(ALADINReportingService.EventPrio5);
                    bool access_Prio6 = secMan.AccessReportingService(ALADINReportingService.EventPrio6);
                    bool access_Prio7 = secMan.AccessReportingService(ALADINReportingService.EventPrio7);
                    bool access_Prio8 = secMan.AccessReportingService(ALADINReportingService.EventPrio8);

                    // uint counters start at zero and are only ever incremented by one per event.
                    uint numEvents = 0;
                    uint numErrors = 0;
                    uint numFails = 0;
                    uint numNotes = 0;
                    uint numEarlyWarnings = 0;

                    // Iterates NumberOfEvents entries of EventList. Priorities 1 and 2 count as
                    // errors, 3 and 4 as faults, 5, 6 and 8 as notes, and 7 as early warnings;
                    // every counted event also adds to numEvents. Any other priority, or one
                    // without access, is not counted at all.
                    for (int i = 0; i < dataObject.EventMemoryData.NumberOfEvents; i++)
                    {
                        if (access_Prio1 && dataObject.EventMemoryData.EventList[i].Priority == 1)
                        {
                            numErrors += 1;
                            numEvents += 1;
                        }
                        if (access_Prio2 && dataObject.EventMemoryData.EventList[i].Priority == 2)
                        {
                            numErrors += 1;
                            numEvents += 1;
                        }
                        if (access_Prio3 && dataObject.EventMemoryData.EventList[i].Priority == 3)
                        {
                            numFails += 1;
                            numEvents += 1;
                        }
                        if (access_Prio4 && dataObject.EventMemoryData.EventList[i].Priority == 4)
                        {
                            numFails += 1;
                            numEvents += 1;
                        }
                        if (access_Prio5 && dataObject.EventMemoryData.EventList[i].Priority == 5)
                        {
                            numNotes += 1;
                            numEvents += 1;
                        }
                        if (access_Prio6 && dataObject.EventMemoryData.EventList[i].Priority == 6)
                        {
                            numNotes += 1;
                            numEvents += 1;
                        }
                        if (access_Prio7 && dataObject.EventMemoryData.EventList[i].Priority == 7)
                        {
                            numEarlyWarnings += 1;
                            numEvents += 1;
                        }
                        if (access_Prio8 && dataObject.EventMemoryData.EventList[i].Priority == 8)
                        {
                            numNotes += 1;
                            numEvents += 1;
                        }
                    }
                    returnObjekt.ServiceReportEventMem.NrOfCurrentEarlyWarnings = numEarlyWarnings;
                    returnObjekt.ServiceReportEventMem.NrOfCurrentErrors = numErrors;
                    returnObjekt.ServiceReportEventMem.NrOfCurrentEvents = numEvents;
                    returnObjekt.ServiceReportEventMem.NrOfCurrentFaults = numFails;
                    returnObjekt.ServiceReportEventMem.NrOfCurrentNotes = numNotes;


                    // Valid is set even when no event passed the access checks, in which case
                    // every count is zero.
                    returnObjekt.ServiceReportEventMem.DataIsValid = true;
                }

                #endregion

                #region Mapping of SP Configuration                

                // SP configuration gets fixed values here; nothing is taken from dataObject, and
                // the block is marked invalid.
                returnObjekt.ServiceReportSPConfiguration.ActiveSP = DIWAServiceReportSPSelectPositions.NotAvailable;
                returnObjekt.ServiceReportSPConfiguration.SPselectGND = 1;
                returnObjekt.ServiceReportSPConfiguration.SPselectOpen = 1;
                returnObjekt.ServiceReportSPConfiguration.SPselectV24 = 1;
                returnObjekt.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.NotAvailable;
                returnObjekt.ServiceReportSPConfiguration.DataIsValid = false;


                #endregion
                // GPS fields are copied one to one only when the file's GPS block is valid;
                // otherwise ServiceReportGPS is left untouched.
                if (dataObject.GPS.DataIsValid == true)
                {
                    returnObjekt.ServiceReportGPS.DataIsValid = dataObject.GPS.DataIsValid;
                    returnObjekt.ServiceReportGPS.Latitude = dataObject.GPS.Latitude;
                    returnObjekt.ServiceReportGPS.Longitude = dataObject.GPS.Longitude;
                    returnObjekt.ServiceReportGPS.DegreeOfLatitude = dataObject.GPS.DegreeOfLatitude;
                    returnObjekt.ServiceReportGPS.MinutesOfLatitude = dataObject.GPS.MinutesOfLatitude;
                    returnObjekt.ServiceReportGPS.SecondsOfLatitude = dataObject.GPS.SecondsOfLatitude;
                    returnObjekt.ServiceReportGPS.DirectionOfLatitude = dataObject.GPS.DirectionOfLatitude;
                    returnObjekt.ServiceReportGPS.DegreeOfLongitude = dataObject.GPS.DegreeOfLongitude;
                    returnObjekt.ServiceReportGPS.MinutesOfLongitude = dataObject.GPS.MinutesOfLongitude;
                    returnObjekt.ServiceReportGPS.SecondsOfLongitude = dataObject.GPS.SecondsOfLongitude;
                    returnObjekt.ServiceReportGPS.DirectionOfLongitude = dataObject.GPS.DirectionOfLongitude;
                    returnObjekt.ServiceReportGPS.GoogleMapsLink = dataObject.GPS.GoogleMapsLink;
                    returnObjekt.ServiceReportGPS.DataIsValid = true;
                }

                #region DetermineVehicleState
                // Maps the adaption analysis status to the report state; any status not listed
                // becomes NotAvailable.
                switch (manAdapInfo.Status)
                {
                    case DIWAAdaptionStatus.Error:
                        returnObjekt.AdaptionState = DIWAServiceReportDataState.Error;
                        break;
                    case DIWAAdaptionStatus.NotAvailable:
                        returnObjekt.AdaptionState = DIWAServiceReportDataState.NotAvailable;
                        break;
                    case DIWAAdaptionStatus.OK:
                        returnObjekt.AdaptionState = DIWAServiceReportDataState.OK;
                        break;
                    case DIWAAdaptionStatus.Warning:
                        returnObjekt.AdaptionState = DIWAServiceReportDataState.Warning;
                        break;
                    default:
                        returnObjekt.AdaptionState = DIWAServiceReportDataState.NotAvailable;
                        break;
                }


                // The event memory state uses the file's own NumberOfErrors and the full
                // EventList, not the access-filtered counts above. Any error gives Warning, which
                // is raised to Error if any event has priority 1. With no errors the state is OK,
                // including when the event memory block is invalid.
                if (dataObject.EventMemoryData.NumberOfErrors > 0)
                {
                    returnObjekt.EventMemState = DIWAServiceReportDataState.Warning;
                    // Scans the whole list via Count(), not NumberOfEvents, and does not stop at
                    // the first priority-1 event.
                    for (int i1 = 0; i1 < dataObject.EventMemoryData.EventList.Count(); i1++)
                    {
                        if (dataObject.EventMemoryData.EventList[i1].Priority == 1)
                        {
                            returnObjekt.EventMemState = DIWAServiceReportDataState.Error;
                        }
                    }
                }
                else
                    returnObjekt.EventMemState = DIWAServiceReportDataState.OK;

                // Collects the states of ten classification figures that have EvaluateState set;
                // SORT is not among them, and figures with evaluation switched off have no effect.
                // Each ValueState is read as it stands. The paths that mark a figure invalid do
                // not reset it, except T100Value's zero-sum path, which sets NotAvailable.
                bool warning = false;
                bool error = false;
                bool notavailable = false;
                // For every figure, Warning, Error and NotAvailable are each tested separately and
                // only ever raise the matching flag. Nothing in this method sets a figure to
                // Error, so that flag depends on states the object already carried.
                if (returnObjekt.ServiceClassification.APPX.ValueState == STATE.Warning && returnObjekt.ServiceClassification.APPX.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.APPX.ValueState == STATE.Error && returnObjekt.ServiceClassification.APPX.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.APPX.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.APPX.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.G4to3.ValueState == STATE.Warning && returnObjekt.ServiceClassification.G4to3.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.G4to3.ValueState == STATE.Error && returnObjekt.ServiceClassification.G4to3.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.G4to3.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.G4to3.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.RB2500.ValueState == STATE.Warning && returnObjekt.ServiceClassification.RB2500.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.RB2500.ValueState == STATE.Error && returnObjekt.ServiceClassification.RB2500.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.RB2500.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.RB2500.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.RB3000.ValueState == STATE.Warning && returnObjekt.ServiceClassification.RB3000.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.RB3000.ValueState == STATE.Error && returnObjekt.ServiceClassification.RB3000.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.RB3000.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.RB3000.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.RB90n2.ValueState == STATE.Warning && returnObjekt.ServiceClassification.RB90n2.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.RB90n2.ValueState == STATE.Error && returnObjekt.ServiceClassification.RB90n2.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.RB90n2.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.RB90n2.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.SpeedProfilRating.ValueState == STATE.Warning && returnObjekt.ServiceClassification.SpeedProfilRating.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.SpeedProfilRating.ValueState == STATE.Error && returnObjekt.ServiceClassification.SpeedProfilRating.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.SpeedProfilRating.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.SpeedProfilRating.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.T100Value.ValueState == STATE.Warning && returnObjekt.ServiceClassification.T100Value.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.T100Value.ValueState == STATE.Error && returnObjekt.ServiceClassification.T100Value.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.T100Value.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.T100Value.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.TretMax.ValueState == STATE.Warning && returnObjekt.ServiceClassification.TretMax.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.TretMax.ValueState == STATE.Error && returnObjekt.ServiceClassification.TretMax.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.TretMax.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.TretMax.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.TsumpMax.ValueState == STATE.Warning && returnObjekt.ServiceClassification.TsumpMax.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.TsumpMax.ValueState == STATE.Error && returnObjekt.ServiceClassification.TsumpMax.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.TsumpMax.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.TsumpMax.EvaluateState) notavailable = true;

                if (returnObjekt.ServiceClassification.TretValue.ValueState == STATE.Warning && returnObjekt.ServiceClassification.TretValue.EvaluateState) warning = true;
                if (returnObjekt.ServiceClassification.TretValue.ValueState == STATE.Error && returnObjekt.ServiceClassification.TretValue.EvaluateState) error = true;
                if (returnObjekt.ServiceClassification.TretValue.ValueState == STATE.NotAvailable && returnObjekt.ServiceClassification.TretValue.EvaluateState) notavailable = true;

                // The order of these assignments sets the precedence: Error over Warning over
                // NotAvailable over OK.
                returnObjekt.SpecificState = DIWAServiceReportDataState.OK;
                if (notavailable) returnObjekt.SpecificState = DIWAServiceReportDataState.NotAvailable;
                if (warning) returnObjekt.SpecificState = DIWAServiceReportDataState.Warning;
                if (error) returnObjekt.SpecificState = DIWAServiceReportDataState.Error;

                // VehicleState is the worst of the adaption, event memory and figure states, using
                // the same precedence.
                if (returnObjekt.AdaptionState == DIWAServiceReportDataState.Error ||
                    returnObjekt.EventMemState == DIWAServiceReportDataState.Error ||
                    returnObjekt.SpecificState == DIWAServiceReportDataState.Error)
                {
                    returnObjekt.VehicleState = DIWAServiceReportDataState.Error;
                }
                else if (returnObjekt.AdaptionState == DIWAServiceReportDataState.Warning ||
                         returnObjekt.EventMemState == DIWAServiceReportDataState.Warning ||
                         returnObjekt.SpecificState == DIWAServiceReportDataState.Warning)
                {
                    returnObjekt.VehicleState = DIWAServiceReportDataState.Warning;
                }
                else if (returnObjekt.AdaptionState == DIWAServiceReportDataState.NotAvailable ||
                         returnObjekt.EventMemState == DIWAServiceReportDataState.NotAvailable ||
                         returnObjekt.SpecificState == DIWAServiceReportDataState.NotAvailable)
                {
                    returnObjekt.VehicleState = DIWAServiceReportDataState.NotAvailable;
                }
                else returnObjekt.VehicleState = DIWAServiceReportDataState.OK;



                #endregion


                // The report is marked valid before the security step. CheckSecurity receives the
                // whole object, and its return value becomes the method's result.
                returnObjekt.DataIsValid = true;

                returnObjekt = CheckSecurity(returnObjekt);

                return returnObjekt;
            }
            catch (Exception ex)
            {
                // Any exception reaching this point discards the partly filled report. A new
                // DIWAServiceReportData with only DataIsValid = false is returned, not the
                // caller's object.
                objLogger.Log(ex);

                returnObjekt = new DIWAServiceReportData() { DataIsValid = false };
                return returnObjekt;
            }
        }
    }
}
