/*
 * Builds the service report for one UDS DIWA6 ECU file in a single long method. It copies the
 * file's identity data, adaption results and E300 key figures into a DIWAServiceReportData, and
 * picks the runtime histograms it needs by field ID. From those it derives classification figures:
 * maximum temperatures, temperature shares, oil index, braking counts, SORT drive cycle, speed
 * profile, pedal, topography, LOR and pressure reduction. Each figure is computed in its own try
 * block, and later figures read results that earlier ones stored on the report, so the order of
 * the blocks matters. At the end the per-figure states, the adaption status and the event memory
 * are combined into one vehicle state.
 */
using System;
using System.Linq;

using VALLAREX.DiagnosticLayer.ECUFile;

using VALLAREX.DiagnosticLayer.RuntimeData;


using VALLAREX.DiagnosticLayer.AdaptionData;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
  /// <summary>
  /// Manager for Service Report
  /// </summary>
  public partial class ServiceReportManager : BaseClass
  {
    /// <summary>
    /// Get ServiceReportData
    /// </summary>
    /// <param name="dataObject">ECU-File</param>
    /// <returns>ServiceReport-Data</returns>
    public DIWAServiceReportData GetServiceReportData(UDS_DIWA6_ECUFile dataObject)
    {
      // The report object is filled step by step and returned only if the whole method succeeds.
      // When an exception escapes the inner try blocks, the catch at the end returns a fresh,
      // invalid report in its place.
      DIWAServiceReportData instance = new DIWAServiceReportData();

      // This try covers everything outside the inner try blocks. That includes the header copy,
      // the runtime field switch and the final state evaluation. Any exception there, for example
      // a null somewhere in the identification chain, skips every remaining step and the partly
      // filled report is thrown away.
      try
      {
          // Keeps a reference to the source file object on the report alongside the values
          // extracted from it.
          instance.OriginalDataObject = dataObject;

          // The runtime manager converts each matched raw histogram field into the form the report
          // stores, inside the ID switch further down.
          RuntimeDataManager mgrRuntime = new RuntimeDataManager();

          // The key figures are computed once. The key-data block reads them, and the SORT
          // classification reads them again directly rather than from the copied report fields.
          KeyFigureManager mgrKeyfigure = new KeyFigureManager();
          // The resulting E300 key data carries its own DataIsValid flag. That flag decides
          // whether any key figure reaches the report.
          DIWAKeyFigues diwaKeyfigure = mgrKeyfigure.GetDIWAKeyFigures(dataObject);

          // The adaption analysis is the source of both the optional adaption data on the report
          // and the AdaptionState that feeds the final vehicle state.
          DIWAAdaptionManager mgrAdaption = new DIWAAdaptionManager();
          // The analysis runs on the adaption data of the file whether or not that data is valid.
          // Its Status is mapped to AdaptionState near the end, independently of the validity
          // check in the adaption region.
          DIWAAdaptionAnalysis adaptionResult = mgrAdaption.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);



          #region ECU-File General Infos

          // Plain file metadata is copied without transformation or checks. Missing values arrive
          // on the report exactly as the file object holds them.
          instance.DateTime = dataObject.DateTime;
          instance.FilenameECUFile = dataObject.BasicFilename;
          instance.FullFilenameECUFile = dataObject.FullPath;
          instance.PathECUFile = dataObject.BasicPath;
          instance.ProjektTyp = dataObject.ProjectTyp;
          instance.User = dataObject.User;
          instance.Version = dataObject.ToolVersion;
          instance.Software = dataObject.Software;
          // Software and dataset identifiers are taken over as they stand from the file object.
          instance.Dataset = dataObject.Dataset;

          // The serial number is read through several nested objects. A null anywhere on this path
          // throws, and the outer catch then replaces the whole report with an empty invalid one.
          instance.SerialNumber = dataObject.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.Value;
                    
          #endregion


          #region Adaption

          /// ############################################################
          /// Adaption
          /// ############################################################
          if (dataObject.AdaptionData.DataIsValid && adaptionResult.DataIsValid)
          {
            // Transformed adaption data is attached only when both the raw adaption data and its
            // analysis are valid. Otherwise AdaptionData keeps whatever the new report object
            // starts with.
            instance.AdaptionData = TransmformAdaptionData(adaptionResult);
          }

          #endregion


          #region Key Data E300

          // The E300 key figures are copied only as a block. If the key data is invalid, none of
          // them is set and ServiceReportKeyData is only flagged invalid. RB2500, G4to3 and LOR
          // test that flag before they read these figures, and TRET tests the total mileage copied
          // here.
          if (diwaKeyfigure.E300keyData.DataIsValid)
          {
            // Only the formatted text of the header version is stored, not the value object
            // itself.
            instance.ServiceReportKeyData.RuntimeVersion = diwaKeyfigure.E300keyData.HeaderParameterVersionTyp.FormatedValue;
            // Average speeds with and without stops and the SORT-specific average speed are passed
            // through unchanged. The SORT step later reads its own copy from the key figures, not
            // this field.
            instance.ServiceReportKeyData.AverageSpeedWithoutStops = diwaKeyfigure.E300keyData.AverageSpeedWithoutStops;
            instance.ServiceReportKeyData.AverageSpeedWithStops = diwaKeyfigure.E300keyData.AverageSpeedWithStops;
            instance.ServiceReportKeyData.AverageSpeedSORT = diwaKeyfigure.E300keyData.AverageSpeedSORT;
            // The average retarder and transmission oil temperatures copied here are read again,
            // as scaled values, by the oil index calculation.
            instance.ServiceReportKeyData.AverageTemperatureRetOil = diwaKeyfigure.E300keyData.AverageTemperatureRetOil;
            instance.ServiceReportKeyData.AverageTemperatureTrmsOil = diwaKeyfigure.E300keyData.AverageTemperatureTransOil;
            // The blocked brake point key figure is stored under the report field Festbremspunkt.
            instance.ServiceReportKeyData.Festbremspunkt = diwaKeyfigure.E300keyData.BlockedBrakePoint;
            instance.ServiceReportKeyData.NumOfBrakingsPerKm = diwaKeyfigure.E300keyData.NumOfBrakingsPerKm;
            instance.ServiceReportKeyData.NumOfGearShiftsPerHour = diwaKeyfigure.E300keyData.NumOfGearShiftsPerHour;
            instance.ServiceReportKeyData.NumOfShiftingsPerKm = diwaKeyfigure.E300keyData.NumOfShiftingsPerKm;
            // Stops per km is one of the three SORT inputs, but the SORT step takes it directly
            // from the key figures.
            instance.ServiceReportKeyData.NumOfStopsPerKm = diwaKeyfigure.E300keyData.NumOfStopsPerKm;
            // The per-gear drive time shares for gears 3 and 4 are the inputs of the G4to3 ratio
            // further down.
            instance.ServiceReportKeyData.PartOfDriveTime1Gear_pm = diwaKeyfigure.E300keyData.PartOfDriveTime1Gear;
            instance.ServiceReportKeyData.PartOfDriveTime2Gear_pm = diwaKeyfigure.E300keyData.PartOfDriveTime2Gear;
            instance.ServiceReportKeyData.PartOfDriveTime3Gear_pm = diwaKeyfigure.E300keyData.PartOfDriveTime3Gear;
            instance.ServiceReportKeyData.PartOfDriveTime4Gear_pm = diwaKeyfigure.E300keyData.PartOfDriveTime4Gear;
            instance.ServiceReportKeyData.PartOfRetarderBraking_pm = diwaKeyfigure.E300keyData.PartOfRetarderBraking;
            // The drive-to-standstill ratio becomes the drive-time input of the SORT
            // classification, which subtracts it from 100.
            instance.ServiceReportKeyData.RatioDriveToStandstillTime = diwaKeyfigure.E300keyData.RatioDriveToStandstillTime;
            // Total mileage is needed by TRET (scaled value), by RB2500 and RB3000 (raw value) and
            // by the validity gate of LOR. Total time is compared with the retarder histogram
            // total in TRET.
            instance.ServiceReportKeyData.TotalMileage = diwaKeyfigure.E300keyData.TotalMileage;
            instance.ServiceReportKeyData.TotalTime = diwaKeyfigure.E300keyData.TotalTime;

            // Mileage per gear is read by the LOR calculation, which uses the third-gear mileage
            // as reference and scales the other gears by it.
            instance.ServiceReportKeyData.Mileage1Gear_km = diwaKeyfigure.E300keyData.Mileage1Gear;
            instance.ServiceReportKeyData.Mileage2Gear_km = diwaKeyfigure.E300keyData.Mileage2Gear;
            instance.ServiceReportKeyData.Mileage3Gear_km = diwaKeyfigure.E300keyData.Mileage3Gear;
            instance.ServiceReportKeyData.Mileage4Gear_km = diwaKeyfigure.E300keyData.Mileage4Gear;

            // The ratios of brake, cruise and load time to drive time are passed through unchanged
            // for display.
            instance.ServiceReportKeyData.RatioBrakeTimeToDriveTime_pm = diwaKeyfigure.E300keyData.RatioBrakeTimeToDriveTime;
            instance.ServiceReportKeyData.RatioCruiseTimeToDriveTime_pm = diwaKeyfigure.E300keyData.RatioCruiseTimeToDriveTime;
            instance.ServiceReportKeyData.RatioLoadTimeToDriveTime_pm = diwaKeyfigure.E300keyData.RatioLoadTimeToDriveTime;
            instance.ServiceReportKeyData.PartOfRetarderBraking_pm = diwaKeyfigure.E300keyData.PartOfRetarderBraking;

            // The gear shift counts, total and per adjacent gear pair, are passed through
            // unchanged.
            instance.ServiceReportKeyData.NumOfGearShifts = diwaKeyfigure.E300keyData.NumOfGearShifts;
            instance.ServiceReportKeyData.NumOfGearShifts1_2 = diwaKeyfigure.E300keyData.NumOfGearShifts1_2;
            instance.ServiceReportKeyData.NumOfGearShifts2_3 = diwaKeyfigure.E300keyData.NumOfGearShifts2_3;
            instance.ServiceReportKeyData.NumOfGearShifts3_4 = diwaKeyfigure.E300keyData.NumOfGearShifts3_4;


            #region Total Fuel Consumption

            // The fuel figure starts from the total fuel consumption key figure. The steps below
            // then give it its own unit, a recalculated value and a new text.
            instance.ServiceReportKeyData.FuelConsumptiomPer_100km = diwaKeyfigure.E300keyData.TotalFuelConsumption;
            // The unit text is set before the calculation, so it is in place even when the
            // calculation below fails.
            instance.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit = "l/100km";

            try
            {
              // Raw fuel is divided by 10 and by the raw total mileage, then multiplied by 100.
              // Example: raw fuel 3000 and raw mileage 1000 give 100 * (300 / 1000) = 30.0.
              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 100.0 * (diwaKeyfigure.E300keyData.TotalFuelConsumption.RawValue / 10.0/ diwaKeyfigure.E300keyData.TotalMileage.RawValue);
              // The scaled value is set equal to the raw result, so no further scaling applies to
              // this figure when it is displayed.
              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = instance.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
              // N1 formats with one decimal place in the current culture. The example result 30
              // becomes "30.0" or "30,0" depending on that culture.
              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = instance.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");

            }
            catch (Exception ex)
            {
              // On any exception the fuel figure falls back to zero with the text "0". The rest of
              // the key data is still marked valid below.
              objLogger.Log(ex);

              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 0.0;
              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = 0.0;

              instance.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
            }
   

            #endregion


            // The tire radius and axis correction header values are copied as value objects and
            // not used by any calculation in this method.
            instance.ServiceReportKeyData.DynamicTireRadius = diwaKeyfigure.E300keyData.HeaderParameterDynamicTireRadius;
            instance.ServiceReportKeyData.AxisCorrectionValue = diwaKeyfigure.E300keyData.HeaderParameterAxisCorrectionValue;


            // This flag is set only after every key figure, including the recalculated fuel
            // figure, has been assigned.
            instance.ServiceReportKeyData.DataIsValid = true;
          }
          else
          {
            // With invalid key data every later step that checks ServiceReportKeyData.DataIsValid
            // marks its own figure invalid.
            instance.ServiceReportKeyData.DataIsValid = false;
          }

          #endregion


          #region RuntimeData

          // These four locals hold fields whose IDs compete for the same report slot. The choice
          // between them is made after the loop, so the result does not depend on the order in
          // which fields are enumerated.
          RuntimeDataField runtimeFieldTempRecStart = null, runtimeFieldTempConfig = null, runtimeFieldTimeSlicPedP = null, runtimeFieldTimeSlicDrivePedP = null;


          // Each runtime field is matched by its numeric ID, and fields with unlisted IDs are
          // ignored. Where two IDs write the same report property (16 and 22, 17 and 39, 18 and
          // 40, 19 and 41, 35 and 37, 503 and 504), the one enumerated later overwrites the
          // earlier one.
          foreach (RuntimeDataField field in dataObject.RuntimeData.DataFields.Values)
          {

            // Every matched field passes through RuntimeUpdateForReport, and the object it returns
            // is what the report or the local stores.
            switch (field.ID)
            {
              case 82: //Zeitscheiben_Bremspedal_Stellungen
                // Field 82 fills the brake pedal position histogram, which is stored for display
                // only and not used by any classification below.
                instance.ServiceRuntimeData.TimeSlicesBrakePedalPositions = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 50: //Haeufigkeiten_Retarderbremsung_M2-N2
                // Field 50 is stored for display and is not read again in this method.
                instance.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 7: //Anzahl_Fahrten_Stillstand
                // Field 7 holds the drive and standstill classes, stored for display.
                instance.ServiceRuntimeData.DriveAndStandstillClasses = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 4: //Zykl_Rekap_Dauer_Haltepunkt_Fahrstreckenklasse
                instance.ServiceRuntimeData.FrequencyStoptimesInDriveSections = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 5: //Zykl_Rekap_Dauer_Haltepunkt_Auslauf
                instance.ServiceRuntimeData.FrequencyStoptimesInRunOut = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 16: //Zeitscheiben_M1-n1-Klasse_1
                // IDs 16 to 19 fill the four per-gear M1n1 histograms that the LOR calculation
                // reads as 16 by 16 grids. IDs 22, 39, 40 and 41 write the same four properties.
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 17: //Zeitscheiben_M1-n1-Klasse_2
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 18: //Zeitscheiben_M1-n1-Klasse_3
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 19: //Zeitscheiben_M1-n1-Klasse_4
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 22: //Zeitscheiben_M1-n1-NB_Klasse_1
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 39: //Zeitscheiben_M1-n1-NB_Klasse_2
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 40: //Zeitscheiben_M1-n1-NB_Klasse_3
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 41: //Zeitscheiben_M1-n1-NB_Klasse_4
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 35: //Zeitscheiben_Schaltung_FFR_Dauerbetrieb
                // IDs 35 and 37 both feed SpeedProfil, the source of the speed profile rating.
                instance.ServiceRuntimeData.SpeedProfil = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 37: //Zeitscheiben_Schaltung_FFR_Dauerbetrieb_Brems
                instance.ServiceRuntimeData.SpeedProfil = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 48: //Zeitscheiben_Drehzahlklasse_am_Bremsbeginn
                // Field 48 is the braking-start histogram used by RB2500 and RB3000 and by the
                // RB90n2 distribution.
                instance.ServiceRuntimeData.RotationClassAtBrakingStart = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 49: //Haeufigkeiten_Retarderbremsung_bei_N2max_x_25
                // Field 49 serves as the validity gate for RB90n2. The counts used there come from
                // field 48.
                instance.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 64: //Zeitscheibenklasse_Sumpftemperatur
                // Fields 64 and 65 feed the maximum sump and retarder temperatures, T100 and TRET,
                // and through them the oil index.
                instance.ServiceRuntimeData.TemperatureClassTransmissionOil = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 65: //Zeitscheibenklasse_Retardertemperatur
                instance.ServiceRuntimeData.TemperatureClassRetarderOil = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 71: //Zeitscheibenklasse_Temperatur_Getriebe_Elektronikbox
                // Field 71 is the ECU temperature histogram behind TEcuMax. It must hold exactly
                // 40 elements to be evaluated.
                instance.ServiceRuntimeData.TemperatureClassECU = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 80: //Zeitscheiben_Stellung_Fahrschalter
                // Gear range selector and hand lever histograms are stored for display only.
                instance.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 81: //Zeitscheiben_Fahrpedal_Stellungen
                // Field 81 is held back. It becomes the drive pedal histogram only if field 501 is
                // absent.
                runtimeFieldTimeSlicDrivePedP = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 85: //Zeitscheiben_Handschalthebel_Stellungen
                instance.ServiceRuntimeData.TimeSlicesHandLeaverPosition = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 128:
                // Field 128 is the 38-class histogram behind all four topography figures.
                instance.ServiceRuntimeData.FrequencyInN2classInTopographie = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 501:
                // Field 501 takes precedence over field 81 for the drive pedal histogram that APPX
                // reads.
                runtimeFieldTimeSlicPedP = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 162:
                // Fields 162 and 164 carry the reason counters that are stored for display.
                instance.ServiceRuntimeData.ReasonsNoRetarder = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 164:
                instance.ServiceRuntimeData.ReasonsNoANS = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 113: //Zeitscheiben_Sollwert_10_Zyklen
                // Field 113 is the fallback for TimeSlicesSPConfig when field 500 is present but
                // invalid.
                runtimeFieldTempRecStart = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 500:
                // Field 500 is the preferred source for TimeSlicesSPConfig.
                runtimeFieldTempConfig = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 503:
                // IDs 503 and 504 both write TorquesAndSpeeds, so whichever is enumerated later is
                // kept.
                instance.ServiceRuntimeData.TorquesAndSpeeds = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 504:
                instance.ServiceRuntimeData.TorquesAndSpeeds = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 192:
                // Fields 192, 193, 194 and 196 fill the pressure reduction histograms for gears 2,
                // 3, 4 and 1, used in the pressure reduction share.
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2 = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 193:
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear3 = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 194:
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear4 = mgrRuntime.RuntimeUpdateForReport(field);
                break;
              case 196:
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear1 = mgrRuntime.RuntimeUpdateForReport(field);
                break;
            }

          }


          //////////////////////////////////////////////
          ///Set TimesSlicesPedal
          
          if (runtimeFieldTempConfig != null)
          {
            // Selection order is field 500 if valid, else field 113 if valid. When field 500 is
            // missing entirely, field 113 is not considered at all.
            if (runtimeFieldTempConfig.DataIsValid)
            {
              instance.ServiceRuntimeData.TimeSlicesSPConfig = runtimeFieldTempConfig;
            }
            else if (runtimeFieldTempRecStart != null)
            {
              if (runtimeFieldTempRecStart.DataIsValid)
              {
                instance.ServiceRuntimeData.TimeSlicesSPConfig = runtimeFieldTempRecStart;
              }

            }
            
            // The flag is set on TimeSlicesSPConfig as it stands after the choice above.
            instance.ServiceRuntimeData.TimeSlicesSPConfig.DataIsValid = true;
          }
         
          if (runtimeFieldTimeSlicPedP != null)
          {
            // The chosen pedal histogram is forced valid whatever its own flag said. The APPX step
            // tests this flag before reading the histogram.
            instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition = runtimeFieldTimeSlicPedP;
            instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
          }
          else if (runtimeFieldTimeSlicDrivePedP != null)
          {
            // Field 81 is used only when no field 501 was seen in the loop, and it is likewise
            // forced valid.
            instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition = runtimeFieldTimeSlicDrivePedP;
            instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
          }


          ///////////////////////////////////////////////

          instance.ServiceRuntimeData.DataIsValid = true;

          #endregion


          #region Classification

          // Temperature OilSump, Max ECU
          try
          {
            // TEcuMax is evaluated only from a valid ECU temperature histogram. Every failure path
            // below resets it to 0 and marks it invalid.
            if (instance.ServiceRuntimeData.TemperatureClassECU.DataIsValid)
            {
              double tmp = 0.0;

              // Length counts all elements of the two-dimensional array, so the check accepts a 40
              // by 1 histogram. Any other size marks TEcuMax invalid.
              int i = instance.ServiceRuntimeData.TemperatureClassECU.Values.Length;

              // ECU
              if (i == 40)
              {
                // Scanning upward, every class with a count of at least 10 overwrites tmp, so the
                // highest such class wins and tmp = -40 + 5 * k. Example: if class 25 is the
                // highest qualifying class, tmp = -40 + 125 = 85 °C. With no qualifying class, tmp
                // stays 0.0.
                for (int k = 0; k < 40; k++)
                {
                  if (instance.ServiceRuntimeData.TemperatureClassECU.Values[k, 0] >= 10)
                    tmp = -40 + (5 * k);
                }

                instance.ServiceClassification.TEcuMax.Value = tmp;
                instance.ServiceClassification.TEcuMax.Unit = "°C";

                #region Warning / Error / OK Evaluation

                // The state is set only when EvaluateState is on; otherwise ValueState keeps its
                // previous value. Reaching the warning limit exactly already counts as a warning.
                if (instance.ServiceClassification.TEcuMax.EvaluateState)
                {
                  if (instance.ServiceClassification.TEcuMax.Value >= instance.ServiceClassification.TEcuMax.WarningLimit)
                    instance.ServiceClassification.TEcuMax.ValueState = STATE.Warning;
                  else
                    instance.ServiceClassification.TEcuMax.ValueState = STATE.OK;
                }

                #endregion


                instance.ServiceClassification.TEcuMax.DataIsValid = true;
              }
              else
              {
                instance.ServiceClassification.TEcuMax.Value = 0.0;

                instance.ServiceClassification.TEcuMax.DataIsValid = false;
              }

            }
            else
            {
              instance.ServiceClassification.TEcuMax.Value = 0.0;

              instance.ServiceClassification.TEcuMax.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            // Any exception, such as a null Values array, resets the value and marks it invalid.
            // The remaining figures are still computed.
            instance.ServiceClassification.TEcuMax.Value = 0.0;

            instance.ServiceClassification.TEcuMax.DataIsValid = false;
          }


          // Temperature Oil Sump, Max
          try
          {
            // The maximum sump temperature stays 0.0 unless some class reaches a count of 10.
            double value = 0.0;
            // A null or invalid histogram skips the whole block. Unlike the ECU case, TsumpMax is
            // then left unchanged rather than reset.
            if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values != null && instance.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
            {

              // The 40 checks run from class 0 to 39, so the last class with a count of at least
              // 10 sets the result, which is 5 times the class index. Example: if class 22 is the
              // highest qualifying class, the value is 110.0. A histogram with fewer than 40 rows
              // throws and ends in the catch.
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[0, 0] >= 10)
                value = 0.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0] >= 10)
                value = 5.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0] >= 10)
                value = 10.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0] >= 10)
                value = 15.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0] >= 10)
                value = 20.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0] >= 10)
                value = 25.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0] >= 10)
                value = 30.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0] >= 10)
                value = 35.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0] >= 10)
                value = 40.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0] >= 10)
                value = 45.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0] >= 10)
                value = 50.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0] >= 10)
                value = 55.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0] >= 10)
                value = 60.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0] >= 10)
                value = 65.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0] >= 10)
                value = 70.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0] >= 10)
                value = 75.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0] >= 10)
                value = 80.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0] >= 10)
                value = 85.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0] >= 10)
                value = 90.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0] >= 10)
                value = 95.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0] >= 10)
                value = 100.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[21, 0] >= 10)
                value = 105.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[22, 0] >= 10)
                value = 110.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[23, 0] >= 10)
                value = 115.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[24, 0] >= 10)
                value = 120.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[25, 0] >= 10)
                value = 125.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[26, 0] >= 10)
                value = 130.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[27, 0] >= 10)
                value = 135.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0] >= 10)
                value = 140.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] >= 10)
                value = 145.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] >= 10)
                value = 150.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] >= 10)
                value = 155.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] >= 10)
                value = 160.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] >= 10)
                value = 165.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] >= 10)
                value = 170.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] >= 10)
                value = 175.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] >= 10)
                value = 180.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] >= 10)
                value = 185.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] >= 10)
                value = 190.0;
              if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39, 0] >= 10)
                value = 195.0;

              instance.ServiceClassification.TsumpMax.Value = value;
              instance.ServiceClassification.TsumpMax.Unit = "°C";
              #region Warning / Error / OK Evaluation

              // The warning rule matches the ECU figure: with EvaluateState on, a value at or
              // above the warning limit gives Warning, otherwise OK.
              if (instance.ServiceClassification.TsumpMax.EvaluateState)
              {
                if (instance.ServiceClassification.TsumpMax.Value >= instance.ServiceClassification.TsumpMax.WarningLimit)
                  instance.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.TsumpMax.ValueState = STATE.OK;
              }

              #endregion

              instance.ServiceClassification.TsumpMax.DataIsValid = true;
            }

          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.TsumpMax.Value = 0.0;

            instance.ServiceClassification.TsumpMax.DataIsValid = false;
          }

          // Temperature Retarder, Max
          try
          {
            // The maximum retarder temperature follows the same pattern over 20 classes, with
            // value 80 + 10 * index for the highest class counting at least 10.
            double value = 0.0;

            // A null or invalid retarder histogram leaves TretMax unchanged, exactly as for the
            // sump figure.
            if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null && instance.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid)
            {
              // Example: if class 7 is the highest class with a count of at least 10, the value is
              // 150.0. If no class qualifies, the value stays 0.0 even though 0 lies below the
              // lowest class value of 80.
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[0, 0] >= 10)
                value = 80.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[1, 0] >= 10)
                value = 90.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[2, 0] >= 10)
                value = 100.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[3, 0] >= 10)
                value = 110.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[4, 0] >= 10)
                value = 120.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[5, 0] >= 10)
                value = 130.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[6, 0] >= 10)
                value = 140.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[7, 0] >= 10)
                value = 150.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[8, 0] >= 10)
                value = 160.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[9, 0] >= 10)
                value = 170.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] >= 10)
                value = 180.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] >= 10)
                value = 190.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] >= 10)
                value = 200.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] >= 10)
                value = 210.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] >= 10)
                value = 220.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] >= 10)
                value = 230.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] >= 10)
                value = 240.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] >= 10)
                value = 250.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] >= 10)
                value = 260.0;
              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0] >= 10)
                value = 270.0;

              instance.ServiceClassification.TretMax.Value = value;
              instance.ServiceClassification.TretMax.Unit = "°C";
              #region Warning / Error / OK Evaluation

              // Same warning rule as for the other temperature maxima: reaching the limit counts
              // as a warning.
              if (instance.ServiceClassification.TretMax.EvaluateState)
              {
                if (instance.ServiceClassification.TretMax.Value >= instance.ServiceClassification.TretMax.WarningLimit)
                  instance.ServiceClassification.TretMax.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.TretMax.ValueState = STATE.OK;
              }

              #endregion


              instance.ServiceClassification.TretMax.DataIsValid = true;
            }

          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.TretMax.Value = 0.0;

            instance.ServiceClassification.TretMax.DataIsValid = false;
          }

          // T100

          try
          {
            // T100 checks only the validity flag. A null Values array throws and lands in the
            // catch, which marks the figure invalid.
            if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
            {
              // sum covers classes 1 to 38, so classes 0 and 39 are left out of the denominator.
              double sum = 0.0;
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[21, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[22, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[23, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[24, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[25, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[26, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[27, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0];
              sum += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0];

              // sumx covers classes 1 to 20, a subset of the classes in sum, so the resulting
              // share lies between 0 and 100.
              double sumx = 0.0;
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19, 0];
              sumx += instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20, 0];


              // A zero sum means no usable data. The figure is then marked invalid and
              // NotAvailable instead of dividing by zero.
              if (sum > 0.0)
              {
                // Example: sum = 1000 and sumx = 250 give 100 * 250 / 1000 = 25.
                instance.ServiceClassification.T100Value.Value = 100.0 * sumx / sum;

                #region Warning / Error / OK Evaluation

                // With EvaluateState on, a share at or above the warning limit gives Warning; the
                // jump check below can still raise an OK result to Warning.
                if (instance.ServiceClassification.T100Value.EvaluateState)
                {
                  if (instance.ServiceClassification.T100Value.Value >= instance.ServiceClassification.T100Value.WarningLimit)
                    instance.ServiceClassification.T100Value.ValueState = STATE.Warning;
                  else
                    instance.ServiceClassification.T100Value.ValueState = STATE.OK;
                }

                #endregion

                //checkTemperaturJump
                if (instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] &&
                    instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39, 0])
                {
                  // The jump check passes only if each of classes 29 to 39 exceeds its predecessor
                  // by at most TempVariationAllowed, and all eleven comparisons must hold.
                  // Example: if TempVariationAllowed were 5, counts of 12 and then 20 in
                  // consecutive classes would fail.
                  instance.ServiceClassification.T100Value.TJumpDetected = false;
                }
                else
                {
                  // A detected jump forces Warning even when EvaluateState is off or the limit
                  // check gave OK.
                  instance.ServiceClassification.T100Value.TJumpDetected = true;
                  instance.ServiceClassification.T100Value.ValueState = STATE.Warning;
                }

                // The value is flagged valid whether or not a jump was found. The jump only
                // affects TJumpDetected and the state.
                instance.ServiceClassification.T100Value.DataIsValid = true;
              }
              else
              {
                instance.ServiceClassification.T100Value.DataIsValid = false;
                // NotAvailable on a zero sum is set directly, without regard to EvaluateState.
                instance.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
              }

            }
            else
            {
              // An invalid histogram marks T100 invalid but leaves its value and state untouched.
              instance.ServiceClassification.T100Value.DataIsValid = false;
            }



          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.T100Value.DataIsValid = false;
          }

          // TRET
          try
          {
            // Only a null retarder histogram is rejected here. Its validity flag is tested later,
            // and only by the oil index.
            if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null)
            {
              double sum = 0.0;
              // There is one divisor per retarder temperature class, falling from 80704 for class
              // 0 to 1 for classes 15 to 19. These divisors are used only in the weighted sum
              // below.
              double[] hysteresefaktoren = new double[20];
              hysteresefaktoren[0] = 80704;
              hysteresefaktoren[1] = 29381;
              hysteresefaktoren[2] = 11300;
              hysteresefaktoren[3] = 4571;
              hysteresefaktoren[4] = 1938;
              hysteresefaktoren[5] = 857;
              hysteresefaktoren[6] = 395;
              hysteresefaktoren[7] = 189;
              hysteresefaktoren[8] = 93;
              hysteresefaktoren[9] = 48;
              hysteresefaktoren[10] = 25;
              hysteresefaktoren[11] = 14;
              hysteresefaktoren[12] = 8;
              hysteresefaktoren[13] = 4;
              hysteresefaktoren[14] = 2;
              hysteresefaktoren[15] = 1;
              hysteresefaktoren[16] = 1;
              hysteresefaktoren[17] = 1;
              hysteresefaktoren[18] = 1;
              hysteresefaktoren[19] = 1;


              if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null)
              {
                for (int i = 0; i < 20; i++)
                {
                  // Each class count is divided by 36000 times its factor, so lower classes weigh
                  // far less than upper ones. Example: a count of 36000 in class 15 adds 36000 /
                  // (36000 * 1) = 1, while the same count in class 0 adds only 1 / 80704.
                  sum += (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i, 0] / (36000 * hysteresefaktoren[i]));
                }

                // Without a positive scaled total mileage the figure is marked invalid, which also
                // keeps the division below from dividing by zero.
                if (instance.ServiceReportKeyData.TotalMileage.ScaledValue > 0.0)
                {
                  // A timefactor of 1.0 means the histogram is taken to cover the whole recorded
                  // time.
                  double timefactor = 1.0;


                  // rawsum is the histogram total as returned by
                  // ServiceReportCalculator.GetRawSum. It is compared with the raw total time to
                  // scale the mileage.
                  long rawsum = ServiceReportCalculator.GetRawSum(instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values);
                  if (rawsum < instance.ServiceReportKeyData.TotalTime.RawValue)
                  {
                    // Messung ausgesetzt (z.B. Software Chaneg), wir ahben HLDA-Betriebszeit
                    if (instance.ServiceReportKeyData.TotalTime.RawValue != 0.0)
                    {
                      // When the histogram covers less than the total time, the mileage is scaled
                      // down by the ratio of the two. Example: rawsum 8000 and total time 10000
                      // give a timefactor of 0.8.
                      timefactor = rawsum / instance.ServiceReportKeyData.TotalTime.RawValue;
                    }
                  }
                  else
                  {
                    timefactor = 1.0;
                  }

                  // Example: weighted sum 0.5, scaled mileage 60000 and timefactor 1.0 give 120000
                  // * 0.5 / 60000 = 1.0. With a timefactor of 0.8 the same inputs give 1.25.
                  sum = (120000.0 * sum) / (instance.ServiceReportKeyData.TotalMileage.ScaledValue * timefactor);

                  instance.ServiceClassification.TretValue.Value = sum;

                  #region Warning / Error / OK Evaluation

                  // With EvaluateState on, a value at or above the warning limit gives Warning.
                  if (instance.ServiceClassification.TretValue.EvaluateState)
                  {
                    if (instance.ServiceClassification.TretValue.Value >= instance.ServiceClassification.TretValue.WarningLimit)
                      instance.ServiceClassification.TretValue.ValueState = STATE.Warning;
                    else
                      instance.ServiceClassification.TretValue.ValueState = STATE.OK;
                  }

                  #endregion

                  //checkTemperaturJump
                  if (instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] &&
                      instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18, 0] + TempVariationAllowed >= instance.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19, 0])
                  {
                    // This jump check mirrors the one in T100 over retarder classes 10 to 19. A
                    // failed comparison sets TJumpDetected and forces Warning regardless of
                    // EvaluateState.
                    instance.ServiceClassification.TretValue.TJumpDetected = false;
                  }
                  else
                  {
                    instance.ServiceClassification.TretValue.TJumpDetected = true;
                    instance.ServiceClassification.TretValue.ValueState = STATE.Warning;
                  }

                  instance.ServiceClassification.TretValue.DataIsValid = true;
                }
                else
                {
                  instance.ServiceClassification.TretValue.DataIsValid = false;
                }
              }
              else
              {
                instance.ServiceClassification.TretValue.DataIsValid = false;
              }

            }
            else
            {
              instance.ServiceClassification.TretValue.DataIsValid = false;
            }

          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            // An exception clears the value to 0 and marks TRET invalid, which in turn makes the
            // oil index NotAvailable.
            instance.ServiceClassification.TretValue.Value = 0.0;

            instance.ServiceClassification.TretValue.DataIsValid = false;
          }





          //########################################################################


          // Oil-Index
          if (instance.ServiceClassification.T100Value.DataIsValid &&
              instance.ServiceClassification.TretValue.DataIsValid &&
              instance.ServiceRuntimeData.TemperatureClassRetarderOil.DataIsValid &&
              instance.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid)
          {
            // The four inputs are the scaled average transmission and retarder oil temperatures
            // from the key data and the T100 and TRET values computed above. This block must
            // therefore run after those two.
            double _TROil_ave = instance.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue;
            double _RetOil_ave = instance.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue;
            double _T100Value = instance.ServiceClassification.T100Value.Value;
            double _TRetValue = instance.ServiceClassification.TretValue.Value;


            ClassificationValue oilIdx = instance.ServiceClassification.OilAgingIndex;
            // GetOilIndex receives T100, TRET, the average transmission oil temperature and the
            // average retarder oil temperature, in that order.
            oilIdx.Value = ServiceReportCalculator.GetOilIndex(_T100Value, _TRetValue, _TROil_ave, _RetOil_ave);


            #region Warning / Error / OK Evaluation

            // Unlike the other figures, the oil index is rated against its warning limit without
            // checking EvaluateState. It is also not part of the specific state collected later.
            if (oilIdx.Value >= oilIdx.WarningLimit)
            {
              oilIdx.ValueState = STATE.Warning;
            }
            else
            {
              oilIdx.ValueState = STATE.OK;
            }

            #endregion



            // This block has no try of its own, so an exception in GetOilIndex reaches the outer
            // catch and discards the whole report.
            oilIdx.DataIsValid = true;

            instance.ServiceClassification.OilAgingIndex = oilIdx;
          }
          else
          {
            // If any of the four inputs is invalid, the oil index is marked invalid and
            // NotAvailable.
            instance.ServiceClassification.OilAgingIndex.DataIsValid = false;
            instance.ServiceClassification.OilAgingIndex.ValueState = STATE.NotAvailable;
          }


          // RB 2500 und RB3000

          try
          {
            // RB2500 and RB3000 need valid braking-start data and valid key data, including a
            // valid total mileage.
            if (instance.ServiceRuntimeData.RotationClassAtBrakingStart.DataIsValid && 
                instance.ServiceReportKeyData.DataIsValid && 
                instance.ServiceReportKeyData.TotalMileage.DataIsValid)
            {
              double _RB2500_count = 0.0, _RB3000_count = 0.0;

              // RB2500 adds classes 10 to 14 and RB3000 adds classes 12 to 14. The RB90n2 class
              // table further down gives classes 10 and 12 the lower bounds 2500 and 3000.
              _RB2500_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
              _RB2500_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
              _RB2500_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
              _RB2500_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
              _RB2500_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

              _RB3000_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
              _RB3000_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
              _RB3000_count += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];

              // The raw mileage, not the scaled one, is the reference for these two counts.
              double _KFA_Mileage = instance.ServiceReportKeyData.TotalMileage.RawValue;

              if (_KFA_Mileage > 0)
              {
                // Counts are expressed per 100 raw mileage units. Example: class counts 5, 4, 3,
                // 2, 1 give 15 and 6, and with raw mileage 300 the values are 5.0 and 2.0.
                instance.ServiceClassification.RB2500.Value = _RB2500_count * 100 / _KFA_Mileage;
                instance.ServiceClassification.RB3000.Value = _RB3000_count * 100 / _KFA_Mileage;

                #region Warning / Error / OK Evaluation

                // Each count is rated separately; with EvaluateState on, reaching its own warning
                // limit gives Warning.
                if (instance.ServiceClassification.RB2500.EvaluateState)
                {
                  if (instance.ServiceClassification.RB2500.Value >= instance.ServiceClassification.RB2500.WarningLimit)
                    instance.ServiceClassification.RB2500.ValueState = STATE.Warning;
                  else
                    instance.ServiceClassification.RB2500.ValueState = STATE.OK;
                }

                if (instance.ServiceClassification.RB3000.EvaluateState)
                {
                  if (instance.ServiceClassification.RB3000.Value >= instance.ServiceClassification.RB3000.WarningLimit)
                    instance.ServiceClassification.RB3000.ValueState = STATE.Warning;
                  else
                    instance.ServiceClassification.RB3000.ValueState = STATE.OK;
                }

                #endregion


                instance.ServiceClassification.RB2500.DataIsValid = true;
                instance.ServiceClassification.RB3000.DataIsValid = true;
              }
              else
              {
                // A zero or negative raw mileage marks both counts invalid instead of dividing.
                instance.ServiceClassification.RB2500.DataIsValid = false;
                instance.ServiceClassification.RB3000.DataIsValid = false;
              }
            }
            else
            {
              instance.ServiceClassification.RB2500.DataIsValid = false;
              instance.ServiceClassification.RB3000.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.RB2500.DataIsValid = false;
            instance.ServiceClassification.RB3000.DataIsValid = false;
          }

          // SORT

          try
          {
            // SORT reads the key figures directly from diwaKeyfigure rather than from the copied
            // report data. All three inputs must be valid.
            double _StopAvg = 0.0;
            double _DriveAvg = 0.0, _ToDrive = 0.0;


            if (diwaKeyfigure.E300keyData.DataIsValid)
            {
              if (diwaKeyfigure.E300keyData.AverageSpeedSORT.DataIsValid && diwaKeyfigure.E300keyData.RatioDriveToStandstillTime.DataIsValid && diwaKeyfigure.E300keyData.NumOfStopsPerKm.DataIsValid)
              {
                _DriveAvg = diwaKeyfigure.E300keyData.AverageSpeedSORT.ScaledValue;
                _ToDrive = diwaKeyfigure.E300keyData.RatioDriveToStandstillTime.ScaledValue;
                _StopAvg = diwaKeyfigure.E300keyData.NumOfStopsPerKm.ScaledValue;
                // _ToDrive is the complement of the drive-to-standstill ratio, that is 100 minus
                // that ratio. Example: a ratio of 75 gives 25.
                _ToDrive = 100.0 - _ToDrive;


                // This floor is applied to the outermost class of each input, such as below 12 or
                // above 35 km/h. The inner classes are floored at 0 instead.
                double speed_Amin_Qual = 5.0;

                // Each input gets a quality per class. For a given input at most two neighbouring
                // classes are non-zero, and in the inner ranges their two qualities add up to 100.
                double speed_12_Qual = 0.0, speed_17_Qual = 0.0, speed_27_Qual = 0.0, speed_35_Qual = 0.0;
                // The out-of-interval flags catch inputs that are zero, negative or NaN, since
                // none of the range tests below accept them.
                Boolean speed_OutofInterval = false;

                double stop_0p5_Qual = 0.0, stop_2p1_Qual = 0.0, stop_3p3_Qual = 0.0, stop_5p8_Qual = 0.0;
                Boolean stop_OutofInterval = false;

                double drive_10_Qual = 0.0, drive_20p1_Qual = 0.0, drive_33p4_Qual = 0.0, drive_39p7_Qual = 0.0;
                Boolean drive_OutofInterval = false;

                #region KAVERAGE

                // AVG-Speed
                if (_DriveAvg > 0.0 && _DriveAvg <= 12.0)
                {
                  // Up to 12 km/h only the lowest speed class applies, rising toward 100 at 12 and
                  // never below the floor of 5. Example: 10 km/h gives 100 - 20 * 2 = 60.
                  speed_12_Qual = 100.0 - 20.0 * (12.0 - _DriveAvg);
                  if (speed_12_Qual < speed_Amin_Qual)
                    speed_12_Qual = speed_Amin_Qual;
                }
                else if (_DriveAvg > 12.0 && _DriveAvg <= 17.0)
                {
                  // Between 12 and 17 km/h the input is split linearly between the two
                  // neighbouring classes. Example: 15 km/h gives 60 for the 17 class and 40 for
                  // the 12 class.
                  speed_17_Qual = 100.0 - 20.0 * (17.0 - _DriveAvg);
                  speed_12_Qual = 100.0 - (100.0 - 20.0 * (17.0 - _DriveAvg));
                  if (speed_17_Qual < 0.0)
                    speed_17_Qual = 0.0;
                  if (speed_12_Qual < 0.0)
                    speed_12_Qual = 0.0;
                }
                else if (_DriveAvg > 17.0 && _DriveAvg <= 27.0)
                {
                  // Between 17 and 27 km/h the slope is 10 per km/h. Example: 20 km/h gives 30 for
                  // the 27 class and 70 for the 17 class.
                  speed_27_Qual = 100.0 - 10.0 * (27.0 - _DriveAvg);
                  speed_17_Qual = 100.0 - (100.0 - 10.0 * (27.0 - _DriveAvg));
                  if (speed_27_Qual < 0.0)
                    speed_27_Qual = 0.0;
                  if (speed_17_Qual < 0.0)
                    speed_17_Qual = 0.0;
                }
                else if (_DriveAvg > 27.0 && _DriveAvg <= 35.0)
                {
                  // Between 27 and 35 km/h the split uses the same slope of 10. Example: 30 km/h
                  // gives 50 for the 35 class and 50 for the 27 class.
                  speed_35_Qual = 100.0 - 10.0 * (35.0 - _DriveAvg);
                  speed_27_Qual = 100.0 - (100.0 - 10.0 * (35.0 - _DriveAvg));

                  if (speed_35_Qual < 0.0)
                    speed_27_Qual = 0.0;
                  if (speed_27_Qual < 0.0)
                    speed_17_Qual = 0.0;
                }
                else if (_DriveAvg > 35.0)
                {
                  // Above 35 km/h the top class quality falls by 10 per km/h and stops at the
                  // floor. Example: 40 km/h gives 50.
                  speed_35_Qual = 100 - 10 * (_DriveAvg - 35);
                  if (speed_35_Qual < speed_Amin_Qual)
                    speed_35_Qual = speed_Amin_Qual;
                }
                else
                {
                  // A zero, negative or NaN average speed makes the SORT cycle undefined further
                  // down.
                  speed_OutofInterval = true;
                }

                // Number of Stops
                if (_StopAvg > 0.0 && _StopAvg <= 0.5)
                {
                  // Stops use a slope of 90 up to 3.3 and of 40 above that. Example: 0.3 stops
                  // gives 100 - 90 * 0.2 = 82.
                  stop_0p5_Qual = 100.0 - 90.0 * (0.5 - _StopAvg);
                  if (stop_0p5_Qual < speed_Amin_Qual)
                    stop_0p5_Qual = speed_Amin_Qual;
                }
                else if (_StopAvg > 0.5 && _StopAvg <= 2.1)
                {
                  // Example: 1.5 stops gives 100 - 90 * 0.6 = 46 for the 2.1 class and 54 for the
                  // 0.5 class.
                  stop_2p1_Qual = 100.0 - 90.0 * (2.1 - _StopAvg);
                  stop_0p5_Qual = 100.0 - (100.0 - 90.0 * (2.1 - _StopAvg));
                  if (stop_2p1_Qual < 0)
                    stop_2p1_Qual = 0.0;
                  if (stop_0p5_Qual < 0.0)
                    stop_0p5_Qual = 0.0;
                }
                else if (_StopAvg > 2.1 && _StopAvg <= 3.3)
                {
                  // Example: 2.5 stops gives 28 for the 3.3 class and 72 for the 2.1 class.
                  stop_3p3_Qual = 100.0 - 90.0 * (3.3 - _StopAvg);
                  stop_2p1_Qual = 100.0 - (100.0 - 90.0 * (3.3 - _StopAvg));
                  if (stop_2p1_Qual < 0.0)
                    stop_2p1_Qual = 0.0;
                  if (stop_3p3_Qual < 0.0)
                    stop_3p3_Qual = 0.0;
                }
                else if (_StopAvg > 3.3 && _StopAvg <= 5.8)
                {
                  // Example: 4.8 stops gives 100 - 40 * 1.0 = 60 for the 5.8 class and 40 for the
                  // 3.3 class.
                  stop_5p8_Qual = 100.0 - 40.0 * (5.8 - _StopAvg);
                  stop_3p3_Qual = 100.0 - (100.0 - 40.0 * (5.8 - _StopAvg));
                  if (stop_5p8_Qual < 0.0)
                    stop_5p8_Qual = 0.0;
                  if (stop_3p3_Qual < 0.0)
                    stop_3p3_Qual = 0.0;
                }
                else if (_StopAvg > 5.8)
                {
                  // Example: 6.8 stops gives 100 - 40 * 1.0 = 60, and values far above 5.8 end at
                  // the floor of 5.
                  stop_5p8_Qual = 100 - 40 * (_StopAvg - 5.8);
                  if (stop_5p8_Qual < speed_Amin_Qual)
                    stop_5p8_Qual = speed_Amin_Qual;
                }
                else
                {
                  // A zero, negative or NaN stop figure makes the SORT cycle undefined further
                  // down.
                  stop_OutofInterval = true;
                }

                // Drive Time Ratio
                if (_ToDrive > 0.0 && _ToDrive <= 10.0)
                {
                  // The drive-time input uses a slope of 7.5 up to 33.4 and of 15.8 above that.
                  // Example: 8 gives 100 - 7.5 * 2 = 85.
                  drive_10_Qual = 100.0 - 7.5 * (10.0 - _ToDrive);
                  if (drive_10_Qual < speed_Amin_Qual)
                    drive_10_Qual = speed_Amin_Qual;
                }
                else if (_ToDrive > 10.0 && _ToDrive <= 20.1)
                {
                  // Example: 15 gives 100 - 7.5 * 5.1 = 61.75 for the 20.1 class and 38.25 for the
                  // 10 class.
                  drive_20p1_Qual = 100.0 - 7.5 * (20.1 - _ToDrive);
                  drive_10_Qual = 100.0 - (100.0 - 7.5 * (20.1 - _ToDrive));
                  if (drive_20p1_Qual < 0)
                    drive_20p1_Qual = 0.0;
                  if (drive_10_Qual < 0.0)
                    drive_10_Qual = 0.0;
                }
                else if (_ToDrive > 20.1 && _ToDrive <= 33.4)
                {
                  // Example: 25 gives 100 - 7.5 * 8.4 = 37 for the 33.4 class and 63 for the 20.1
                  // class.
                  drive_33p4_Qual = 100.0 - 7.5 * (33.4 - _ToDrive);
                  drive_20p1_Qual = 100.0 - (100.0 - 7.5 * (33.4 - _ToDrive));
                  if (drive_20p1_Qual < 0.0)
                    drive_20p1_Qual = 0.0;
                  if (drive_33p4_Qual < 0.0)
                    drive_33p4_Qual = 0.0;
                }
                else if (_ToDrive > 33.4 && _ToDrive <= 39.7)
                {
                  // Example: 36 gives 100 - 15.8 * 3.7 = 41.54 for the 39.7 class and 58.46 for
                  // the 33.4 class.
                  drive_39p7_Qual = 100.0 - 15.8 * (39.7 - _ToDrive);
                  drive_33p4_Qual = 100.0 - (100.0 - 15.8 * (39.7 - _ToDrive));
                  if (drive_39p7_Qual < 0.0)
                    drive_39p7_Qual = 0.0;
                  if (drive_33p4_Qual < 0.0)
                    drive_33p4_Qual = 0.0;
                }
                else if (_ToDrive > 39.7)
                {
                  // Example: 42 gives 100 - 15.8 * 2.3 = 63.66, floored at 5 for large values.
                  drive_39p7_Qual = 100.0 - 15.8 * (_ToDrive - 39.7);
                  if (drive_39p7_Qual < speed_Amin_Qual)
                    drive_39p7_Qual = speed_Amin_Qual;
                }
                else
                {
                  // A zero, negative or NaN drive-time figure makes the SORT cycle undefined
                  // further down.
                  drive_OutofInterval = true;
                }

                #endregion



                #region KFORMEL

                // All three inputs must lie in a defined range. Otherwise the classification is
                // still flagged valid, but with SortCycle NotDefined.
                if (!speed_OutofInterval && !drive_OutofInterval && !stop_OutofInterval)
                {

                  // The weights are 1.5 for speed, 1.2 for stops and 0.3 for the drive-time share.
                  // They add up to 3, which is why the quality below is divided by 3.
                  double KFormel_KGESCHW_ewicht = 1.5;
                  double KFormel_KANZHALT_ewicht = 1.2;
                  double KFormel_KFAHRANT_ewicht = 0.3;


                  // Each cycle score combines the speed, stop and drive classes that belong
                  // together. The lowest speed class is paired with the highest stop class and the
                  // highest drive-share class, and the pairing moves inward up to Sort4.
                  double Sort1 = speed_12_Qual * KFormel_KGESCHW_ewicht + stop_5p8_Qual * KFormel_KANZHALT_ewicht + drive_39p7_Qual * KFormel_KFAHRANT_ewicht;
                  double Sort2 = speed_17_Qual * KFormel_KGESCHW_ewicht + stop_3p3_Qual * KFormel_KANZHALT_ewicht + drive_33p4_Qual * KFormel_KFAHRANT_ewicht;
                  double Sort3 = speed_27_Qual * KFormel_KGESCHW_ewicht + stop_2p1_Qual * KFormel_KANZHALT_ewicht + drive_20p1_Qual * KFormel_KFAHRANT_ewicht;
                  double Sort4 = speed_35_Qual * KFormel_KGESCHW_ewicht + stop_0p5_Qual * KFormel_KANZHALT_ewicht + drive_10_Qual * KFormel_KFAHRANT_ewicht;

                  /*
                   * DRIVECYCLES                  AVG-Speed       MAX_SPEED       Stops_H       Stop-Time         Driving-Time
                   *    Cycle_01                  0-12 km/h       40-50 km/h      5.8- 3.3 h⁻¹   0.5- 10.0%      39.7-33.4%
                   *    Cycle_02                 12-17 km/h       60-70 km/h      3.3- 2.1 h⁻¹  10.0- 20.1%      33.4-20.1%
                   *    Cycle_03                 17-27 km/h       70-90 km/h      2.1- 0.5 h⁻¹  20.1- 33.4%      20.1-10.0%
                   *    Cycle_04                 27-35 km/h      90- - km/h       0.5-    h⁻¹   33.4- 39.7%      10.0- 0.5%
                   * 
                   * 
                   */


                  // SORT-Classification
                  if (Sort1 > Sort2 && Sort1 > Sort3 && Sort1 > Sort4)
                  {
                    // Quality is the winning score divided by the weight total of 3, so it lies
                    // between 0 and 100.
                    instance.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
                    instance.ServiceClassification.SORTclassification.Quality = Sort1 / 3.0;
                    // The deviance names a neighbouring cycle only when that neighbour reaches at
                    // least 80 percent of the winner's score. Otherwise it names the winning cycle
                    // itself.
                    if (Sort1*0.8 <= Sort2)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                    else
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                  }
                  else if (Sort2 > Sort1 && Sort2 > Sort3 && Sort2 > Sort4)
                  {
                    // Worked example: 15 km/h, 2.5 stops and a drive-time input of 25 give Sort1 =
                    // 60, Sort2 = 134.7, Sort3 = 105.3 and Sort4 = 0. Sort2 wins with a quality of
                    // 44.9.
                    instance.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
                    instance.ServiceClassification.SORTclassification.Quality = Sort2 / 3.0;
                    // Sort2 and Sort3 have two neighbours, and the lower one is tested first. In
                    // the worked example 0.8 * 134.7 = 107.76 exceeds both 60 and 105.3, so the
                    // deviance stays Sort2.
                    if (Sort2 * 0.8 <= Sort1)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                    else if (Sort2 * 0.8 <= Sort3)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                    else
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;

                  }
                  else if (Sort3 > Sort1 && Sort3 > Sort2 && Sort3 > Sort4)
                  {
                    instance.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
                    instance.ServiceClassification.SORTclassification.Quality = Sort3 / 3.0;
                    if (Sort3 * 0.8 <= Sort2)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                    else if(Sort3 * 0.8 <= Sort4)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                    else
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                  }
                  else
                  {
                    // The else branch also catches ties. If none of Sort1 to Sort3 is strictly
                    // greater than all the others, for example when all scores are equal, Sort4 is
                    // chosen.
                    instance.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
                    instance.ServiceClassification.SORTclassification.Quality = Sort4 / 3.0;
                    if (Sort4 * 0.8 <= Sort3)
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                    else
                      instance.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                  }


                  instance.ServiceClassification.SORTclassification.DataIsValid = true;
                }
                else
                {
                  // An undefined cycle still counts as valid data. G4to3 below then keeps the
                  // SORT4 limits, because none of the cycle branches matches.
                  instance.ServiceClassification.SORTclassification.DataIsValid = true;
                  instance.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
                }
                #endregion
              }
              else
              {
                // Missing or invalid SORT inputs mark the classification invalid, which also stops
                // G4to3 from being rated.
                instance.ServiceClassification.SORTclassification.DataIsValid = false;
              }
            }
            else
            {
              instance.ServiceClassification.SORTclassification.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.SORTclassification.DataIsValid = false;
          }

          // G4to3

          try
          {
            // G4to3 needs valid key data and valid drive time shares for gears 3 and 4.
            if (instance.ServiceReportKeyData.DataIsValid && 
              instance.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid && 
              instance.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid)
            {
              // This is the ratio of the raw fourth-gear share to the raw third-gear share.
              // Example: 400 and 200 give 2.0.
              instance.ServiceClassification.G4to3.Value = instance.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue / instance.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;

              #region Warning / Error / OK Evaluation


              if (instance.ServiceClassification.SORTclassification.DataIsValid)
              {
                // The limits default to the SORT4 set, which also applies when SortCycle is
                // NotDefined. A matching cycle below then replaces them.
                instance.ServiceClassification.G4to3.WarningLimit = instance.ServiceClassification.G4to3.LimitSORT4;
                // EvaluateState is overwritten here from the per-cycle setting. That setting also
                // decides whether G4to3 counts in the specific state further down.
                instance.ServiceClassification.G4to3.EvaluateState = instance.ServiceClassification.G4to3.EvaluateSORT4;

                if (instance.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
                {
                  instance.ServiceClassification.G4to3.WarningLimit = instance.ServiceClassification.G4to3.LimitSORT1;
                  instance.ServiceClassification.G4to3.EvaluateState = instance.ServiceClassification.G4to3.EvaluateSORT1;
                }
                if (instance.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
                {
                  instance.ServiceClassification.G4to3.WarningLimit = instance.ServiceClassification.G4to3.LimitSORT2;
                  instance.ServiceClassification.G4to3.EvaluateState = instance.ServiceClassification.G4to3.EvaluateSORT2;
                }
                if (instance.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
                {
                  instance.ServiceClassification.G4to3.WarningLimit = instance.ServiceClassification.G4to3.LimitSORT3;
                  instance.ServiceClassification.G4to3.EvaluateState = instance.ServiceClassification.G4to3.EvaluateSORT3;
                }
                if (instance.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
                {
                  instance.ServiceClassification.G4to3.WarningLimit = instance.ServiceClassification.G4to3.LimitSORT4;
                  instance.ServiceClassification.G4to3.EvaluateState = instance.ServiceClassification.G4to3.EvaluateSORT4;
                }
                if (instance.ServiceClassification.G4to3.EvaluateState)
                {
                  // A value at or below the limit gives a warning here, the reverse of the
                  // temperature figures, where reaching the limit from below warns.
                  if (instance.ServiceClassification.G4to3.Value <= instance.ServiceClassification.G4to3.WarningLimit)
                    instance.ServiceClassification.G4to3.ValueState = STATE.Warning;
                  else
                    instance.ServiceClassification.G4to3.ValueState = STATE.OK;
                }
              }
              else
              {
                // Without a valid SORT classification the value is not rated. It also does not
                // count in the specific state, since that check requires EvaluateState.
                instance.ServiceClassification.G4to3.EvaluateState = false;
              }
              #endregion

              // DataIsValid is set only when the figure is rated. An unrated G4to3 keeps whatever
              // flag it had before.
              if (instance.ServiceClassification.G4to3.EvaluateState)
                instance.ServiceClassification.G4to3.DataIsValid = true;
            }
            else
            {
              instance.ServiceClassification.G4to3.DataIsValid = false;
              instance.ServiceClassification.G4to3.DataIsValid = false;
            }


          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.G4to3.DataIsValid = false;
            instance.ServiceClassification.G4to3.DataIsValid = false;
          }

          // SpeedProfilRating
          try
          {
            // A profile with exactly 25 rows uses the coarse legend. Any other non-null profile is
            // read as 41 rows, and a null or shorter profile throws and ends in the catch.
            if (instance.ServiceRuntimeData.SpeedProfil.Values != null && instance.ServiceRuntimeData.SpeedProfil.Values.GetLength(0) == 25)
            {
              // SpeedCurve and its legend are created fresh each time, with one entry per profile
              // row.
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[25];
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[25];

              // The 25-row legend steps by 2.5 km/h up to 50 and then by 10 km/h, with open-ended
              // labels at both ends.
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "60 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "70 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "80 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = ">90 km/h";

              // Each curve point adds all four columns of its profile row into one count per speed
              // class.
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = instance.ServiceRuntimeData.SpeedProfil.Values[0, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = instance.ServiceRuntimeData.SpeedProfil.Values[1, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = instance.ServiceRuntimeData.SpeedProfil.Values[2, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = instance.ServiceRuntimeData.SpeedProfil.Values[3, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = instance.ServiceRuntimeData.SpeedProfil.Values[4, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = instance.ServiceRuntimeData.SpeedProfil.Values[5, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = instance.ServiceRuntimeData.SpeedProfil.Values[6, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = instance.ServiceRuntimeData.SpeedProfil.Values[7, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = instance.ServiceRuntimeData.SpeedProfil.Values[8, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = instance.ServiceRuntimeData.SpeedProfil.Values[9, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = instance.ServiceRuntimeData.SpeedProfil.Values[10, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = instance.ServiceRuntimeData.SpeedProfil.Values[11, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = instance.ServiceRuntimeData.SpeedProfil.Values[12, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = instance.ServiceRuntimeData.SpeedProfil.Values[13, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = instance.ServiceRuntimeData.SpeedProfil.Values[14, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = instance.ServiceRuntimeData.SpeedProfil.Values[15, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = instance.ServiceRuntimeData.SpeedProfil.Values[16, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = instance.ServiceRuntimeData.SpeedProfil.Values[17, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = instance.ServiceRuntimeData.SpeedProfil.Values[18, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = instance.ServiceRuntimeData.SpeedProfil.Values[19, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = instance.ServiceRuntimeData.SpeedProfil.Values[20, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = instance.ServiceRuntimeData.SpeedProfil.Values[21, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = instance.ServiceRuntimeData.SpeedProfil.Values[22, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = instance.ServiceRuntimeData.SpeedProfil.Values[23, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = instance.ServiceRuntimeData.SpeedProfil.Values[24, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 0];
            }
            else
            {
              // The 41-row legend steps by 2.5 km/h throughout, up to the open-ended class above
              // 100.
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[41];
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[41];
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[0] = "< 2.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[1] = "2.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[2] = "5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[3] = "7.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[4] = "10 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[5] = "12.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[6] = "15 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[7] = "17.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[8] = "20 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[9] = "22.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[10] = "25 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[11] = "27.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[12] = "30 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[13] = "32.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[14] = "35 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[15] = "37.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[16] = "40 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[17] = "42.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[18] = "45 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[19] = "47.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[20] = "50 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[21] = "52.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[22] = "55 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[23] = "57.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[24] = "60 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[25] = "62.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[26] = "65 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[27] = "67.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[28] = "70 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[29] = "72.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[30] = "75 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[31] = "77.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[32] = "80 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[33] = "82.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[34] = "85 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[35] = "87.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[36] = "90 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[37] = "92.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[38] = "95 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[39] = "97.5 km/h";
              instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[40] = "> 100 km/h";

              // Only columns 0 to 3 of each row are read, the same as in the 25-row branch.
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[0] = instance.ServiceRuntimeData.SpeedProfil.Values[0, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[0, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[1] = instance.ServiceRuntimeData.SpeedProfil.Values[1, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[1, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[2] = instance.ServiceRuntimeData.SpeedProfil.Values[2, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[2, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[3] = instance.ServiceRuntimeData.SpeedProfil.Values[3, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[3, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[4] = instance.ServiceRuntimeData.SpeedProfil.Values[4, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[4, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[5] = instance.ServiceRuntimeData.SpeedProfil.Values[5, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[5, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[6] = instance.ServiceRuntimeData.SpeedProfil.Values[6, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[6, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[7] = instance.ServiceRuntimeData.SpeedProfil.Values[7, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[7, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[8] = instance.ServiceRuntimeData.SpeedProfil.Values[8, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[8, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[9] = instance.ServiceRuntimeData.SpeedProfil.Values[9, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[9, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[10] = instance.ServiceRuntimeData.SpeedProfil.Values[10, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[10, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[11] = instance.ServiceRuntimeData.SpeedProfil.Values[11, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[11, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[12] = instance.ServiceRuntimeData.SpeedProfil.Values[12, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[12, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[13] = instance.ServiceRuntimeData.SpeedProfil.Values[13, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[13, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[14] = instance.ServiceRuntimeData.SpeedProfil.Values[14, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[14, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[15] = instance.ServiceRuntimeData.SpeedProfil.Values[15, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[15, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[16] = instance.ServiceRuntimeData.SpeedProfil.Values[16, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[16, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[17] = instance.ServiceRuntimeData.SpeedProfil.Values[17, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[17, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[18] = instance.ServiceRuntimeData.SpeedProfil.Values[18, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[18, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[19] = instance.ServiceRuntimeData.SpeedProfil.Values[19, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[19, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[20] = instance.ServiceRuntimeData.SpeedProfil.Values[20, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[20, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[21] = instance.ServiceRuntimeData.SpeedProfil.Values[21, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[21, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[22] = instance.ServiceRuntimeData.SpeedProfil.Values[22, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[22, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[23] = instance.ServiceRuntimeData.SpeedProfil.Values[23, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[23, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[24] = instance.ServiceRuntimeData.SpeedProfil.Values[24, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[24, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[25] = instance.ServiceRuntimeData.SpeedProfil.Values[25, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[25, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[25, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[25, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[26] = instance.ServiceRuntimeData.SpeedProfil.Values[26, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[26, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[26, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[26, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[27] = instance.ServiceRuntimeData.SpeedProfil.Values[27, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[27, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[27, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[27, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[28] = instance.ServiceRuntimeData.SpeedProfil.Values[28, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[28, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[28, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[28, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[29] = instance.ServiceRuntimeData.SpeedProfil.Values[29, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[29, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[29, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[29, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[30] = instance.ServiceRuntimeData.SpeedProfil.Values[30, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[30, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[30, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[30, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[31] = instance.ServiceRuntimeData.SpeedProfil.Values[31, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[31, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[31, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[31, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[32] = instance.ServiceRuntimeData.SpeedProfil.Values[32, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[32, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[32, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[32, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[33] = instance.ServiceRuntimeData.SpeedProfil.Values[33, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[33, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[33, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[33, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[34] = instance.ServiceRuntimeData.SpeedProfil.Values[34, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[34, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[34, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[34, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[35] = instance.ServiceRuntimeData.SpeedProfil.Values[35, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[35, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[35, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[35, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[36] = instance.ServiceRuntimeData.SpeedProfil.Values[36, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[36, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[36, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[36, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[37] = instance.ServiceRuntimeData.SpeedProfil.Values[37, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[37, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[37, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[37, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[38] = instance.ServiceRuntimeData.SpeedProfil.Values[38, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[38, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[38, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[38, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[39] = instance.ServiceRuntimeData.SpeedProfil.Values[39, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[39, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[39, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[39, 0];
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[40] = instance.ServiceRuntimeData.SpeedProfil.Values[40, 3] + instance.ServiceRuntimeData.SpeedProfil.Values[40, 2] + instance.ServiceRuntimeData.SpeedProfil.Values[40, 1] + instance.ServiceRuntimeData.SpeedProfil.Values[40, 0];
            }

            // The first pass finds the total and the largest class count of the curve.
            double sum = 0;
            double max = 0;
            for (int i = 0; i <= instance.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
            {
              sum += instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i];

              if (max < instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i])
                max = instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
            }

            // The second pass finds the first class at which the running total reaches 90 percent
            // of the total. Example: counts 10, 50, 30, 10 give total 100 and running totals 10,
            // 60, 90, so the index is 2. With an all-zero curve the index is 0.
            double ninetyPercent = sum * 0.9;
            double sumOf = 0.0;

            for (int i = 0; i <= instance.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
            {
              sumOf += instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i];

              if (sumOf >= ninetyPercent)
              {
                instance.ServiceClassification.SpeedProfilRating.NinetyPercentValue = i;
                break;
              }
            }

            for (int i = 0; i <= instance.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0) - 1; i++)
            {
              // The third pass rescales each class to a percentage of the largest class, rounded
              // to two decimals first. Example: 37 with a maximum of 50 gives 0.74 and then 74. It
              // must come after the 90 percent search, which needs the raw counts.
              instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i] =(int) (100 * Math.Round(instance.ServiceClassification.SpeedProfilRating.SpeedCurve[i] / max, 2));
            }

            // The 90 percent index is turned into a number through its legend label: "km/h" is
            // removed and the dot becomes a comma. Example: "17.5 km/h" becomes "17,5 ".
            string tmp = instance.ServiceClassification.SpeedProfilRating.FourthGearLegend[instance.ServiceClassification.SpeedProfilRating.NinetyPercentValue].Replace("km/h", "").Replace(".", ",");


            // The open-ended labels lose their "<" or ">" sign, so "< 2.5 km/h" yields 2.5 and ">
            // 100 km/h" yields 100.
            if (tmp.Contains("<") || tmp.Contains(">"))
            {
              tmp = tmp.Replace("<", "");
              tmp = tmp.Replace(">", "");
            }

            // The German culture reads the comma as the decimal separator, so "17,5 " parses to
            // 17.5 whatever the current culture is.
            instance.ServiceClassification.SpeedProfilRating.Value = Convert.ToDouble(tmp, System.Globalization.CultureInfo.GetCultureInfo("de-DE"));

            // No ValueState is assigned in this block, so the specific-state check further down
            // sees whatever state the rating already carried.
            instance.ServiceClassification.SpeedProfilRating.DataIsValid = true;

          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.SpeedProfilRating.DataIsValid = false;
          }




          // Precise Indicator appx

          try
          {
            // APPX requires a valid drive pedal histogram. The histogram chosen from fields 501 or
            // 81 above was forced valid when it was picked.
            if (instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid && instance.ServiceRuntimeData.DataIsValid)
            {
              double _PedalReal = 0.0, _PedalDev = 0.0, ErrorZone = 0.0;
              
              ErrorZone = instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[0, 0];


              // Classes 1 to 8 form the regular pedal range.
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[1, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[2, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[3, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[4, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[5, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[6, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[7, 0];
              _PedalReal += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[8, 0];


              // Classes 9 and 10, plus class 11 when the histogram has 12 rows, form the deviation
              // sum. Class 0 enters neither sum.
              _PedalDev = instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[9, 0] + instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[10, 0];
              if (instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values.GetLength(0) == 12)
              {
                _PedalDev += instance.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[11, 0];
              }


              // Adding 1 to the denominator keeps the division defined when no deviation was
              // recorded. Example: 900 regular and 8 deviation give 900 / 9 = 100.
              instance.ServiceClassification.APPX.Value = _PedalReal / (_PedalDev + 1.0);


              #region Warning / Error / OK Evaluation

              if (instance.ServiceClassification.APPX.EvaluateState)
              {
                // Low values warn here: a value at or below the limit gives Warning, higher values
                // give OK.
                if (instance.ServiceClassification.APPX.Value <= instance.ServiceClassification.APPX.WarningLimit)
                  instance.ServiceClassification.APPX.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.APPX.ValueState = STATE.OK;
              }

              #endregion


              instance.ServiceClassification.APPX.DataIsValid = true;
            }
            else
            {
              instance.ServiceClassification.APPX.DataIsValid = false;
            }


          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.APPX.DataIsValid = false;
          }



          //
          // Retarder-Bremse N2/Nmax < 90 %
          // Summe n+1i/n+2i x 90 % = x
          // Dann Klasse identifizieren, in der diese Summe endet (liegt)
          // x = X / 9
          // Summe n1...n2i - x = Z
          // Z / n+1i x 100 % = y
          // x + y = Px
          //
          try
          {
            // The gate tests the validity of field 49 and the runtime flag. The counts read below
            // come from the braking-start histogram of field 48.
            if (instance.ServiceRuntimeData.DataIsValid && instance.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.DataIsValid)
            {
              double? ret = null;
              // sum is the total of all 16 braking-start classes.
              long sum = 0;

              // Anzahl der Ereignise < 90% n2/nm suchen
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
              sum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];

              // With no braking events RB90n2 is marked invalid.
              if (sum > 0)
              {
                // The class table holds a lower and an upper bound per class. Each class is 250
                // wide, covering 0 to 4000.
                double[,] classWidth = new double[16, 2];
                classWidth[0, 0] = 0.0;
                classWidth[0, 1] = 250.0;
                classWidth[1, 0] = 250.0;
                classWidth[1, 1] = 500.0;
                classWidth[2, 0] = 500.0;
                classWidth[2, 1] = 750.0;
                classWidth[3, 0] = 750.0;
                classWidth[3, 1] = 1000.0;
                classWidth[4, 0] = 1000.0;
                classWidth[4, 1] = 1250.0;
                classWidth[5, 0] = 1250.0;
                classWidth[5, 1] = 1500.0;
                classWidth[6, 0] = 1500.0;
                classWidth[6, 1] = 1750.0;
                classWidth[7, 0] = 1750.0;
                classWidth[7, 1] = 2000.0;
                classWidth[8, 0] = 2000.0;
                classWidth[8, 1] = 2250.0;
                classWidth[9, 0] = 2250.0;
                classWidth[9, 1] = 2500.0;
                classWidth[10, 0] = 2500.0;
                classWidth[10, 1] = 2750.0;
                classWidth[11, 0] = 2750.0;
                classWidth[11, 1] = 3000.0;
                classWidth[12, 0] = 3000.0;
                classWidth[12, 1] = 3250.0;
                classWidth[13, 0] = 3250.0;
                classWidth[13, 1] = 3500.0;
                classWidth[14, 0] = 3500.0;
                classWidth[14, 1] = 3750.0;
                classWidth[15, 0] = 3750.0;
                classWidth[15, 1] = 4000.0;
                
                // Grafics holds, for each class, its lower bound, upper bound and event count in
                // columns 0, 1 and 2.
                instance.ServiceClassification.RB90n2.Grafics = new double[16, 3];


                instance.ServiceClassification.RB90n2.Grafics[0, 0] = classWidth[0, 0];
                instance.ServiceClassification.RB90n2.Grafics[1, 0] = classWidth[1, 0];
                instance.ServiceClassification.RB90n2.Grafics[2, 0] = classWidth[2, 0];
                instance.ServiceClassification.RB90n2.Grafics[3, 0] = classWidth[3, 0];
                instance.ServiceClassification.RB90n2.Grafics[4, 0] = classWidth[4, 0];
                instance.ServiceClassification.RB90n2.Grafics[5, 0] = classWidth[5, 0];
                instance.ServiceClassification.RB90n2.Grafics[6, 0] = classWidth[6, 0];
                instance.ServiceClassification.RB90n2.Grafics[7, 0] = classWidth[7, 0];
                instance.ServiceClassification.RB90n2.Grafics[8, 0] = classWidth[8, 0];
                instance.ServiceClassification.RB90n2.Grafics[9, 0] = classWidth[9, 0];
                instance.ServiceClassification.RB90n2.Grafics[10, 0] = classWidth[10, 0];
                instance.ServiceClassification.RB90n2.Grafics[11, 0] = classWidth[11, 0];
                instance.ServiceClassification.RB90n2.Grafics[12, 0] = classWidth[12, 0];
                instance.ServiceClassification.RB90n2.Grafics[13, 0] = classWidth[13, 0];
                instance.ServiceClassification.RB90n2.Grafics[14, 0] = classWidth[14, 0];
                instance.ServiceClassification.RB90n2.Grafics[15, 0] = classWidth[15, 0];

                instance.ServiceClassification.RB90n2.Grafics[0, 1] = classWidth[0, 1];
                instance.ServiceClassification.RB90n2.Grafics[1, 1] = classWidth[1, 1];
                instance.ServiceClassification.RB90n2.Grafics[2, 1] = classWidth[2, 1];
                instance.ServiceClassification.RB90n2.Grafics[3, 1] = classWidth[3, 1];
                instance.ServiceClassification.RB90n2.Grafics[4, 1] = classWidth[4, 1];
                instance.ServiceClassification.RB90n2.Grafics[5, 1] = classWidth[5, 1];
                instance.ServiceClassification.RB90n2.Grafics[6, 1] = classWidth[6, 1];
                instance.ServiceClassification.RB90n2.Grafics[7, 1] = classWidth[7, 1];
                instance.ServiceClassification.RB90n2.Grafics[8, 1] = classWidth[8, 1];
                instance.ServiceClassification.RB90n2.Grafics[9, 1] = classWidth[9, 1];
                instance.ServiceClassification.RB90n2.Grafics[10, 1] = classWidth[10, 1];
                instance.ServiceClassification.RB90n2.Grafics[11, 1] = classWidth[11, 1];
                instance.ServiceClassification.RB90n2.Grafics[12, 1] = classWidth[12, 1];
                instance.ServiceClassification.RB90n2.Grafics[13, 1] = classWidth[13, 1];
                instance.ServiceClassification.RB90n2.Grafics[14, 1] = classWidth[14, 1];
                instance.ServiceClassification.RB90n2.Grafics[15, 1] = classWidth[15, 1];


                instance.ServiceClassification.RB90n2.Grafics[0, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
                instance.ServiceClassification.RB90n2.Grafics[1, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
                instance.ServiceClassification.RB90n2.Grafics[2, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
                instance.ServiceClassification.RB90n2.Grafics[3, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
                instance.ServiceClassification.RB90n2.Grafics[4, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
                instance.ServiceClassification.RB90n2.Grafics[5, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
                instance.ServiceClassification.RB90n2.Grafics[6, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
                instance.ServiceClassification.RB90n2.Grafics[7, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
                instance.ServiceClassification.RB90n2.Grafics[8, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
                instance.ServiceClassification.RB90n2.Grafics[9, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
                instance.ServiceClassification.RB90n2.Grafics[10, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
                instance.ServiceClassification.RB90n2.Grafics[11, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
                instance.ServiceClassification.RB90n2.Grafics[12, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
                instance.ServiceClassification.RB90n2.Grafics[13, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
                instance.ServiceClassification.RB90n2.Grafics[14, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
                instance.ServiceClassification.RB90n2.Grafics[15, 2] = instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];



                // sum90 is 90 percent of all events. Example: 100 events give 90.
                double sum90 = Convert.ToDouble(sum) * 9.0 / 10.0;

                int nEeventInClass = 0;
                double sumbefore = 0;
                double runningsum = 0;
                // The loop stops at the first class where the running total reaches sum90, and
                // sumbefore then holds the total of all lower classes. Because the running total
                // ends at sum, the break is always reached when sum is positive.
                for (int i = 0; i < 16; i++)
                {
                  runningsum += instance.ServiceRuntimeData.RotationClassAtBrakingStart.Values[i, 0];

                  if (runningsum >= sum90)
                  {
                    nEeventInClass = i;
                    break;
                  }
                  else
                  {
                    sumbefore = runningsum;
                  }

                }

                // Range is the percentage of events below the found class, and Werkzeugs is what
                // remains up to 90 percent.
                double Range = 100 * (sumbefore / sum);
                double Werkzeugs = 90 - Range;

                // If the 90 percent mark falls into class 0 there is no lower class. ret then
                // stays null and RB90n2 keeps its previous value and flags.
                if (nEeventInClass -1 >= 0 && nEeventInClass-1 <= 15 && nEeventInClass >= 1)
                {
                  // The result is built from the upper bound of the class below the found one.
                  // Example: 100 events with running totals 20, 50, 80, 95 give class 3, sumbefore
                  // 80, Range 80 and Werkzeugs 10, so ret = 750 * 0.1 + 750 = 825.
                  ret = classWidth[nEeventInClass -1, 1] * (Werkzeugs / 100) + classWidth[nEeventInClass-1 , 1];
                }


                if (ret != null)
                {
                  instance.ServiceClassification.RB90n2.Value = (double)ret;


                  #region Warning / Error / OK Evaluation

                  if (instance.ServiceClassification.RB90n2.EvaluateState)
                  {
                    // Only the warning case is assigned. Below the limit ValueState is left as it
                    // was.
                    if (instance.ServiceClassification.RB90n2.Value >= instance.ServiceClassification.RB90n2.WarningLimit)
                      instance.ServiceClassification.RB90n2.ValueState = STATE.Warning;
                  }


                  #endregion


                  instance.ServiceClassification.RB90n2.DataIsValid = true;
                }

              }
              else
              {
                instance.ServiceClassification.RB90n2.DataIsValid = false;
              }
            }
            else
            {
              instance.ServiceClassification.RB90n2.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.RB90n2.DataIsValid = false;
          }

          
          // Topographie

          // Klassenweite: 0,5% --> Mitte Klasse 0: 0,5% usw.
          try
          {
            if (instance.ServiceRuntimeData.DataIsValid && instance.ServiceRuntimeData.FrequencyInN2classInTopographie.DataIsValid)
            {
              // A topography class must exceed this reference count to count as reached. The
              // reference is 100, or 5E-06 times the total when that is larger, which happens once
              // the total exceeds 20,000,000.
              double reference = 100.0;
              double gesstop = 0.0;
              // gesstop totals all 38 classes. Classes 0 and 37 enter only this total and not the
              // class sums below.
              for (int i = 0; i < 38; i++)
              {
                gesstop += instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[i, 0];
              }
              if ((5E-06 * gesstop) > 100)
                reference = 5E-06 * gesstop;

              double s0p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[0, 0];
              double s1p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[1, 0];
              double s2p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[2, 0];
              double s3p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[3, 0];
              double s4p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[4, 0];
              double s5p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[5, 0];
              double s6p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[6, 0];
              double s7p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[7, 0];
              double s8p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[8, 0];
              double s9p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[9, 0];
              double s10p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[10, 0];
              double s11p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[11, 0];
              double s12p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[12, 0];
              double s13p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[13, 0];
              double s14p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[14, 0];
              double s15p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[15, 0];
              double s16p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[16, 0];
              double s17p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[17, 0];
              double s18p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[18, 0];
              double s19p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[19, 0];
              double s20p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[20, 0];
              double s21p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[21, 0];
              double s22p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[22, 0];
              double s23p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[23, 0];
              double s24p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[24, 0];
              double s25p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[25, 0];
              double s26p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[26, 0];
              double s27p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[27, 0];
              double s28p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[28, 0];
              double s29p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[29, 0];
              double s30p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[30, 0];
              double s31p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[31, 0];
              double s32p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[32, 0];
              double s33p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[33, 0];
              double s34p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[34, 0];
              double s35p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[35, 0];
              double s36p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[36, 0];
              double s37p5 = instance.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[37, 0];



              // Downhill classes run from 18 down to 1, with midpoints 0.5 to 17.5. Checking from
              // 18 toward 1 lets the steepest class above the reference win. Example: if only
              // classes 18 to 15 exceed it, the value is 3.5.
              instance.ServiceClassification.TopographieMaxDownhill.Value = 0.0;
              if (s18p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 0.5;
              if (s17p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 1.5;
              if (s16p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 2.5;
              if (s15p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 3.5;
              if (s14p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 4.5;
              if (s13p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 5.5;
              if (s12p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 6.5;
              if (s11p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 7.5;
              if (s10p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 8.5;
              if (s9p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 9.5;
              if (s8p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 10.5;
              if (s7p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 11.5;
              if (s6p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 12.5;
              if (s5p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 13.5;
              if (s4p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 14.5;
              if (s3p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 15.5;
              if (s2p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 16.5;
              if (s1p5 > reference)
                instance.ServiceClassification.TopographieMaxDownhill.Value = 17.5;




              // Uphill classes 19 to 36 mirror this, with value = class index - 19 + 0.5. Example:
              // classes 19 to 22 above the reference give 3.5.
              instance.ServiceClassification.TopographieMaxUphill.Value = 0.0;
              if (s19p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 0.5;
              if (s20p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 1.5;
              if (s21p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 2.5;
              if (s22p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 3.5;
              if (s23p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 4.5;
              if (s24p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 5.5;
              if (s25p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 6.5;
              if (s26p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 7.5;
              if (s27p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 8.5;
              if (s28p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 9.5;
              if (s29p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 10.5;
              if (s30p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 11.5;
              if (s31p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 12.5;
              if (s32p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 13.5;
              if (s33p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 14.5;
              if (s34p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 15.5;
              if (s35p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 16.5;
              if (s36p5 > reference)
                instance.ServiceClassification.TopographieMaxUphill.Value = 17.5;


              // The average pairs each downhill class with the uphill class of the same midpoint,
              // so it averages the gradient regardless of direction, divided by the total of all
              // 38 classes. Example: 50 events each in classes 18 and 19 and nothing else give
              // 0.5.
              double average = (
                    (s18p5 + s19p5) * 0.5 +
                  (s17p5 + s20p5) * 1.5 +
                  (s16p5 + s21p5) * 2.5 +
                  (s15p5 + s22p5) * 3.5 +
                  (s14p5 + s23p5) * 4.5 +
                  (s13p5 + s24p5) * 5.5 +
                  (s12p5 + s25p5) * 6.5 +
                  (s11p5 + s26p5) * 7.5 +
                  (s10p5 + s27p5) * 8.5 +
                  (s9p5 + s28p5) * 9.5 +
                  (s8p5 + s29p5) * 10.5 +
                  (s7p5 + s30p5) * 11.5 +
                  (s6p5 + s31p5) * 12.5 +
                  (s5p5 + s32p5) * 13.5 +
                  (s4p5 + s33p5) * 14.5 +
                  (s3p5 + s34p5) * 15.5 +
                  (s2p5 + s35p5) * 16.5 +
                  (s1p5 + s36p5) * 17.5
                  ) / gesstop;


              instance.ServiceClassification.TopographieAverage.Value = average;
              instance.ServiceClassification.TopographieAverage.Unit = " %";

              // The same weights around that average give the standard deviation. In the example
              // above it is 0.
              double stabw = Math.Sqrt((
    (s18p5 + s19p5) * Math.Pow(0.5 - average, 2) +
  (s17p5 + s20p5) * Math.Pow(1.5 - average, 2) +
  (s16p5 + s21p5) * Math.Pow(2.5 - average, 2) +
  (s15p5 + s22p5) * Math.Pow(3.5 - average, 2) +
  (s14p5 + s23p5) * Math.Pow(4.5 - average, 2) +
  (s13p5 + s24p5) * Math.Pow(5.5 - average, 2) +
  (s12p5 + s25p5) * Math.Pow(6.5 - average, 2) +
  (s11p5 + s26p5) * Math.Pow(7.5 - average, 2) +
  (s10p5 + s27p5) * Math.Pow(8.5 - average, 2) +
  (s9p5 + s28p5) * Math.Pow(9.5 - average, 2) +
  (s8p5 + s29p5) * Math.Pow(10.5 - average, 2) +
  (s7p5 + s30p5) * Math.Pow(11.5 - average, 2) +
  (s6p5 + s31p5) * Math.Pow(12.5 - average, 2) +
  (s5p5 + s32p5) * Math.Pow(13.5 - average, 2) +
  (s4p5 + s33p5) * Math.Pow(14.5 - average, 2) +
  (s3p5 + s34p5) * Math.Pow(15.5 - average, 2) +
  (s2p5 + s35p5) * Math.Pow(16.5 - average, 2) +
  (s1p5 + s36p5) * Math.Pow(17.5 - average, 2)) / gesstop);

              instance.ServiceClassification.TopoAverageDeviation.Value = stabw;
              instance.ServiceClassification.TopoAverageDeviation.Unit = " %";

              instance.ServiceClassification.TopographieMaxDownhill.Unit = " %";
              instance.ServiceClassification.TopographieMaxUphill.Unit = " %";

              // All four topography figures are flagged valid together, without any warning
              // evaluation.
              instance.ServiceClassification.TopographieAverage.DataIsValid = true;
              instance.ServiceClassification.TopographieMaxDownhill.DataIsValid = true;
              instance.ServiceClassification.TopographieMaxUphill.DataIsValid = true;
              instance.ServiceClassification.TopoAverageDeviation.DataIsValid = true;

            }
            else
            {
              instance.ServiceClassification.TopographieAverage.DataIsValid = false;
              instance.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
              instance.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
              instance.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.TopographieAverage.DataIsValid = false;
            instance.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
            instance.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
            instance.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
          }


          // LOR

          try
          {
            if (instance.ServiceRuntimeData.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.DataIsValid &&
                instance.ServiceReportKeyData.DataIsValid &&
                instance.ServiceReportKeyData.TotalMileage.DataIsValid &&
                instance.ServiceReportKeyData.Mileage1Gear_km.DataIsValid &&
                instance.ServiceReportKeyData.Mileage2Gear_km.DataIsValid &&
                instance.ServiceReportKeyData.Mileage3Gear_km.DataIsValid &&
                instance.ServiceReportKeyData.Mileage4Gear_km.DataIsValid)
            {
              // Only _TimeG3 keeps its start value of 1.0. The other time factors are recomputed
              // below.
              double _TimeG1 = 1.0, _TimeG2 = 1.0, _TimeG3 = 1.0, _TimeG4 = 0.73;
              double _VFzgMaxM3 = 0.0;
              double _GesTime1 = 0.0, _GesTime2 = 0.0, _GesTime3 = 0.0, _GesTime4 = 0.0;
              double _LORTime1 = 0.0, _LORTime2 = 0.0, _LORTime3 = 0.0, _LORTime4 = 0.0;
              double _LORG1 = 0.0, _LORG2 = 0.0, _LORG3 = 0.0, _LORG4 = 0.0, _LOR = 0.0;
              double _LORSummeG1 = 0.0, _LORSummeG2 = 0.0, _LORSummeG3 = 0.0, _LORSummeG4 = 0.0, _LORSumme = 0.0;
              // The speed threshold comes from the settings, and 600 applies when no listed
              // setting matches.
              double _LORSumme_const = 600.0;

              // ConstantSpeed
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_600)
                _LORSumme_const = 600.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_800)
                _LORSumme_const = 800.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1000)
                _LORSumme_const = 1000.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1200)
                _LORSumme_const = 1200.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1400)
                _LORSumme_const = 1400.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1600)
                _LORSumme_const = 1600.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1800)
                _LORSumme_const = 1800.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2000)
                _LORSumme_const = 2000.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2200)
                _LORSumme_const = 2200.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2400)
                _LORSumme_const = 2400.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2600)
                _LORSumme_const = 2600.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2800)
                _LORSumme_const = 2800.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3000)
                _LORSumme_const = 3000.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3200)
                _LORSumme_const = 3200.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400)
                _LORSumme_const = 3400.0;
              // The open-ended speed setting RPM_3400_more maps to 3600.
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400_more)
                _LORSumme_const = 3600.0;


              // The torque threshold maps each setting to the lower bound of its range. It stays 0
              // when no listed setting matches.
              double _LORTorque_const = 0.0;
              // CONSTANT TORQUE
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_0_125)
                _LORTorque_const = 0.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_125_250)
                _LORTorque_const = 125.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_250_375)
                _LORTorque_const = 250.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_375_500)
                _LORTorque_const = 375.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_500_625)
                _LORTorque_const = 500.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_625_750)
                _LORTorque_const = 625.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_750_875)
                _LORTorque_const = 750.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_875_1000)
                _LORTorque_const = 875.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1000_1125)
                _LORTorque_const = 1000.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1125_1250)
                _LORTorque_const = 1125.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1250_1375)
                _LORTorque_const = 1250.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1375_1500)
                _LORTorque_const = 1375.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1500_625)
                _LORTorque_const = 1500.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1625_1750)
                _LORTorque_const = 1625.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1750_1875)
                _LORTorque_const = 1750.0;
              if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1875_more)
                _LORTorque_const = 1875.0;



              // The grid has 16 speed steps r and 16 torque steps c. The histograms are indexed
              // [c, r], torque first.
              for (int r = 0; r < 16; r++)
              {
                for (int c = 0; c < 16; c++)
                {
                  //wenn Getriebeeingangsdrehzahl < n_const und Getriebeeingangsmoment > M_Zg -> LOR
                  double _VFzgMaxM3_X = 500 + r * 200;
                  // Each cell stands for speed 500 + 200 * r and torque 62 + 125 * c. Example: r =
                  // 2 means 900 and c = 2 means 312.
                  double _VFzgMaxM3_Y = 62 + c * 125;


                  // Each cell count is weighted by its speed times 0.1 / 60, and the total per
                  // gear goes into _GesTime.
                  _GesTime1 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                  _GesTime2 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                  _GesTime3 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                  _GesTime4 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;

                  // A cell counts as LOR when its speed is below the speed threshold and its
                  // torque is above the torque threshold. Example: thresholds 1000 and 250 select
                  // cells with r up to 2 and c from 2 upward.
                  if (_VFzgMaxM3_X < _LORSumme_const && _VFzgMaxM3_Y > _LORTorque_const)
                  {
                    _LORTime1 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                    _LORTime2 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                    _LORTime3 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                    _LORTime4 += (instance.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[c, r] * _VFzgMaxM3_X * 0.1) / 60.0;
                  }
                }
              }

              // Third gear is the reference. Its mileage divided by its weighted total gives the
              // factor that converts the other gears' mileages into the same units.
              _LORG3 = _GesTime3;
              _VFzgMaxM3 = instance.ServiceReportKeyData.Mileage3Gear_km.ScaledValue / _LORG3;

              _LORG1 = instance.ServiceReportKeyData.Mileage1Gear_km.ScaledValue / _VFzgMaxM3;
              _LORG2 = instance.ServiceReportKeyData.Mileage2Gear_km.ScaledValue / _VFzgMaxM3;
              _LORG4 = instance.ServiceReportKeyData.Mileage4Gear_km.ScaledValue / _VFzgMaxM3;


              // Each time factor is the gear's weighted total divided by its converted mileage.
              // These factors cancel in the percentages below.
              _TimeG1 = _GesTime1 / _LORG1;
              _TimeG2 = _GesTime2 / _LORG2;
              _TimeG4 = _GesTime4 / _LORG4;

              _LORSummeG1 = _LORTime1 / _TimeG1;
              _LORSummeG2 = _LORTime2 / _TimeG2;
              _LORSummeG3 = _LORTime3 / _TimeG3;
              _LORSummeG4 = _LORTime4 / _TimeG4;
              // _LORSumme and _LOR are the totals over all four gears, used for the overall LOR
              // value.
              _LORSumme = _LORSummeG1 + _LORSummeG2 + _LORSummeG3 + _LORSummeG4;
              _LOR = _LORG1 + _LORG2 + _LORG3 + _LORG4;

              // Each per-gear value reduces to 100 * LOR time / total time of that gear, because
              // _TimeG times _LORG equals _GesTime. Example: LOR time 30 and total time 120 give
              // 25 percent.
              instance.ServiceClassification.LOR_G1.Value = 100 * _LORSummeG1 / _LORG1;
              instance.ServiceClassification.LOR_G2.Value = 100 * _LORSummeG2 / _LORG2;
              instance.ServiceClassification.LOR_G3.Value = 100 * _LORSummeG3 / _LORG3;
              instance.ServiceClassification.LOR_G4.Value = 100 * _LORSummeG4 / _LORG4;
              // The overall value weights each gear's share by its mileage-derived _LORG, so gears
              // with more mileage count more.
              instance.ServiceClassification.LOR.Value = 100 * _LORSumme / _LOR;

              instance.ServiceClassification.LOR_G1.Unit = "%";
              instance.ServiceClassification.LOR_G2.Unit = "%";
              instance.ServiceClassification.LOR_G3.Unit = "%";
              instance.ServiceClassification.LOR_G4.Unit = "%";
              instance.ServiceClassification.LOR.Unit = "%";

              #region Warning / Error / OK Evaluation

              // With EvaluateState on, each LOR value at or above its own warning limit gives
              // Warning. Only the overall LOR enters the specific state.
              if (instance.ServiceClassification.LOR_G1.EvaluateState)
              {
                if (instance.ServiceClassification.LOR_G1.Value >= instance.ServiceClassification.LOR_G1.WarningLimit)
                  instance.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.LOR_G1.ValueState = STATE.OK;
              }

              if (instance.ServiceClassification.LOR_G2.EvaluateState)
              {
                if (instance.ServiceClassification.LOR_G2.Value >= instance.ServiceClassification.LOR_G2.WarningLimit)
                  instance.ServiceClassification.LOR_G2.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.LOR_G2.ValueState = STATE.OK;
              }

              if (instance.ServiceClassification.LOR_G3.EvaluateState)
              {
                if (instance.ServiceClassification.LOR_G3.Value >= instance.ServiceClassification.LOR_G3.WarningLimit)
                  instance.ServiceClassification.LOR_G3.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.LOR_G3.ValueState = STATE.OK;
              }

              if (instance.ServiceClassification.LOR_G4.EvaluateState)
              {
                if (instance.ServiceClassification.LOR_G4.Value >= instance.ServiceClassification.LOR_G4.WarningLimit)
                  instance.ServiceClassification.LOR_G4.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.LOR_G4.ValueState = STATE.OK;
              }

              if (instance.ServiceClassification.LOR.EvaluateState)
              {
                if (instance.ServiceClassification.LOR.Value >= instance.ServiceClassification.LOR.WarningLimit)
                  instance.ServiceClassification.LOR.ValueState = STATE.Warning;
                else
                  instance.ServiceClassification.LOR.ValueState = STATE.OK;
              }



              #endregion


              instance.ServiceClassification.LOR.DataIsValid = true;
              instance.ServiceClassification.LOR_G1.DataIsValid = true;
              instance.ServiceClassification.LOR_G2.DataIsValid = true;
              instance.ServiceClassification.LOR_G3.DataIsValid = true;
              instance.ServiceClassification.LOR_G4.DataIsValid = true;
            }
            else
            {
              instance.ServiceClassification.LOR.DataIsValid = false;
              instance.ServiceClassification.LOR_G1.DataIsValid = false;
              instance.ServiceClassification.LOR_G2.DataIsValid = false;
              instance.ServiceClassification.LOR_G3.DataIsValid = false;
              instance.ServiceClassification.LOR_G4.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.LOR.DataIsValid = false;
            instance.ServiceClassification.LOR_G1.DataIsValid = false;
            instance.ServiceClassification.LOR_G2.DataIsValid = false;
            instance.ServiceClassification.LOR_G3.DataIsValid = false;
            instance.ServiceClassification.LOR_G4.DataIsValid = false;
          }


          //VPU_DVS_168
          try
          {
            // Pressure reduction needs all four pressure reduction histograms to be valid.
            if (instance.ServiceRuntimeData.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear1.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear3.DataIsValid &&
                instance.ServiceRuntimeData.TimeSlicesPressureReductionGear4.DataIsValid)
            {
              double _TimeSlicesPressureReduction_ClassesInterest = 0.0, _TimeSlicesPressureReduction_Sum = 0.0;



              // Rows and columns come from the gear 2 histogram, and gears 3 and 4 are read with
              // the same indices. A smaller gear 3 or 4 histogram throws and marks the figure
              // invalid.
              for (int r = 0; r < instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(0); r++)
              {
                for (int c = 0; c < instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(1); c++)
                {
                  _TimeSlicesPressureReduction_Sum += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[r, c];
                  _TimeSlicesPressureReduction_Sum += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[r, c];
                  _TimeSlicesPressureReduction_Sum += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[r, c];

                   // Rows 4 and 5 are the classes of interest, counted both in the numerator and
                   // in the total.
                   if (r == 4 || r == 5)
                  {
                    _TimeSlicesPressureReduction_ClassesInterest += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[r, c];
                    _TimeSlicesPressureReduction_ClassesInterest += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[r, c];
                    _TimeSlicesPressureReduction_ClassesInterest += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[r, c];
                  }

                  if (c == 0)
                  {
                    // Gear 1 contributes only its first column, to both the total and the rows of
                    // interest.
                    _TimeSlicesPressureReduction_Sum += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[r, c];

                      if (r == 4 || r == 5)
                      {
                        _TimeSlicesPressureReduction_ClassesInterest += instance.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[r, c];
                      }
                  }
                }
              }

              // Example: 150 in rows 4 and 5 out of a total of 1000 gives 15 percent. The figure
              // gets no warning evaluation and does not enter the specific state.
              double ret = 100.0 * _TimeSlicesPressureReduction_ClassesInterest / _TimeSlicesPressureReduction_Sum;



              instance.ServiceClassification.PressureReduction.Value = ret;
              instance.ServiceClassification.PressureReduction.Unit = "%";

              instance.ServiceClassification.PressureReduction.DataIsValid = true;


            }
            else
            {
              instance.ServiceClassification.PressureReduction.DataIsValid = false;
            }
          }
          catch (Exception ex)
          {
            objLogger.Log(ex);

            instance.ServiceClassification.PressureReduction.DataIsValid = false;
          }



          // The classification section is flagged valid as a whole, while each figure keeps its
          // own flag.
          instance.ServiceClassification.DataIsValid = true;

          #endregion


          #region Event Memory

          // Counts are copied only from a valid event memory. Otherwise they keep the values the
          // new report starts with.
          if (dataObject.EventMemory.DataIsValid)
          {
            instance.ServiceReportEventMem.NrOfCurrentEarlyWarnings = (uint)dataObject.EventMemory.NumberOfEarlyWarnings;
            instance.ServiceReportEventMem.NrOfCurrentErrors = (uint)dataObject.EventMemory.NumberOfErrors;
            instance.ServiceReportEventMem.NrOfCurrentEvents = (uint)dataObject.EventMemory.NumberOfEvents;
            instance.ServiceReportEventMem.NrOfCurrentFaults = (uint)dataObject.EventMemory.NumberOfFaults;
            instance.ServiceReportEventMem.NrOfCurrentNotes = (uint)dataObject.EventMemory.NumberOfNotes;

            instance.ServiceReportEventMem.DataIsValid = true;
          }

          #endregion


          // The adaption status maps one to one, and any other value becomes NotAvailable.
          switch (adaptionResult.Status)
          {
            case DIWAAdaptionStatus.Error:
              instance.AdaptionState = DIWAServiceReportDataState.Error;
              break;
            case DIWAAdaptionStatus.NotAvailable:
              instance.AdaptionState = DIWAServiceReportDataState.NotAvailable;
              break;
            case DIWAAdaptionStatus.OK:
              instance.AdaptionState = DIWAServiceReportDataState.OK;
              break;
            case DIWAAdaptionStatus.Warning:
              instance.AdaptionState = DIWAServiceReportDataState.Warning;
              break;
            default:
              instance.AdaptionState = DIWAServiceReportDataState.NotAvailable;
              break;
          }


          #region Event Memory State

          instance.EventMemState = DIWAServiceReportDataState.NotAvailable;


          // Errors, faults or early warnings each lead to Warning. Events and notes alone do not
          // affect the state.
          if (instance.ServiceReportEventMem.NrOfCurrentErrors != 0)
          {
            instance.EventMemState = DIWAServiceReportDataState.Warning;
          }
          else if (instance.ServiceReportEventMem.NrOfCurrentFaults != 0)
          {
            instance.EventMemState = DIWAServiceReportDataState.Warning;
          }
          else if (instance.ServiceReportEventMem.NrOfCurrentEarlyWarnings != 0)
          {
            instance.EventMemState = DIWAServiceReportDataState.Warning;
          }
          else
            instance.EventMemState = DIWAServiceReportDataState.OK;



          #endregion



          // Eval Specifics

          Boolean warn, error, notAwailable;
          // The specific state collects the states of eleven figures, each only when its
          // EvaluateState is on. TEcuMax, the oil index, the per-gear LOR values, topography and
          // pressure reduction are not part of it.
          warn = error = notAwailable = false;

          if (instance.ServiceClassification.APPX.ValueState == STATE.Warning && instance.ServiceClassification.APPX.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.APPX.ValueState == STATE.Error && instance.ServiceClassification.APPX.EvaluateState)
            error = true;
          if (instance.ServiceClassification.APPX.ValueState == STATE.NotAvailable && instance.ServiceClassification.APPX.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.G4to3.ValueState == STATE.Warning && instance.ServiceClassification.G4to3.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.G4to3.ValueState == STATE.Error && instance.ServiceClassification.G4to3.EvaluateState)
            error = true;
          if (instance.ServiceClassification.G4to3.ValueState == STATE.NotAvailable && instance.ServiceClassification.G4to3.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.RB2500.ValueState == STATE.Warning && instance.ServiceClassification.RB2500.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.RB2500.ValueState == STATE.Error && instance.ServiceClassification.RB2500.EvaluateState)
            error = true;
          if (instance.ServiceClassification.RB2500.ValueState == STATE.NotAvailable && instance.ServiceClassification.RB2500.EvaluateState)
            notAwailable = true;


          if (instance.ServiceClassification.RB3000.ValueState == STATE.Warning && instance.ServiceClassification.RB3000.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.RB3000.ValueState == STATE.Error && instance.ServiceClassification.RB3000.EvaluateState)
            error = true;
          if (instance.ServiceClassification.RB3000.ValueState == STATE.NotAvailable && instance.ServiceClassification.RB3000.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.RB90n2.ValueState == STATE.Warning && instance.ServiceClassification.RB90n2.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.RB90n2.ValueState == STATE.Error && instance.ServiceClassification.RB90n2.EvaluateState)
            error = true;
          if (instance.ServiceClassification.RB90n2.ValueState == STATE.NotAvailable && instance.ServiceClassification.RB90n2.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.SpeedProfilRating.ValueState == STATE.Warning && instance.ServiceClassification.SpeedProfilRating.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.SpeedProfilRating.ValueState == STATE.Error && instance.ServiceClassification.SpeedProfilRating.EvaluateState)
            error = true;
          if (instance.ServiceClassification.SpeedProfilRating.ValueState == STATE.NotAvailable && instance.ServiceClassification.SpeedProfilRating.EvaluateState)
            notAwailable = true;


          if (instance.ServiceClassification.T100Value.ValueState == STATE.Warning && instance.ServiceClassification.T100Value.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.T100Value.ValueState == STATE.Error && instance.ServiceClassification.T100Value.EvaluateState)
            error = true;
          if (instance.ServiceClassification.T100Value.ValueState == STATE.NotAvailable && instance.ServiceClassification.T100Value.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.TretMax.ValueState == STATE.Warning && instance.ServiceClassification.TretMax.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.TretMax.ValueState == STATE.Error && instance.ServiceClassification.TretMax.EvaluateState)
            error = true;
          if (instance.ServiceClassification.TretMax.ValueState == STATE.NotAvailable && instance.ServiceClassification.TretMax.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.TsumpMax.ValueState == STATE.Warning && instance.ServiceClassification.TsumpMax.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.TsumpMax.ValueState == STATE.Error && instance.ServiceClassification.TsumpMax.EvaluateState)
            error = true;
          if (instance.ServiceClassification.TsumpMax.ValueState == STATE.NotAvailable && instance.ServiceClassification.TsumpMax.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.TretValue.ValueState == STATE.Warning && instance.ServiceClassification.TretValue.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.TretValue.ValueState == STATE.Error && instance.ServiceClassification.TretValue.EvaluateState)
            error = true;
          if (instance.ServiceClassification.TretValue.ValueState == STATE.NotAvailable && instance.ServiceClassification.TretValue.EvaluateState)
            notAwailable = true;

          if (instance.ServiceClassification.LOR.ValueState == STATE.Warning && instance.ServiceClassification.LOR.EvaluateState)
            warn = true;
          if (instance.ServiceClassification.LOR.ValueState == STATE.Error && instance.ServiceClassification.LOR.EvaluateState)
            error = true;
          if (instance.ServiceClassification.LOR.ValueState == STATE.NotAvailable && instance.ServiceClassification.LOR.EvaluateState)
            notAwailable = true;

          // The flags are applied from mildest to worst, so Error beats Warning, which beats
          // NotAvailable.
          instance.SpecificState = DIWAServiceReportDataState.OK;
          if (notAwailable)
            instance.SpecificState = DIWAServiceReportDataState.NotAvailable;

          if (warn)
            instance.SpecificState = DIWAServiceReportDataState.Warning;

          if (error)
            instance.SpecificState = DIWAServiceReportDataState.Error;



          //################################################################
          // Calc Evaluation
          instance = EvaluateValues(instance);



          //################################################################

          #region Summary State

          if (instance.AdaptionState == DIWAServiceReportDataState.Error ||
               instance.EventMemState == DIWAServiceReportDataState.Error ||
               instance.SpecificState ==  DIWAServiceReportDataState.Error)
          {
            // The vehicle state is the worst of the adaption, event memory and specific states,
            // ranked Error, Warning, NotAvailable, then OK. It is computed on the report that
            // EvaluateValues returned.
            instance.VehicleState = DIWAServiceReportDataState.Error;
          }
          else if (instance.AdaptionState == DIWAServiceReportDataState.Warning ||
                    instance.EventMemState == DIWAServiceReportDataState.Warning ||
                    instance.SpecificState == DIWAServiceReportDataState.Warning)
          {
            instance.VehicleState = DIWAServiceReportDataState.Warning;
          }
          else if (instance.AdaptionState == DIWAServiceReportDataState.NotAvailable ||
                    instance.EventMemState == DIWAServiceReportDataState.NotAvailable ||
                    instance.SpecificState == DIWAServiceReportDataState.NotAvailable)
          {
            instance.VehicleState = DIWAServiceReportDataState.NotAvailable;
          }
          else
            instance.VehicleState = DIWAServiceReportDataState.OK;


          #endregion

          // Reached only when no exception escaped. CheckSecurity then supplies the report that is
          // returned.
          instance.DataIsValid = true;

          instance = CheckSecurity(instance);
          return instance;
      }
      catch (Exception ex)
      {
        // The partly filled report is discarded once the exception has been logged.
        objLogger.Log(ex);
        
      }

      // Callers recognise a failure by DataIsValid being false on this fresh report object.
      DIWAServiceReportData instanceNull = new DIWAServiceReportData();
      instanceNull.DataIsValid = false;
      instance = instanceNull;
      return instance;
    }
  }
}
