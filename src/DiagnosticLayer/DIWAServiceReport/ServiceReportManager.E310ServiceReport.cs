/*
 * Builds one DIWAServiceReportData from a loaded ECU file object, all inside one long method. It
 * first copies header and identification fields. It then fills the service, adaption and
 * key-figure blocks, each only when its source says it is valid. Runtime histograms are mapped by
 * field ID. A series of ratings is derived from them: oil temperatures, braking speeds, SORT
 * cycle, gear ratio, speed profile, pedal use, topography, LOR and pressure reduction. Each rating
 * has its own try block, so a failure leaves only that rating invalid. Event-memory counts,
 * selector configuration and GPS follow, and the adaption, event-memory and rating states are
 * rolled up into one vehicle state. The regions must stay in this order because later ones read
 * values set earlier: G4to3 reads the SORT result, several ratings read the copied key data, and
 * the SP configuration reads SID entries this method may add to the input.
 */
using System;
using System.Linq;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Turns one saved ECU file into a service report: identification, key figures, runtime
    /// histograms, rule-based ratings, event-memory counts, selector configuration, GPS and an
    /// overall state.
    /// </summary>
    public partial class ServiceReportManager : BaseClass
    {
        #region public Functions

		/// <summary>
		/// Creates and returns the ServiceReport data from a loaded ECU file.
		/// </summary>
		public DIWAServiceReportData GetServiceReportData(KWP_DIWA3_E310_ECUFile dataObject)
		{
		    // The result object is declared before the try so the catch at the bottom can still
		    // reach it. On an uncaught exception that catch swaps it for a fresh object, so
		    // callers never get back a half-filled report. Every region below writes into this one
		    // object, and later regions read back what earlier ones stored, such as key-data
		    // flags, runtime histograms and rating states.
		    DIWAServiceReportData ecuData = new DIWAServiceReportData();
		    // This outer try covers the whole body. Inner try blocks guard each rating and each
		    // SID lookup. Code outside them falls straight through to the outer catch when it
		    // throws: the header copy, the runtime mapping loop, the event-memory count, the SP
		    // configuration, GPS and the state roll-up. That outer catch discards all work done so
		    // far.
		    try
		    {
		    #region ALL-Variables
		    
		    // Each call creates its own manager instances, and none is kept on the class between
		    // calls. runtimeDataManage converts every runtime field matched in the ID switch
		    // below. Its RuntimeUpdateForReport result is what the report finally holds for each
		    // histogram slot.
		    RuntimeDataManager runtimeDataManage = new RuntimeDataManager();
		    KeyFigureManager keyDataManage = new KeyFigureManager();
		    // Key figures are computed once here and used in two places. The HeaderParameter
		    // region copies them into the report. The SORT classification later reads E300keyData
		    // from this local again rather than from the copied report fields, so both places see
		    // the same source objects and the same validity flag.
		    DIWAKeyFigues keyFigures = keyDataManage.GetDIWAKeyFigures(dataObject);
		    DIWAAdaptionManager adaptManage = new DIWAAdaptionManager();
		    // adaptState is computed here even when adaption data is invalid, because its Status
		    // drives AdaptionState at the end.
		    DIWAAdaptionAnalysis adaptState = adaptManage.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
		    #endregion
		    
		    #region General Information
		    // The input object is kept on the report next to the header fields taken from it, so
		    // consumers can reach parts of the file that the report does not copy into its own
		    // fields.
		    ecuData.OriginalDataObject = dataObject;
		    // These header fields are copied as they are, with no validity check. The report
		    // therefore carries file name, path, user, version, software and dataset even when
		    // every data block below turns out to be invalid.
		    ecuData.DateTime = dataObject.DateTime;
		    ecuData.FilenameECUFile = dataObject.BasicFilename;
		    ecuData.FullFilenameECUFile = dataObject.FullPath;
		    ecuData.PathECUFile = dataObject.BasicPath;
		    ecuData.ProjektTyp = dataObject.ProjectTyp;
		    ecuData.User = dataObject.User;
		    ecuData.Version = dataObject.ToolVersion;
		    ecuData.Software = dataObject.Software;
		    ecuData.Dataset = dataObject.Dataset;
		    // The serial number comes from identification data, not from the file header.
		    ecuData.SerialNumber = dataObject.IdentificationData.ComponentTotalControlSerialNr;
		    #endregion
		    
		    #region service data - Fuellmenge Getriebe, Fuellmenge Retarder, Retarder Aus Schaltetemperatur
		            
		    // ServiceDataManager converts the raw service block into the report's form. It is
		    // created here but only called when the source block is flagged valid.
		    ServiceDataManager serviceManage = new ServiceDataManager();
		            
		    // Service data is copied only when valid. Otherwise ServiceData keeps its default.
		    if (dataObject.ServiceData.DataIsValid)
		    {
		        // The converted object replaces the report's default ServiceData. An invalid
		        // source leaves that default untouched, and the conversion is never attempted.
		        ecuData.ServiceData = serviceManage.GetServiceData(dataObject.ServiceData.ServiceData);               
		    }        
		    #endregion
		    #region Adaption Data
		    // Both the raw adaption data and the analysed result must be valid before they are
		    // converted.
		    if (dataObject.AdaptionData.DataIsValid && adaptState.DataIsValid)
		    {
		        // The report's adaption data is built from the analysed result adaptState, not
		        // from dataObject.AdaptionData directly. When either flag is false, the report
		        // keeps its default AdaptionData. adaptState.Status still decides AdaptionState in
		        // the State region either way.
		        ecuData.AdaptionData = TransmformAdaptionData(adaptState);
		    }
		    #endregion
		    #region HeaderParameter
		    // The whole key-figure block depends on this flag. The ratings below that check
		    // ServiceReportKeyData.DataIsValid are skipped when it is false.
		    if (keyFigures.E300keyData.DataIsValid)
		    {
                // The runtime version is taken as the already formatted text of the header
                // parameter, not as its raw or scaled value, so the report shows whatever
                // formatting the key-figure layer applied.
                ecuData.ServiceReportKeyData.RuntimeVersion = keyFigures.E300keyData.HeaderParameterVersionTyp.FormatedValue;
		        // From here to the fuel block, each report field is set from the matching
		        // key-figure object as a whole, with its raw, scaled and formatted values and its
		        // own DataIsValid flag. Later ratings test those per-figure flags: TotalMileage in
		        // RB2500 and RB3000, the two gear shares in G4to3, and the four per-gear mileages
		        // in LOR.
		        ecuData.ServiceReportKeyData.AverageSpeedWithoutStops = keyFigures.E300keyData.AverageSpeedWithoutStops;
		        ecuData.ServiceReportKeyData.AverageSpeedWithStops = keyFigures.E300keyData.AverageSpeedWithStops;
		        // AverageSpeedSORT is also read directly from keyFigures by the SORT
		        // classification. There its scaled value is scored against the speed bands 12, 17,
		        // 27 and 35.
		        ecuData.ServiceReportKeyData.AverageSpeedSORT = keyFigures.E300keyData.AverageSpeedSORT;
		        ecuData.ServiceReportKeyData.AverageTemperatureRetOil = keyFigures.E300keyData.AverageTemperatureRetOil;
		        ecuData.ServiceReportKeyData.AverageTemperatureTrmsOil = keyFigures.E300keyData.AverageTemperatureTransOil;
		        ecuData.ServiceReportKeyData.Festbremspunkt = keyFigures.E300keyData.BlockedBrakePoint;
		        ecuData.ServiceReportKeyData.NumOfBrakingsPerKm = keyFigures.E300keyData.NumOfBrakingsPerKm;
		        ecuData.ServiceReportKeyData.NumOfGearShiftsPerHour = keyFigures.E300keyData.NumOfGearShiftsPerHour;
		        ecuData.ServiceReportKeyData.NumOfShiftingsPerKm = keyFigures.E300keyData.NumOfShiftingsPerKm;
		        // NumOfStopsPerKm becomes the stops input of the SORT classification, which again
		        // reads it from keyFigures rather than from this copy. The stops bands there are
		        // 0.5, 2.1, 3.3 and 5.8.
		        ecuData.ServiceReportKeyData.NumOfStopsPerKm = keyFigures.E300keyData.NumOfStopsPerKm;
		        // G4to3 divides the raw 4th-gear share by the raw 3rd-gear share and needs both of
		        // these figures flagged valid. The 1st- and 2nd-gear shares are only carried into
		        // the report.
		        ecuData.ServiceReportKeyData.PartOfDriveTime1Gear_pm = keyFigures.E300keyData.PartOfDriveTime1Gear;
		        ecuData.ServiceReportKeyData.PartOfDriveTime2Gear_pm = keyFigures.E300keyData.PartOfDriveTime2Gear;
		        ecuData.ServiceReportKeyData.PartOfDriveTime3Gear_pm = keyFigures.E300keyData.PartOfDriveTime3Gear;
		        ecuData.ServiceReportKeyData.PartOfDriveTime4Gear_pm = keyFigures.E300keyData.PartOfDriveTime4Gear;
		        ecuData.ServiceReportKeyData.PartOfRetarderBraking_pm = keyFigures.E300keyData.PartOfRetarderBraking;
		        // SORT turns RatioDriveToStandstillTime into a standstill share by taking 100
		        // minus its scaled value. A ratio of 100 or more therefore leaves that share
		        // undefined and the SORT cycle NotDefined.
		        ecuData.ServiceReportKeyData.RatioDriveToStandstillTime = keyFigures.E300keyData.RatioDriveToStandstillTime;
		        // TotalMileage and TotalTime set here are read again further down. TretValue uses
		        // them for its mileage scaling and time correction, and RB2500 and RB3000 use the
		        // mileage for their per-distance counts. Changing these copies therefore changes
		        // those ratings as well.
		        ecuData.ServiceReportKeyData.TotalMileage = keyFigures.E300keyData.TotalMileage;
		        ecuData.ServiceReportKeyData.TotalTime = keyFigures.E300keyData.TotalTime;
		        // The four per-gear mileages feed the LOR time model. There, 3rd-gear mileage over
		        // 3rd-gear histogram time gives the ratio used to estimate the time spent in the
		        // other three gears.
		        ecuData.ServiceReportKeyData.Mileage1Gear_km = keyFigures.E300keyData.Mileage1Gear;
		        ecuData.ServiceReportKeyData.Mileage2Gear_km = keyFigures.E300keyData.Mileage2Gear;
		        ecuData.ServiceReportKeyData.Mileage3Gear_km = keyFigures.E300keyData.Mileage3Gear;
		        ecuData.ServiceReportKeyData.Mileage4Gear_km = keyFigures.E300keyData.Mileage4Gear;
		        // The three time ratios are only carried into the report. No rating in this method
		        // reads them.
		        ecuData.ServiceReportKeyData.RatioBrakeTimeToDriveTime_pm = keyFigures.E300keyData.RatioBrakeTimeToDriveTime;
		        ecuData.ServiceReportKeyData.RatioCruiseTimeToDriveTime_pm = keyFigures.E300keyData.RatioCruiseTimeToDriveTime;
		        ecuData.ServiceReportKeyData.RatioLoadTimeToDriveTime_pm = keyFigures.E300keyData.RatioLoadTimeToDriveTime;
		        ecuData.ServiceReportKeyData.PartOfRetarderBraking_pm = keyFigures.E300keyData.PartOfRetarderBraking;
		        // The gear-shift counts are only carried into the report. No rating in this method
		        // reads them.
		        ecuData.ServiceReportKeyData.NumOfGearShifts = keyFigures.E300keyData.NumOfGearShifts;
		        ecuData.ServiceReportKeyData.NumOfGearShifts1_2 = keyFigures.E300keyData.NumOfGearShifts1_2;
		        ecuData.ServiceReportKeyData.NumOfGearShifts2_3 = keyFigures.E300keyData.NumOfGearShifts2_3;
		        ecuData.ServiceReportKeyData.NumOfGearShifts3_4 = keyFigures.E300keyData.NumOfGearShifts3_4;
		        // The object taken from the key figures is then changed in place below, so its
		        // value, unit and text no longer match the total consumption.
		        ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km = keyFigures.E300keyData.TotalFuelConsumption;
		        
		        // Calculation of fuel consumption
		        ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit = "l/100km";
		        // This inner try keeps a failing consumption calculation from skipping the rest of
		        // the key-figure block. Tire radius, axis correction and the block's DataIsValid
		        // flag are still set after the catch.
		        try
		        {
		            // TotalFuelConsumption is divided by 10 before dividing by mileage and scaling
		            // to 100 km. Example: raw 3000 over 1000 gives 100 * 300 / 1000 = 30.0.
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue
		                = 100*((keyFigures.E300keyData.TotalFuelConsumption.RawValue/10)
		                / keyFigures.E300keyData.TotalMileage.RawValue);
		            // ScaledValue is set equal to RawValue, so no further scaling applies to the
		            // per-100-km figure. The text uses the N1 format of the current culture, which
		            // gives one decimal place with that culture's separators, for example 30.0 for
		            // the value traced above.
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue;
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
		        }
		        catch (Exception exc)
		        {
		            objLogger.Log(exc);
		            // If the calculation throws, consumption is shown as 0 and the error is
		            // logged.
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.RawValue = 0.0;
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue = 0.0;
		            // After a failure the text is the plain string 0. A computed zero would be
		            // formatted by N1 with one decimal place, so the two cases differ in the
		            // report text even though both numeric values are 0.
		            ecuData.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
		        }

		        // Tire radius and axis correction are copied after the fuel calculation. No rating
		        // in this method reads them.
		        ecuData.ServiceReportKeyData.DynamicTireRadius = keyFigures.E300keyData.HeaderParameterDynamicTireRadius;
		        ecuData.ServiceReportKeyData.AxisCorrectionValue = keyFigures.E300keyData.HeaderParameterAxisCorrectionValue;
		        
		        // Marks the whole key-data block valid. The individual figures still carry their
		        // own flags, which LOR and G4to3 also check.
		        ecuData.ServiceReportKeyData.DataIsValid = true;
		    }
		    else
		    {
		        // With this flag false, every rating that requires
		        // ServiceReportKeyData.DataIsValid becomes invalid: RB2500, RB3000, G4to3 and LOR.
		        // TretValue does not test this flag and relies only on its own
		        // TotalMileage.ScaledValue check. SORT tests keyFigures.E300keyData.DataIsValid,
		        // which is the same source flag.
		        ecuData.ServiceReportKeyData.DataIsValid = false;
		    }        
		    #endregion
		    
		    #region Runtimedata        
		    // These four locals hold fields whose final report slot depends on which other fields
		    // exist. They are filled during the loop and resolved only after it, and each stays
		    // null when its ID does not appear. RFTimeSlicesBrakePedalValues receives field 81 and
		    // is used only as the drive-pedal fallback.
		    RuntimeDataField RFTimeSlicesBrakePedalValues = null;
            RuntimeDataField RFTimeSlicesStartConfiguration = null;
            RuntimeDataField RFTimeSlicesSPConfiguration = null;
            RuntimeDataField RFTimeSlicesDrivPedalPosition = null;
		    
            // Maps runtime fields by ID to report histograms. An ID not listed here is ignored. If
            // the same target is hit twice (IDs 35 and 37), the field enumerated last wins.
            foreach (var currentDataField in dataObject.RuntimeData.DataFields.Values)
            {
                // Each matched field goes through RuntimeUpdateForReport, and the returned object
                // replaces the report's slot. A slot whose ID never appears keeps whatever default
                // ServiceRuntimeData holds. The ratings below therefore test each histogram's own
                // flag or rely on their catch blocks when a slot is unusable.
                switch (currentDataField.ID)
                {
                    case 82: // SPEED_PROF_BRAKE

					        // Field 82 fills the brake-pedal slot directly. Field 81 is kept in a
					        // local and ends up in the drive-pedal slot after the loop.
					        ecuData.ServiceRuntimeData.TimeSlicesBrakePedalPositions = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 50: // RETARDER_M2_N2_WERT

					        // Field 50 is only carried into the report. None of the ratings below
					        // read FrequencyOfM2overN2DuringBraking.
					        ecuData.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 7: // STAND_DSTAND_ZEIT_KLASSE

					        // Fields 7, 4 and 5 are likewise only carried into the report. No
					        // rating in this method reads them.
					        ecuData.ServiceRuntimeData.DriveAndStandstillClasses = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 4: // FREQUENZ_ANHALTEZEIT_IM_FAHRANTEIL

					        ecuData.ServiceRuntimeData.FrequencyStoptimesInDriveSections = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 5: // FREQUENZ_ANHALTEZEIT_IM_AUSROLLEN
					        ecuData.ServiceRuntimeData.FrequencyStoptimesInRunOut = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 16: // ZEIT_M1_N1_GAN1

					        // Fields 16 to 19 give one M1/n1 histogram per gear. LOR reads all
					        // four as tables of at least 16 by 16 and is skipped unless each one
					        // is flagged valid.
					        ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 17: // ZEIT_M1_N1_GAN2

					        ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 18: // ZEIT_M1_N1_GAN3

					        ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 19: // ZEIT_M1_N1_GAN4

					        ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 35: // LMKLASSE_GPED_V_KLASSE_Front

					        // Fields 35 and 37 both fill SpeedProfil. The speed-profile rating
					        // later uses its row count, 25 or anything else, to choose the legend
					        // layout. Whichever field lands last therefore also decides that
					        // layout.
					        ecuData.ServiceRuntimeData.SpeedProfil = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 37: // FTYP_GPED_V_KLASSE_Rear

					        ecuData.ServiceRuntimeData.SpeedProfil = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 48: // RETARDER_AN_DOWN_N2_WERTE

					        // Field 48 supplies the counts for RB2500, RB3000 and RB90n2. RB2500
					        // and RB3000 gate on this field's own flag. RB90n2 gates on field 49
					        // instead but still reads its counts from here.
					        ecuData.ServiceRuntimeData.RotationClassAtBrakingStart = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 49: // RETARDER_AN_DOWN_N2_ZYKL_MIT_N2_KL

					        // Field 49 serves only as the validity gate for RB90n2. Its values are
					        // not read in this method.
					        ecuData.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 64: // TRMSOELKLASSE_MAXNENN_HOCH_Front

					        // Field 64 feeds TsumpMax and T100Value. TsumpMax reads it without
					        // testing its flag, while T100Value tests the flag before computing
					        // anything.
					        ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 65: // RTDOELKLASSE_MAXNENN_HOCH_Rear

					        // Field 65 feeds TretMax and TretValue. Neither tests its DataIsValid
					        // flag: TretMax reads it directly, and TretValue only checks that
					        // Values is not null.
					        ecuData.ServiceRuntimeData.TemperatureClassRetarderOil = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 71: // TEGWKLASSE_MAXNENN_HOCH_Rear

					        // Field 71 is only carried into the report.
					        ecuData.ServiceRuntimeData.TemperatureClassECU = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
                    case 80: // FTYP_HEBELSTELLUNG_BL

					        // Fields 80 and 85 are only carried into the report. No rating reads
					        // the selector-position histograms.
					        ecuData.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
                    case 81: // FTYP_FAHRPEDAL

					        // Kept aside and only used as a fallback when field 501 is missing.
					        // See the pedal block below.
					        RFTimeSlicesBrakePedalValues = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 85: // FTYP_ST_N_Klasse_BL

					        ecuData.ServiceRuntimeData.TimeSlicesHandLeaverPosition = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 128: // RETARDER_N2zykl_MIT_N2KLASSE_1Gang
					        // Field 128 is the only input of the four topography values, which
					        // need at least 38 rows in column 0.
					        ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 501: // FTYP_FAHRPEDAL_Klasse
					        // Field 501 is held back rather than assigned straight to the report.
					        // When both 501 and 81 exist, the pedal block after the loop can then
					        // prefer 501 whatever order the fields were enumerated in.
					        RFTimeSlicesDrivPedalPosition = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 162: // RTD_AKTIV_GRUND_FAKTOR

					        // Fields 162 and 164 are only carried into the report.
					        ecuData.ServiceRuntimeData.ReasonsNoRetarder = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 164: // ANS_AKTIV_GRUND_Faktor
					        ecuData.ServiceRuntimeData.ReasonsNoANS = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 113: // FTYP_KONFQ_Front mit converter        
					        // Kept aside as the fallback for the SP configuration when field 500
					        // is present but not valid.
					        RFTimeSlicesStartConfiguration = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 500: // FTYP_SPQ_KLASSE
					        // Field 500 is held back for the same reason as 501. The SP block
					        // after the loop chooses between it and field 113 by validity, which a
					        // direct assignment inside the loop could not do.
					        RFTimeSlicesSPConfiguration = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 503: // DREHZAHLEN_FAHRZEUGDRM_Klasse_New
					        // Field 503 is only carried into the report.
					        ecuData.ServiceRuntimeData.TorquesAndSpeeds = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 192: // DRUCKGRADIENT_GEMIESSEN_GN4_FTYP_GESCHWINDKLASSE

					        // The four pressure-reduction fields do not follow ID order: 196 fills
					        // Gear1, 192 Gear2, 193 Gear3 and 194 Gear4. The pressure-reduction
					        // rating takes its loop bounds from the Gear2 table, so the dimensions
					        // of field 192 govern the whole sum.
					        ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2 = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 193: // DRUCKGRADIENT_GEMIESSEN_GN5_FTYP_GESCHWINDKLASSE

					        ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear3 = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 194: // DRUCKGRADIENT_GEMIESSEN_GN6_FTYP_GESCHWINDKLASSE

					        ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear4 = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    case 196: // DRUCKGRADIENT_GEMIESSEN_GN2_FTYP_GESCHWINDKLASSE

					        ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear1 = runtimeDataManage.RuntimeUpdateForReport(currentDataField);
					        break;
				    default:
					        break;
                }
            }
		    // Wird für SPConfig benutzt
		    if (RFTimeSlicesSPConfiguration != null)
		    {
		        // Field 500 is preferred. When it is invalid, field 113 is used if it is valid.
		        // The flag is then forced to true either way.
		        if (RFTimeSlicesSPConfiguration.DataIsValid)
		        {
		            // A valid field 500 wins outright. Field 113 is not looked at in this branch.
		            ecuData.ServiceRuntimeData.TimeSlicesSPConfig = RFTimeSlicesSPConfiguration;			    
		        }
		        else if (RFTimeSlicesStartConfiguration != null)
			    {
			        if (RFTimeSlicesStartConfiguration.DataIsValid)
			        {
			            // Field 113 replaces the slot only when it is itself valid. An invalid or
			            // missing field 113 leaves whatever TimeSlicesSPConfig already held.
			            ecuData.ServiceRuntimeData.TimeSlicesSPConfig = RFTimeSlicesStartConfiguration;			            
			        }
			    }
		        // This runs whenever field 500 exists. The object in the slot at this point is
		        // flagged valid, whether that is field 500, field 113 or the slot's earlier
		        // content. When field 500 is absent, nothing here touches the slot or its flag.
		        ecuData.ServiceRuntimeData.TimeSlicesSPConfig.DataIsValid = true;
		    }
            
            // Field 501 is preferred over field 81. The chosen field is always marked valid.
            if (RFTimeSlicesDrivPedalPosition != null)
            {
                ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition = RFTimeSlicesDrivPedalPosition;
                // The flag is set on the runtime object that now sits in the report. The APPX
                // rating below then passes its validity gate with either source.
                ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
            }
            else if (RFTimeSlicesBrakePedalValues != null)
            {
                ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition = RFTimeSlicesBrakePedalValues;
                // Field 81 is used only when field 501 did not appear. When neither appeared, the
                // slot keeps its default, and APPX depends on that default's flag.
                ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid = true;
            }
            // Runtime data is always marked valid here, even when no field matched, so each rating
            // below checks its own histogram.
            ecuData.ServiceRuntimeData.DataIsValid = true;
		    #endregion
		    #region Classification
		            
		    #region TsumpMax
		    
		    // Every rating has its own try block, so one failure only marks that rating invalid
		    // and logs it, while the others still run.
		    try
		    {
		        // valueTsumpMax starts at 0.0, which is also the result when no class reaches 10
		        // counts. The tests cover rows 0 to 39, so the table needs at least 40 rows. A
		        // shorter table throws, and the catch then stores 0.0 and flags the rating
		        // invalid.
		        double valueTsumpMax = 0.0;
		        // Every class holding at least 10 counts overwrites the result, so the highest
		        // such class wins. Class i maps to 5 * i °C. Example: classes up to 24 at 10 or
		        // more and all above below 10 gives 120.
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 0, 0] >= 10)
		                                                                                                   valueTsumpMax= 0.0;
		        // Rows are tested one by one with no early exit. A high class with 10 or more
		        // counts therefore wins even when every class below it is empty. Example: only row
		        // 30 holding 12 counts gives 150.
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 1, 0] >= 10)
		                                                                                                   valueTsumpMax= 5.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 2, 0] >= 10)
		                                                                                                   valueTsumpMax= 10.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 3, 0] >= 10)
		                                                                                                   valueTsumpMax= 15.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 4, 0] >= 10)
		                                                                                                   valueTsumpMax= 20.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 5, 0] >= 10)
		                                                                                                   valueTsumpMax= 25.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 6, 0] >= 10)
		                                                                                                   valueTsumpMax= 30.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 7, 0] >= 10)
		                                                                                                   valueTsumpMax= 35.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 8, 0] >= 10)
		                                                                                                   valueTsumpMax= 40.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 9, 0] >= 10)
		                                                                                                   valueTsumpMax= 45.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 10, 0] >= 10)
		                                                                                                   valueTsumpMax= 50.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 11, 0] >= 10)
		                                                                                                   valueTsumpMax= 55.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 12, 0] >= 10)
		                                                                                                   valueTsumpMax= 60.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 13, 0] >= 10)
		                                                                                                   valueTsumpMax= 65.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 14, 0] >= 10)
		                                                                                                   valueTsumpMax= 70.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 15, 0] >= 10)
		                                                                                                   valueTsumpMax= 75.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 16, 0] >= 10)
		                                                                                                   valueTsumpMax= 80.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 17, 0] >= 10)
		                                                                                                   valueTsumpMax= 85.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 18, 0] >= 10)
		                                                                                                   valueTsumpMax= 90.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 19, 0] >= 10)
		                                                                                                   valueTsumpMax= 95.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 20, 0] >= 10)
		                                                                                                   valueTsumpMax= 100.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 21, 0] >= 10)
		                                                                                                   valueTsumpMax= 105.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 22, 0] >= 10)
		                                                                                                   valueTsumpMax= 110.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 23, 0] >= 10)
		                                                                                                   valueTsumpMax= 115.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 24, 0] >= 10)
		                                                                                                   valueTsumpMax= 120.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 25, 0] >= 10)
		                                                                                                   valueTsumpMax= 125.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 26, 0] >= 10)
		                                                                                                   valueTsumpMax= 130.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 27, 0] >= 10)
		                                                                                                   valueTsumpMax= 135.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 28, 0] >= 10)
		                                                                                                   valueTsumpMax= 140.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 29, 0] >= 10)
		                                                                                                   valueTsumpMax= 145.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 30, 0] >= 10)
		                                                                                                   valueTsumpMax= 150.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 31, 0] >= 10)
		                                                                                                   valueTsumpMax= 155.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 32, 0] >= 10)
		                                                                                                   valueTsumpMax= 160.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 33, 0] >= 10)
		                                                                                                   valueTsumpMax= 165.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 34, 0] >= 10)
		                                                                                                   valueTsumpMax= 170.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 35, 0] >= 10)
		                                                                                                   valueTsumpMax= 175.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 36, 0] >= 10)
		                                                                                                   valueTsumpMax= 180.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 37, 0] >= 10)
		                                                                                                   valueTsumpMax= 185.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 38, 0] >= 10)
		                                                                                                   valueTsumpMax= 190.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[ 39, 0] >= 10)
		                                                                                                   valueTsumpMax= 195.0;
		        
		        // With no class at 10 or more, the value stays 0.0 and is still marked valid.
		        ecuData.ServiceClassification.TsumpMax.Value = valueTsumpMax;
		        // Value and Unit are written even when evaluation is switched off. Only ValueState
		        // depends on EvaluateState.
		        ecuData.ServiceClassification.TsumpMax.Unit = "°C";
		        // EvaluateState and WarningLimit are read from the rating object and are not set
		        // in this method. When EvaluateState is false, ValueState keeps its earlier
		        // content, and the rating is also left out of the overall state at the end.
		        if (ecuData.ServiceClassification.TsumpMax.EvaluateState)
		        {
		            // The limit is inclusive, so a value equal to WarningLimit already gives
		            // Warning. Example: with WarningLimit 120, a histogram whose highest
		            // qualifying row is 24 yields 120 and a warning.
		            if (ecuData.ServiceClassification.TsumpMax.Value >= ecuData.ServiceClassification.TsumpMax.WarningLimit)
		                ecuData.ServiceClassification.TsumpMax.ValueState = STATE.Warning;
		            else
		                ecuData.ServiceClassification.TsumpMax.ValueState = STATE.OK;
		        }
		        // Validity depends only on reaching this line. TsumpMax does not test
		        // TemperatureClassTransmissionOil.DataIsValid, so a histogram flagged invalid is
		        // still rated when its Values table has at least 40 rows.
		        ecuData.ServiceClassification.TsumpMax.DataIsValid = true;
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // On any exception the value is reset to 0.0 and the rating flagged invalid. The
		        // catch does not touch ValueState or Unit.
		        ecuData.ServiceClassification.TsumpMax.Value = 0.0;
		        ecuData.ServiceClassification.TsumpMax.DataIsValid = false;
		    }
		    #endregion
		    #region TretMax
		    try
		    {		        
		        // Rows 0 to 19 are read, so the retarder table needs at least 20 rows. Like
		        // TsumpMax, this rating does not test the histogram's DataIsValid flag. With no
		        // qualifying row the result stays 0.0, below the first class value of 80.
		        double valueTretMax = 0.0;
		        // Same rule as TsumpMax on the retarder histogram, but class i maps to 80 + 10 * i
		        // °C. Example: a highest qualifying class of 6 gives 140.
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 0, 0] >= 10)
		                                                                                                   valueTretMax= 80.0;
		        // Example: rows 0 to 3 at 10 or more, row 4 at 9 and every later row below 10
		        // gives 110, because row 4 fails and no later row passes.
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 1, 0] >= 10)
		                                                                                                   valueTretMax= 90.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 2, 0] >= 10)
		                                                                                                   valueTretMax= 100.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 3, 0] >= 10)
		                                                                                                   valueTretMax= 110.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 4, 0] >= 10)
		                                                                                                   valueTretMax= 120.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 5, 0] >= 10)
		                                                                                                   valueTretMax= 130.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 6, 0] >= 10)
		                                                                                                   valueTretMax= 140.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 7, 0] >= 10)
		                                                                                                   valueTretMax= 150.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 8, 0] >= 10)
		                                                                                                   valueTretMax= 160.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 9, 0] >= 10)
		                                                                                                   valueTretMax= 170.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 10, 0] >= 10)
		                                                                                                   valueTretMax= 180.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 11, 0] >= 10)
		                                                                                                   valueTretMax= 190.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 12, 0] >= 10)
		                                                                                                   valueTretMax= 200.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 13, 0] >= 10)
		                                                                                                   valueTretMax= 210.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 14, 0] >= 10)
		                                                                                                   valueTretMax= 220.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 15, 0] >= 10)
		                                                                                                   valueTretMax= 230.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 16, 0] >= 10)
		                                                                                                   valueTretMax= 240.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 17, 0] >= 10)
		                                                                                                   valueTretMax= 250.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 18, 0] >= 10)
		                                                                                                   valueTretMax= 260.0;
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[ 19, 0] >= 10)
		                                                                                                   valueTretMax= 270.0;

		        ecuData.ServiceClassification.TretMax.Value = valueTretMax;
		        ecuData.ServiceClassification.TretMax.Unit = "°C";
		        // Same inclusive rule as TsumpMax: a value at WarningLimit warns, and ValueState
		        // is left alone when EvaluateState is false.
		        if (ecuData.ServiceClassification.TretMax.EvaluateState)
		        {
		            if (ecuData.ServiceClassification.TretMax.Value >= ecuData.ServiceClassification.TretMax.WarningLimit)
		                ecuData.ServiceClassification.TretMax.ValueState = STATE.Warning;
		            else
		                ecuData.ServiceClassification.TretMax.ValueState = STATE.OK;
		        }
		        // The rating is flagged valid once all 20 row tests have run, whatever the
		        // histogram's own flag says.
		        ecuData.ServiceClassification.TretMax.DataIsValid = true;
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.TretMax.Value = 0.0;
		        ecuData.ServiceClassification.TretMax.DataIsValid = false;
		    }
		    #endregion
		    #region T>100Value
		    try
		    {
		        // Unlike TsumpMax, this rating tests the histogram's flag first. An invalid
		        // histogram skips both the share and the jump check and leaves Value and
		        // ValueState untouched.
		        if (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.DataIsValid == true)
		        {
		            // sum1 and sum2 are doubles, so the share below is a floating division
		            // whatever type the class counts have.
		            double sum1 = 0.0;
		            double sum2 = 0.0;
		            // sum1 adds classes 1..38 and sum2 adds classes 1..20. Class 0 is in neither
		            // sum. The value is the percent of counted time in classes 1..20. Example: 850
		            // / 1000 gives 85.
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[21,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[22,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[23,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[24,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[25,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[26,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[27,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37,0];
		            sum1 = sum1 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38,0];
		            
		            // sum2 repeats the first twenty additions of sum1. With non-negative counts,
		            // sum2 therefore never exceeds sum1, and the share lies between 0 and 100.
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[1,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[2,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[3,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[4,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[5,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[6,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[7,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[8,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[9,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[10,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[11,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[12,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[13,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[14,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[15,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[16,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[17,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[18,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[19,0];
		            sum2 = sum2 + ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[20,0];
		            
		            // This guards the division. It also means a histogram with counts only in rows
		            // 0 or 39 is treated as empty, because those rows are outside sum1.
		            if (sum1 > 0)
		            {
		                // Row 39 is in neither sum and only enters the jump check. Example: sum1 =
		                // 2000 and sum2 = 1500 give 75.
		                ecuData.ServiceClassification.T100Value.Value = 100*(sum2/sum1);
		                // Warning is inclusive at WarningLimit, and nothing here changes
		                // ValueState when EvaluateState is false. The jump check below may still
		                // set Warning in either case.
		                if (ecuData.ServiceClassification.T100Value.EvaluateState)
		                {
		                    if (ecuData.ServiceClassification.T100Value.Value >= ecuData.ServiceClassification.T100Value.WarningLimit)
		                        ecuData.ServiceClassification.T100Value.ValueState = STATE.Warning;
		                    else
		                        ecuData.ServiceClassification.T100Value.ValueState = STATE.OK;
		                }
		                
		                #region Check for Temperature Jumps
		                // Each class, from index 28 onward, may exceed the one before it by at
		                // most TempVariationAllowed. Any larger rise counts as a jump.
		                if
		                (
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[28,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[29,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[30,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[31,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[32,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[33,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[34,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[35,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[36,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[37,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[38,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassTransmissionOil.Values[39,0])
		                )
		                {
		                    // No high jump detected.
		                    ecuData.ServiceClassification.T100Value.TJumpDetected = false;
		                }
		                else
		                {
                            // High jump detected.
		                    ecuData.ServiceClassification.T100Value.TJumpDetected = true;
		                    // A jump forces the warning even when EvaluateState is off, and it
		                    // overrides an OK set above.
		                    ecuData.ServiceClassification.T100Value.ValueState = STATE.Warning;
		                }
                        
		                #endregion
		                
		                // This line is reached whether or not a jump was found. The jump only
		                // affects TJumpDetected and ValueState, never Value. Example of the jump
		                // rule: with TempVariationAllowed at 50, rows 30 and 31 holding 10 and 70
		                // fail the test 10 + 50 >= 70, so a jump is flagged.
		                ecuData.ServiceClassification.T100Value.DataIsValid = true;
		            }
		            else
		            {
		                // With sum1 at 0, Value keeps its earlier content, and only the flag and
		                // ValueState change. Because ValueState becomes NotAvailable, the overall
		                // state can turn NotAvailable when EvaluateState is set.
		                ecuData.ServiceClassification.T100Value.DataIsValid = false;
		                // An empty histogram (sum1 = 0) is reported as NotAvailable rather than 0
		                // %.
		                ecuData.ServiceClassification.T100Value.ValueState = STATE.NotAvailable;
		            }
		        }
		        else
		        {
		            // An invalid histogram changes only the flag. Unlike the empty-histogram
		            // branch above, ValueState is not reset here.
		            ecuData.ServiceClassification.T100Value.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.T100Value.DataIsValid = false;
		    }         
		    #endregion
		    #region Tret Value
		    try
		    {
		        // Only a null table is rejected, and the histogram's DataIsValid flag is not
		        // tested. The weighted loop and the jump check both need at least 20 rows.
		        if (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values != null)
		        {
		            // sum first collects the weighted class counts. It is then rescaled in place,
		            // so after the mileage step it holds the rating value itself rather than the
		            // raw weighted sum.
		            double sum = 0.0;
                    double[] tempArray = new double[] { 80704, 29381, 11300, 4571, 1938, 857, 395, 189,
                                                        93, 48, 25, 14, 8, 4, 2, 1, 1, 1, 1, 1};
		            
                    // Example of one term: row 15 has weight 1, so 72000 counts there add 72000 /
                    // 36000 = 2 to sum. The same counts in row 0 add far less, because row 0 has
                    // the largest weight in the table.
                    for (int i = 0; i < 20; ++i)
                    {
                        // Each class count is divided by 36000 times its class weight, so higher
                        // classes cost far more per count. The weight table must hold exactly 20
                        // entries to match the loop bound.
                        sum = sum + ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[i,0]/(10.0 * 60.0 * 60.0 * tempArray[i]);
                    }
                        
		            // Zero mileage leaves TretValue invalid instead of dividing by zero.
		            if (ecuData.ServiceReportKeyData.TotalMileage.ScaledValue > 0.0)
		            {
		                double correctionFactor = 1.0;
		                // trmsTime is whatever GetRawSum returns for the retarder table. It is
		                // compared with the key figure TotalTime in raw units to decide whether a
		                // correction is needed.
		                long trmsTime = ServiceReportCalculator.GetRawSum(ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values);
		                // The correction only applies when the histogram holds less time than
		                // TotalTime and TotalTime is non-zero. Otherwise the factor stays 1 and
		                // the mileage alone scales the sum.
		                if ((trmsTime < ecuData.ServiceReportKeyData.TotalTime.RawValue)
		                    && (ecuData.ServiceReportKeyData.TotalTime.RawValue != 0.0))
		                {
		                    // The factor lies strictly below 1 here, because this branch only runs
		                    // when trmsTime is below TotalTime. The cast keeps the division in
		                    // floating point.
		                    correctionFactor = (double)trmsTime / ecuData.ServiceReportKeyData.TotalTime.RawValue;
		                }		            
		                // The weighted sum is scaled to a 120000 reference distance. The
		                // correction factor cancels time not covered by the histogram. Example:
		                // trmsTime = 500, TotalTime = 1000 gives factor 0.5, which doubles the
		                // result against an uncorrected run.
		                sum = 120000.0 * sum / (ecuData.ServiceReportKeyData.TotalMileage.ScaledValue * correctionFactor);

                        // The value is stored before the jump check. A detected jump therefore
                        // changes only TJumpDetected and ValueState, never Value.
                        ecuData.ServiceClassification.TretValue.Value = sum;
		                // The limit is inclusive as elsewhere. When EvaluateState is false, only a
		                // detected jump can still set ValueState.
		                if (ecuData.ServiceClassification.TretValue.EvaluateState)
		                {
		                    if (ecuData.ServiceClassification.TretValue.Value >= ecuData.ServiceClassification.TretValue.WarningLimit)
		                        ecuData.ServiceClassification.TretValue.ValueState = STATE.Warning;
		                    else
		                        ecuData.ServiceClassification.TretValue.ValueState = STATE.OK;
		                }

		                #region Check for Temperature Jumps
		                // The jump check here covers retarder classes 10..19.
		                if
		                (
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[10,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[11,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[12,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[13,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[14,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[15,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[16,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[17,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18,0])
		                &&
		                (ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[18,0] + TempVariationAllowed >=
		                  ecuData.ServiceRuntimeData.TemperatureClassRetarderOil.Values[19,0])
		                )
		                {
		                    // No high jump detected.
		                    ecuData.ServiceClassification.TretValue.TJumpDetected = false;
		                }
		                else
		                {
		                    // High jump detected.
		                    ecuData.ServiceClassification.TretValue.TJumpDetected = true;
		                    // As for T100, a jump forces the warning regardless of EvaluateState
		                    // or the limit check.
		                    ecuData.ServiceClassification.TretValue.ValueState = STATE.Warning;
		                }

		                #endregion
		                // Validity is set after the jump check and does not depend on its outcome.
		                ecuData.ServiceClassification.TretValue.DataIsValid = true;
		            }
		            else
		            {
		                // Zero or negative mileage changes only the flag. Value, ValueState and
		                // TJumpDetected keep their earlier content.
		                ecuData.ServiceClassification.TretValue.DataIsValid = false;
		            }
		        }
		        else
		        {
		            // A null table has the same effect as zero mileage: the flag is cleared and
		            // nothing else changes.
		            ecuData.ServiceClassification.TretValue.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // Unlike the mileage and null branches above, the catch resets Value to 0.0 as
		        // well as clearing the flag.
		        ecuData.ServiceClassification.TretValue.Value = 0.0;
		        ecuData.ServiceClassification.TretValue.DataIsValid = false;
		    }
		    #endregion
		    #region RB2500 and RB3000
		    
		    try
		    {
		        // All three flags must hold: the field 48 histogram, the key-data block and the
		        // TotalMileage figure itself. Rows 10 to 14 of column 0 are read, so the table
		        // needs at least 15 rows.
		        if ((ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.DataIsValid)
		        && (ecuData.ServiceReportKeyData.DataIsValid)
		        && (ecuData.ServiceReportKeyData.TotalMileage.DataIsValid))
		        {
		            double sum2500 = 0.0;
		            double sum3000 = 0.0;
		            // sum2500 adds classes 10..14 and sum3000 adds classes 12..14, so every count
		            // in sum3000 is also in sum2500.
		            sum2500 = sum2500 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 10, 0];
		            sum2500 = sum2500 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 11, 0];
		            sum2500 = sum2500 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 12, 0];
		            sum2500 = sum2500 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 13, 0];
		            sum2500 = sum2500 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 14, 0];

		            sum3000 = sum3000 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 12, 0];
		            sum3000 = sum3000 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 13, 0];
		            sum3000 = sum3000 + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[ 14, 0];
		            
		            // RB2500 and RB3000 divide by the raw mileage, while TretValue above divides
		            // by TotalMileage.ScaledValue. The two results can differ whenever the
		            // figure's scaling is not one.
		            double rawMileage = ecuData.ServiceReportKeyData.TotalMileage.RawValue;
		            // Zero mileage leaves both ratings invalid instead of dividing by zero.
		            if (rawMileage > 0.0)
		            {
		                // Counts per 100 raw mileage units. Example: sum2500 = 30 with raw mileage
		                // 1500 gives 2.0.
		                ecuData.ServiceClassification.RB2500.Value = sum2500*100/rawMileage;
		                // Example: sum3000 = 12 with the same raw mileage of 1500 gives RB3000 =
		                // 0.8. With non-negative counts and positive mileage, RB3000 is never
		                // above RB2500.
		                ecuData.ServiceClassification.RB3000.Value = sum3000*100/rawMileage;
		                
		                // Each rating is evaluated on its own EvaluateState and WarningLimit, with
		                // the same inclusive comparison. One can therefore warn while the other
		                // stays OK.
		                if (ecuData.ServiceClassification.RB2500.EvaluateState)
		                {
		                    if (ecuData.ServiceClassification.RB2500.Value >= ecuData.ServiceClassification.RB2500.WarningLimit)
		                        ecuData.ServiceClassification.RB2500.ValueState = STATE.Warning;
		                    else
		                        ecuData.ServiceClassification.RB2500.ValueState = STATE.OK;
		                }
		                
		                if (ecuData.ServiceClassification.RB3000.EvaluateState)
		                {
		                    if (ecuData.ServiceClassification.RB3000.Value >= ecuData.ServiceClassification.RB3000.WarningLimit)
		                        ecuData.ServiceClassification.RB3000.ValueState = STATE.Warning;
		                    else
		                        ecuData.ServiceClassification.RB3000.ValueState = STATE.OK;
		                }
		                // Both ratings are marked valid together, as they share one mileage check.
		                ecuData.ServiceClassification.RB2500.DataIsValid = true;
		                ecuData.ServiceClassification.RB3000.DataIsValid = true;
		            }
		            else
		            {
		                // Zero or negative raw mileage clears both flags and leaves the values and
		                // states as they were.
		                ecuData.ServiceClassification.RB2500.DataIsValid = false;
		                ecuData.ServiceClassification.RB3000.DataIsValid = false;
		            }
		        }
		        else
		        {
		            // A failed gate also leaves Value and ValueState untouched. Only the two flags
		            // are cleared.
		            ecuData.ServiceClassification.RB2500.DataIsValid = false;
		            ecuData.ServiceClassification.RB3000.DataIsValid = false;
		        } 
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // The catch does not reset the values. It only clears the two flags.
		        ecuData.ServiceClassification.RB2500.DataIsValid = false;
		        ecuData.ServiceClassification.RB3000.DataIsValid = false;
		    }
		    #endregion

		    #region SORTclassification
		    
		    try
		    {		        
		        // V holds the average speed, S the stops per km and Spercent the standstill share.
		        // Each of the three is scored on its own below, and the scores are combined in the
		        // weighting step.
		        double V = 0.0;
		        double S = 0.0;
		        double Spercent = 0.0;
		        
		        V = 0.0;
		        S = 0.0;
		        Spercent = 0.0;
		        // This tests the source flag in the key figures, the same flag that decided
		        // ServiceReportKeyData.DataIsValid. SORT and the copied key data therefore agree
		        // on whether the block is usable.
		        if (keyFigures.E300keyData.DataIsValid)
		        {
		            // All three inputs must be flagged valid on their own. A single invalid figure
		            // makes the whole classification invalid, rather than NotDefined.
		            if ((keyFigures.E300keyData.AverageSpeedSORT.DataIsValid) &&
		                (keyFigures.E300keyData.RatioDriveToStandstillTime.DataIsValid) &&
		                (keyFigures.E300keyData.NumOfStopsPerKm.DataIsValid))
		            {
		                // Scaled values are used, so the band limits below, such as 12, 17, 27 and
		                // 35 for speed, apply to the scaled average speed.
		                V = keyFigures.E300keyData.AverageSpeedSORT.ScaledValue;
		                Spercent = keyFigures.E300keyData.RatioDriveToStandstillTime.ScaledValue; 
		                S = keyFigures.E300keyData.NumOfStopsPerKm.ScaledValue; 
		                
		                // RatioDriveToStandstillTime is turned into the standstill share. Example:
		                // a ratio of 75 gives Spercent 25, which falls in the Sort2/Sort3 band.
		                Spercent = 100.0 - Spercent;

		                #region Calculate quality for SORT cycles

		                // treat small values as 0.0
		                double Quality = 5;
		                // Each input yields one score per SORT cycle, and a cycle the input does
		                // not reach keeps 0. Within a crossover band, the two neighbouring cycles
		                // get scores that add up to 100 before clamping, so the input is split
		                // between them.
		                double SpeedSort1 = 0.0;
		                double SpeedSort2 = 0.0;
		                double SpeedSort3 = 0.0;
		                double SpeedSort4 = 0.0;
		                // NotDefined is set only when V falls into no band. That happens for 0,
		                // for negative values and for NaN, since every comparison with NaN is
		                // false.
		                bool NotDefined = false;
		                
		                double StopsSort1 = 0.0;
		                double StopsSort2 = 0.0;
		                double StopsSort3 = 0.0;
		                double StopsSort4 = 0.0;
		                bool StopsNotDefined = false;
		                
		                double StopTimePercSort1 = 0.0;
		                double StopTimePercSort2 = 0.0;
		                double StopTimePercSort3 = 0.0;
		                double StopTimePercSort4 = 0.0;
		                bool StopTimePercNotDefined = false;

		                // Calculate Quality for SORT1
		                if ((V > 0.0) && (V <= 12.0))
		                {
		                    // Up to 12 only Sort1 scores. The score falls by 20 per unit below 12
		                    // and is floored at Quality, which is 5. Example: V = 10 gives 60,
		                    // while V = 5 would give -40 and is raised to 5.
		                    SpeedSort1 = 100.0 - (20.0 * (12.0 - V));
		                    if (SpeedSort1 < Quality)
		                        SpeedSort1 = Quality;
		                }
		                else if ((V > 12.0) && (V <= 17.0))
		                {
		                    // Between 12 and 17 the score moves from Sort1 to Sort2 at 20 per
		                    // unit. Example: V = 15 gives SpeedSort2 = 100 - 40 = 60 and
		                    // SpeedSort1 = 40. At V = 17, Sort2 reaches 100.
		                    SpeedSort2 = 100.0 - (20.0 * (17.0 - V));                    
		                    SpeedSort1 = 100.0 - (100.0 - (20.0 * (17.0 - V)));
		                    if (SpeedSort2 < 0.0)
		                        SpeedSort2 = 0.0;
		                    if (SpeedSort1 < 0.0)
		                        SpeedSort1 = 0.0;
		                }
		                else if ((V > 17.0) && (V <= 27.0))
		                {
		                    // Between 17 and 27 the score moves from Sort2 to Sort3 at 10 per
		                    // unit. Example: V = 22 gives SpeedSort3 = 50 and SpeedSort2 = 50.
		                    SpeedSort3 = 100.0 - (10.0 * (27.0 - V));		                    		                    
		                    SpeedSort2 = 100.0 - (100.0 - (10.0 * (27.0 - V)));
		                    if (SpeedSort3 < 0.0)
		                        SpeedSort3 = 0.0;
		                    if (SpeedSort2 < 0.0)
		                        SpeedSort2 = 0.0;
		                }
		                else if ((V > 27.0) && (V <= 35.0))
		                {
		                    // Between 27 and 35 the score moves from Sort3 to Sort4 at 10 per
		                    // unit. Example: V = 31 gives SpeedSort4 = 60 and SpeedSort3 = 40.
		                    SpeedSort4 = 100.0 - (10.0 * (35.0 - V));                    
		                    SpeedSort3 = 100.0 - (100.0 - (10.0 * (35.0 - V)));
		                    if (SpeedSort4 < 0.0)
		                        SpeedSort3 = 0.0;
		                    if (SpeedSort3 < 0.0)
		                        SpeedSort2 = 0.0;
		                }
		                else if (V > 35.0)
		                {
		                    // Above 35 only Sort4 scores. The score falls by 10 per unit above 35
		                    // and is floored at 5. Example: V = 40 gives 50, while V = 60 would
		                    // give -150 and is raised to 5.
		                    SpeedSort4 = 100.0 - (10.0 * (V - 35.0));
		                    if (SpeedSort4 < Quality)
		                        SpeedSort4 = Quality;
		                }
		                else
		                {
		                    NotDefined = true;
		                }
		                
		                // Calculate Quality for Stops
		                if ((S > 0.0) && (S <= 0.5))
		                {
		                    // The stops scale runs the other way from speed: few stops per km
		                    // point to Sort4 and many point to Sort1. Up to 0.5 only Sort4 scores,
		                    // falling by 90 per unit below 0.5 with a floor of 5. Example: S = 0.3
		                    // gives 82.
		                    StopsSort4 = 100.0 - (90.0 * (0.5 - S));                                                
		                    if (StopsSort4 < Quality)
		                        StopsSort4 = Quality;
		                }
		                else if ((S > 0.5) && (S <= 2.1))
		                {
		                    // Between 0.5 and 2.1 the stops score moves from Sort4 to Sort3 at 90
		                    // per unit. Example: S = 1.5 gives StopsSort3 = 100 - 54 = 46 and
		                    // StopsSort4 = 54.
		                    StopsSort3 = 100.0 - (90.0 * (2.1 - S));
		                    StopsSort4 = 100.0 - (100.0 - (90.0 * (2.1 - S)));
		                    if (StopsSort4 < 0.0)
		                        StopsSort4 = 0.0;
		                    if (StopsSort3 < 0.0)
		                        StopsSort3 = 0.0;
		                }
		                else if ((S > 2.1) && (S <= 3.3))
		                {
		                    // Between 2.1 and 3.3 the score moves from Sort3 to Sort2 at 90 per
		                    // unit. Example: S = 3.0 gives StopsSort2 = 73 and StopsSort3 = 27.
		                    StopsSort2 = 100.0 - (90.0 * (3.3 - S));
		                    StopsSort3 = 100.0 - (100.0 - (90.0 * (3.3 - S)));
		                    if (StopsSort3 < 0.0)
		                        StopsSort3 = 0.0;
		                    if (StopsSort2 < 0.0)
		                        StopsSort2 = 0.0;
		                }
		                else if ((S > 3.3) && (S <= 5.8))
		                {
		                    // Between 3.3 and 5.8 the slope drops to 40 per unit, moving from
		                    // Sort2 to Sort1. Example: S = 5.0 gives StopsSort1 = 68 and
		                    // StopsSort2 = 32.
		                    StopsSort1 = 100.0 - (40.0 * (5.8 - S));
		                    StopsSort2 = 100.0 - (100.0 - (40.0 * (5.8 - S)));
		                    if (StopsSort1 < 0.0)
		                        StopsSort1 = 0.0;
		                    if (StopsSort2 < 0.0)
		                        StopsSort2 = 0.0;
		                }
		                else if (S > 5.8)
		                {
		                    // Above 5.8 only Sort1 scores, falling by 40 per unit with a floor of
		                    // 5. Example: S = 7.0 gives 52.
		                    StopsSort1 = 100.0 - (40.0 * (S - 5.8));
		                    if (StopsSort1 < Quality)
		                        StopsSort1 = Quality;
		                }
		                else
		                {
		                    // An S of 0, below 0 or NaN lands here. A route with no recorded stops
		                    // per km is therefore reported as NotDefined rather than as Sort4.
		                    StopsNotDefined = true;
		                }
		                
		                // Calculate Quality for Stop Time
		                if ((Spercent > 0.0) && (Spercent <= 10.0))
		                {
		                    // A low standstill share also points to Sort4. Up to 10 % only Sort4
		                    // scores, falling by 7.5 per percent below 10 with a floor of 5.
		                    // Example: Spercent = 6 gives 70.
		                    StopTimePercSort4 = 100.0 - (7.5 * (10.0 - Spercent));
		                    if (StopTimePercSort4 < Quality)
		                        StopTimePercSort4 = Quality;
		                }
		                else if ((Spercent > 10.0) && (Spercent <= 20.1))
		                {
		                    // Between 10 and 20.1 % the score moves from Sort4 to Sort3. Example:
		                    // Spercent = 15 gives StopTimePercSort3 = 100 - 38.25 = 61.75 and
		                    // StopTimePercSort4 = 38.25.
		                    StopTimePercSort3 = 100.0 - (7.5 * (20.1 - Spercent));
		                    StopTimePercSort4 = 100.0 - (100.0 - (7.5 * (20.1 - Spercent)));
		                    if (StopTimePercSort4 < 0.0)
		                        StopTimePercSort4 = 0.0;
		                    if (StopTimePercSort3 < 0.0)
		                        StopTimePercSort3 = 0.0;
		                }
		                else if ((Spercent > 20.1) && (Spercent <= 33.4))
		                {
		                    // Between 20.1 and 33.4 % the score moves from Sort3 to Sort2.
		                    // Example: Spercent = 30 gives StopTimePercSort2 = 74.5 and
		                    // StopTimePercSort3 = 25.5.
		                    StopTimePercSort2 = 100.0 - (7.5 * (33.4 - Spercent));
		                    StopTimePercSort3 = 100.0 - (100.0 - (7.5 * (33.4 - Spercent)));
		                    if (StopTimePercSort3 < 0.0)
		                        StopTimePercSort3 = 0.0;
		                    if (StopTimePercSort2 < 0.0)
		                        StopTimePercSort2 = 0.0;
		                }
		                else if ((Spercent > 33.4) && (Spercent <= 39.7))
		                {
		                    // Between 33.4 and 39.7 % the slope is 15.8 per percent, moving from
		                    // Sort2 to Sort1. Example: Spercent = 37 gives StopTimePercSort1 =
		                    // 57.34 and StopTimePercSort2 = 42.66.
		                    StopTimePercSort1 = 100.0 - (15.8 * (39.7 - Spercent));
		                    StopTimePercSort2 = 100.0 - (100.0 - (15.8 * (39.7 - Spercent)));
		                    if (StopTimePercSort1 < 0.0)
		                        StopTimePercSort1 = 0.0;
		                    if (StopTimePercSort2 < 0.0)
		                        StopTimePercSort2 = 0.0;
		                }
		                else if (Spercent > 39.7)
		                {
		                    // Above 39.7 % only Sort1 scores, falling by 15.8 per percent with a
		                    // floor of 5. Example: Spercent = 45 gives 16.26.
		                    StopTimePercSort1 = 100.0 - (15.8 * (Spercent - 39.7));
		                    if (StopTimePercSort1 < Quality)
		                        StopTimePercSort1 = Quality;
		                }
		                else
		                {
		                    // A standstill share of 0 or less lands here. That happens when
		                    // RatioDriveToStandstillTime is 100 or more, since Spercent is 100
		                    // minus that ratio.
		                    StopTimePercNotDefined = true;
		                }
		                
		                // A value of 0 or less (or NaN) in speed, stops or standstill share leaves
		                // its NotDefined flag set. The cycle is then reported as NotDefined, while
		                // DataIsValid still stays true.
		                if 
		                    ((false == NotDefined) &&
		                     (false == StopsNotDefined) &&
		                     (false == StopTimePercNotDefined)
		                     )
		                {
		                    #region Calculate Weightings
		                    
		                    // Zeit Sort F1 + F2  = 1.5
		                    // Stops      Sort F1 + F2  = 1.2
		                    // Stop Time  Sort F1 + F2  = 0.3
		                    Double Constant1 = 1.5;
		                    // A stops score of 100 contributes 120 of the 300 possible points, and
		                    // a standstill score of 100 only 30. Speed therefore dominates the
		                    // decision and standstill share mostly breaks near-ties.
		                    Double Constant2 = 1.2;
		                    Double Constant3 = 0.3;
		                    Double QuggSort1 = 0.0;
		                    Double QuggSort2 = 0.0;
		                    Double QuggSort3 = 0.0;
		                    Double QuggSort4 = 0.0;
		                    // The weights add up to 3.0 (1.5 + 1.2 + 0.3), so the best possible
		                    // score is 300. That is why Quality divides by 300 to give a percent.
		                    QuggSort1 = (SpeedSort1 * Constant1) + (StopsSort1 * Constant2) +(StopTimePercSort1 * Constant3);
		                    // Worked example with V = 10, S = 7.0 and Spercent = 45. Only Sort1
		                    // has non-zero scores, namely 60, 52 and 16.26. That gives QuggSort1 =
		                    // 90 + 62.4 + 4.878 = 157.278, while the other three totals stay 0.
		                    QuggSort2 = (SpeedSort2 * Constant1) + (StopsSort2 * Constant2) +(StopTimePercSort2 * Constant3);
		                    QuggSort3 = (SpeedSort3 * Constant1) + (StopsSort3 * Constant2) +(StopTimePercSort3 * Constant3);
		                    QuggSort4 = (SpeedSort4 * Constant1) + (StopsSort4 * Constant2) +(StopTimePercSort4 * Constant3);
		                    
		                    #endregion

		                    #region Determine and set classification results
		                    // A cycle only wins with a strict lead over all three others. Any tie
		                    // falls through to the Sort4 branch.
		                    if ((QuggSort1 > QuggSort2) && (QuggSort1 > QuggSort3) && (QuggSort1 > QuggSort4))
		                    {
		                        // Continuing the example, 157.278 beats all the others and Quality
		                        // becomes about 52.4 %. QuggSort2 is 0, below 0.8 × 157.278, so
		                        // the deviance points to Sort1 itself.
		                        ecuData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort1;
		                        // Example: QuggSort1 = 240 gives Quality 80 %. Sort2 is reported
		                        // as the deviance when QuggSort2 is at least 192, which is 80 % of
		                        // the winner.
		                        ecuData.ServiceClassification.SORTclassification.Quality = (QuggSort1 * 100.0)/ 300.0;
                                // in percent
		                        if(QuggSort1 * 0.8 <= QuggSort2) 
		                            ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                                else ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
                            }
		                    else if ((QuggSort2 > QuggSort1) && (QuggSort2 > QuggSort3) && (QuggSort2 > QuggSort4))
		                    {
		                        // For Sort2 both neighbours are candidates, and Sort1 is checked
		                        // first. When both lie within 80 % of the winner, Sort1 is
		                        // reported and Sort3 is never considered.
		                        ecuData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort2;
		                        ecuData.ServiceClassification.SORTclassification.Quality = (QuggSort2 * 100.0)/ 300.0;
                                // in percent
		                        if(QuggSort2 * 0.8 <= QuggSort1)
                                    ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort1;
		                        else if(QuggSort2 * 0.8 <= QuggSort3) 
		                            ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                                else ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
                            }
		                    else if ((QuggSort3 > QuggSort1) && (QuggSort3 > QuggSort2) && (QuggSort3 > QuggSort4))
		                    {
		                        // Sort3 checks Sort2 before Sort4, using the same first-match
		                        // rule. Only a neighbouring cycle is ever reported as the
		                        // deviance, never one two steps away.
		                        ecuData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort3;
		                        ecuData.ServiceClassification.SORTclassification.Quality = (QuggSort3 * 100.0)/ 300.0;
                                // in percent
		                        if(QuggSort3 * 0.8 <= QuggSort2)
                                    ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort2;
		                        else if(QuggSort3 * 0.8 <= QuggSort4) 
		                            ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                                else ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
                            }
		                    else
		                    {
		                        // This branch also catches ties.
		                        ecuData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.Sort4;
		                        // Sort4's only neighbour is Sort3. Because ties also land in this
		                        // branch, Quality and the deviance are then computed from
		                        // QuggSort4, whatever values the tied totals had.
		                        ecuData.ServiceClassification.SORTclassification.Quality = (QuggSort4 * 100.0)/ 300.0;
		                        if(QuggSort4 * 0.8 <= QuggSort3)
                                    ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort3;
		                        else ecuData.ServiceClassification.SORTclassification.SortCycleDevianceTo = SortZyklus.Sort4;
                            }
		                    // Reached for every cycle that has defined inputs, including the tie
		                    // case handled by the Sort4 branch.
		                    ecuData.ServiceClassification.SORTclassification.DataIsValid = true;
		                    #endregion
		                }
		                else
		                {
		                    // Der SORT Zyklus ist ungültig
		                    ecuData.ServiceClassification.SORTclassification.DataIsValid = true;
		                    // DataIsValid stays true, so G4to3 below still evaluates, using the
		                    // SORT4 limit it chose as its default.
		                    ecuData.ServiceClassification.SORTclassification.SortCycle = SortZyklus.NotDefined;
		                }
		                #endregion
		            }
		            else
		            {
		                // An invalid speed, stops or standstill figure makes SORT invalid, which
		                // in turn switches off G4to3 evaluation below.
		                ecuData.ServiceClassification.SORTclassification.DataIsValid = false;
		            }
		        }
		        else
		        {
		            // When the key figures are invalid as a block, SortCycle and Quality keep
		            // whatever they held before.
		            ecuData.ServiceClassification.SORTclassification.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // The catch clears only the flag. SortCycle and Quality may still hold values set
		        // before the exception.
		        ecuData.ServiceClassification.SORTclassification.DataIsValid = false;
		    }
		    #endregion
		    #region 4to3
		    try
		    {
		        // Three flags are needed: the key-data block and both gear shares. The division
		        // uses raw values, so the result is a plain ratio of the two shares. Example: raw
		        // shares of 300 and 200 give 1.5.
		        if (ecuData.ServiceReportKeyData.DataIsValid
		            && ecuData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid
		            && ecuData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid)
		        {
		            // Divides raw 4th-gear time share by raw 3rd-gear time share. A zero 3rd-gear
		            // share gives a double infinity or NaN, not an exception.
		            ecuData.ServiceClassification.G4to3.Value =
		                ecuData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.RawValue /
		                ecuData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.RawValue;
		            
		            // Both the limit and the evaluate switch are chosen per SORT cycle. The same
		            // ratio can therefore warn under one cycle and pass under another.
		            if (ecuData.ServiceClassification.SORTclassification.DataIsValid)
		            {
		                // The SORT4 limit is the default. It also covers a NotDefined cycle,
		                // because none of the four checks below matches it.
		                ecuData.ServiceClassification.G4to3.WarningLimit = ecuData.ServiceClassification.G4to3.LimitSORT4;
		                ecuData.ServiceClassification.G4to3.EvaluateState = ecuData.ServiceClassification.G4to3.EvaluateSORT4;
		                
		                // The four ifs are independent, but SortCycle holds a single value, so at
		                // most one of them changes the SORT4 default.
		                if (ecuData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort1)
		                {
		                    ecuData.ServiceClassification.G4to3.WarningLimit = ecuData.ServiceClassification.G4to3.LimitSORT1;
		                    ecuData.ServiceClassification.G4to3.EvaluateState = ecuData.ServiceClassification.G4to3.EvaluateSORT1;
		                }
		                if (ecuData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort2)
		                {
		                    ecuData.ServiceClassification.G4to3.WarningLimit = ecuData.ServiceClassification.G4to3.LimitSORT2;
		                    ecuData.ServiceClassification.G4to3.EvaluateState = ecuData.ServiceClassification.G4to3.EvaluateSORT2;
		                }
		                if (ecuData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort3)
		                {
		                    ecuData.ServiceClassification.G4to3.WarningLimit = ecuData.ServiceClassification.G4to3.LimitSORT3;
		                    ecuData.ServiceClassification.G4to3.EvaluateState = ecuData.ServiceClassification.G4to3.EvaluateSORT3;
		                }
		                if (ecuData.ServiceClassification.SORTclassification.SortCycle == SortZyklus.Sort4)
		                {
		                    ecuData.ServiceClassification.G4to3.WarningLimit = ecuData.ServiceClassification.G4to3.LimitSORT4;
		                    ecuData.ServiceClassification.G4to3.EvaluateState = ecuData.ServiceClassification.G4to3.EvaluateSORT4;
		                }
		                // EvaluateState here is the per-cycle switch just copied, and it replaces
		                // whatever the rating held before. A value equal to WarningLimit already
		                // warns.
		                if (ecuData.ServiceClassification.G4to3.EvaluateState)
		                {
		                    // Unlike most ratings, a low value is the warning case here: little
		                    // 4th-gear time compared with 3rd gear.
		                    if (ecuData.ServiceClassification.G4to3.Value <= ecuData.ServiceClassification.G4to3.WarningLimit)
		                        ecuData.ServiceClassification.G4to3.ValueState = STATE.Warning;
		                    else
		                        ecuData.ServiceClassification.G4to3.ValueState = STATE.OK;
		                }                    
		            }
		            // The sort state is dominant
		            else
		            {
		                // Without a valid SORT cycle the rating is switched off. Because of that,
		                // the DataIsValid line below never sets it to true.
		                ecuData.ServiceClassification.G4to3.EvaluateState = false;
		            }
		            
		            // DataIsValid is only ever set to true here. When evaluation is off, the flag
		            // keeps the value the object already held.
		            if(ecuData.ServiceClassification.G4to3.EvaluateState) ecuData.ServiceClassification.G4to3.DataIsValid = true;
		        }
		        else
		        {
		            // When a gate fails, Value, WarningLimit and ValueState keep their earlier
		            // content. Only the flag is cleared.
		            ecuData.ServiceClassification.G4to3.DataIsValid = false;
		            ecuData.ServiceClassification.G4to3.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        // The catch likewise clears only the flag and leaves the value, the limit and the
		        // state as they were.
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.G4to3.DataIsValid = false;
		        ecuData.ServiceClassification.G4to3.DataIsValid = false;
		    }
		    #endregion
		    #region SpeedProfilRating
		    
		    try
		    {
		        #region Determine front or rear expansion stage
		        // 25 rows means the short layout, with 2.5 km/h steps up to 50 and then 10 km/h
		        // steps. Any other row count is read as 41 rows in 2.5 km/h steps, so a table with
		        // fewer rows throws and the rating becomes invalid.
		        if(ecuData.ServiceRuntimeData.SpeedProfil.Values.GetLength(0) == 25) // FrontExpansionStage
		        {
		            // SpeedCurve and FourthGearLegend are replaced with new arrays on each run
		            // that gets past the row-count test, so contents from an earlier report are
		            // not reused. The two lengths must match, because the legend entry at
		            // NinetyPercentValue is parsed into the rating value.
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[25];
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[25];
		            // The legend texts are data, not only labels. The final value is parsed from
		            // the entry at the 90 % index after removing km/h, < and >. Each text must
		            // therefore keep a number that uses a dot as its decimal separator.
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 0] = "< 2.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 1] = "2.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 2] = "5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 3] = "7.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 4] = "10 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 5] = "12.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 6] = "15 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 7] = "17.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 8] = "20 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 9] = "22.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 10] = "25 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 11] = "27.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 12] = "30 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 13] = "32.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 14] = "35 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 15] = "37.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 16] = "40 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 17] = "42.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 18] = "45 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 19] = "47.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 20] = "50 km/h";
		            // From index 21 on, the short layout moves to 10 km/h steps. Index 21
		            // therefore parses to 60 and index 23 to 80.
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 21] = "60 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 22] = "70 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 23] = "80 km/h";
		            // Index 24 is the open top class. Its text keeps the > sign, which the parse
		            // strips, so the entry yields 90.
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 24] = ">90 km/h";
		            
		            // Each speed class adds up its four columns into one curve point.
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 0] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 0];             
		            // Columns 0 to 3 of each row are added, so the table needs at least four
		            // columns. A missing column throws, and the catch then marks the rating
		            // invalid.
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 1] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 2] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 3] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 4] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 5] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 6] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 7] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 8] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 9] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 10] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 11] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 12] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 13] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 14] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 15] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 16] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 17] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 18] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 19] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 20] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 21] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 22] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 23] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 24] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 0];
		        }
		        else
		        {
		            // Any row count other than 25 lands here, and rows 0 to 40 are read. A table
		            // with more than 41 rows is accepted and its extra rows are ignored.
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve = new long[41];
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend = new string[41];
		            // This layout uses 2.5 km/h steps throughout. From index 1 on, index i parses
		            // to 2.5 × i, while index 0 also parses to 2.5 and index 40 to 100.
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 0] = "< 2.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 1] = "2.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 2] = "5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 3] = "7.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 4] = "10 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 5] = "12.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 6] = "15 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 7] = "17.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 8] = "20 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 9] = "22.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 10] = "25 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 11] = "27.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 12] = "30 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 13] = "32.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 14] = "35 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 15] = "37.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 16] = "40 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 17] = "42.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 18] = "45 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 19] = "47.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 20] = "50 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 21] = "52.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 22] = "55 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 23] = "57.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 24] = "60 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 25] = "62.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 26] = "65 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 27] = "67.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 28] = "70 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 29] = "72.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 30] = "75 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 31] = "77.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 32] = "80 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 33] = "82.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 34] = "85 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 35] = "87.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 36] = "90 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 37] = "92.5 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 38] = "95 km/h";
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 39] = "97.5 km/h";
		            // Index 40 is the open top class. Once the > sign is stripped, its text yields
		            // 100.
		            ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ 40] = "> 100 km/h";
		            
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 0] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 0, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 1] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 1, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 2] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 2, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 3] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 3, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 4] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 4, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 5] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 5, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 6] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 6, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 7] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 7, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 8] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 8, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 9] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 9, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 10] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 10, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 11] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 11, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 12] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 12, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 13] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 13, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 14] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 14, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 15] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 15, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 16] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 16, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 17] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 17, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 18] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 18, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 19] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 19, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 20] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 20, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 21] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 21, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 22] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 22, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 23] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 23, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 24] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 24, 0];
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 25] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 25, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 25, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 25, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 25, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 26] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 26, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 26, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 26, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 26, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 27] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 27, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 27, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 27, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 27, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 28] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 28, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 28, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 28, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 28, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 29] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 29, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 29, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 29, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 29, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 30] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 30, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 30, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 30, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 30, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 31] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 31, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 31, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 31, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 31, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 32] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 32, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 32, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 32, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 32, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 33] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 33, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 33, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 33, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 33, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 34] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 34, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 34, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 34, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 34, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 35] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 35, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 35, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 35, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 35, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 36] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 36, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 36, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 36, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 36, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 37] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 37, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 37, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 37, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 37, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 38] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 38, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 38, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 38, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 38, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 39] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 39, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 39, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 39, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 39, 0];             
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[ 40] =
		                ecuData.ServiceRuntimeData.SpeedProfil.Values[ 40, 3] 
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 40, 2]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 40, 1]
		                + ecuData.ServiceRuntimeData.SpeedProfil.Values[ 40, 0];
		        }
		        #endregion
		        // An all-zero curve leaves the maximum at 0, so the scaling divides 0 by 0.
		        double extraSpeedProfilSum = 0.0;
		        // One pass collects both values needed later: the total, which sets the 90 %
		        // target, and the largest class, which becomes the 100 mark of the scaling.
		        double extraSpeedProfilMax = 0.0;
		        // The loop bound comes from SpeedCurve itself, so it follows whichever layout was
		        // chosen above.
		        for (int i = 0; i <= ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0)-1; i++)
		        {
		            extraSpeedProfilSum += ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
		            if(extraSpeedProfilMax < ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i]) extraSpeedProfilMax = ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
		        }
		        
		        // The rating index is the first class where the cumulative share reaches 90 % of
		        // the whole curve.
		        double extraSpeedProfilSumNinetyPercent = extraSpeedProfilSum * 0.9;
		        double extraSpeedProfilSumNinetyPercentSum = 0.0;
		        // Example: a curve of 10, 50, 30 and 10 totals 100, so the target is 90. The
		        // running sums 10, 60 and 90 reach it at index 2, which becomes
		        // NinetyPercentValue.
		        for (int i = 0; i <= ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0)-1; i++)
		        {
		            extraSpeedProfilSumNinetyPercentSum += ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
		            if(extraSpeedProfilSumNinetyPercentSum >= extraSpeedProfilSumNinetyPercent)
		            {
		                // The index is found on the raw counts before the curve is rescaled below,
		                // so the scaling does not shift it.
		                ecuData.ServiceClassification.SpeedProfilRating.NinetyPercentValue = i;
		                break;
		            }
		        }
		        
		        //
		        // Alle Werte auf 0 - 100 skalieren
		        //
		        for (int i = 0; i <= ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve.GetLength(0)-1; i++)
		        {
		            // Scaled so the largest class becomes 100. Example: a class of 123 with a
		            // maximum of 400 gives 0.3075, rounded to 0.31, stored as 31.
		            ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i] =
		                (int)(100*(Math.Round((double)ecuData.ServiceClassification.SpeedProfilRating.SpeedCurve[i]
		                        /extraSpeedProfilMax , 2)));
		        }
		        
		        //
		        // Wert in der gelegende rausnehmen und in eine zahl umwandeln,
		        // alles unsichtbare (" km/h") rauswerfen
		        //
		        ecuData.ServiceClassification.SpeedProfilRating.Value =
		            Convert.ToDouble(ecuData.ServiceClassification.SpeedProfilRating.FourthGearLegend[ecuData.ServiceClassification.SpeedProfilRating.NinetyPercentValue].Replace("km/h", "").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
		        // Value is the legend entry at NinetyPercentValue converted with the invariant
		        // culture, so a dot is the decimal separator on any system. Leftover spaces are
		        // accepted by the parse. Example: index 20 in the short layout gives 50. No
		        // ValueState is set for this rating, so its part in the overall state depends on
		        // the state it already held.
		        ecuData.ServiceClassification.SpeedProfilRating.DataIsValid = true;
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // Any failure, such as a short table or an unparsable legend, clears only the
		        // flag. Arrays already built stay on the rating.
		        ecuData.ServiceClassification.SpeedProfilRating.DataIsValid = false;
		    }
		    #endregion
		    #region APPX
		    try
		    {
		        // Needs a drive-pedal histogram that was marked valid above, from field 501 or
		        // field 81.
		        if (ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.DataIsValid && ecuData.ServiceRuntimeData.DataIsValid)
		        {
		            // Only column 0 is read. Rows 0 to 10 must exist, and row 11 is used only when
		            // the table has exactly 12 rows.
		            double sum0bis49 = 0.0;
		            double sumAb50 = 0.0;
		            double sum0 = 0.0;
		            
		            // Summe 0 bis 49
		            sum0 = ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[0,0];
		            // sum0bis49 starts from row 1, so row 0 is left out of both sides of the
		            // ratio.
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[1,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[2,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[3,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[4,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[5,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[6,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[7,0];
		            sum0bis49 = sum0bis49 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[8,0];
		            // Summe ab 50
		            sumAb50 = ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[9,0] +
		                      ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[10,0];
		            // The test is for exactly 12 rows. A table with more rows still uses only rows
		            // 9 and 10 on the upper side.
		            if (ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values.GetLength(0) == 12)
		            {
		                sumAb50 = sumAb50 + ecuData.ServiceRuntimeData.TimeSlicesDrivePedalPosition.Values[11,0];		                
		            }
		            
		            // Part-throttle classes 1..8 set against classes 9..10, plus 11 when the table
		            // has 12 rows. The + 1 avoids division by zero. Example: 900 / (299 + 1) = 3.
		            // A low value is the warning case.
		            ecuData.ServiceClassification.APPX.Value = sum0bis49 / (sumAb50 + 1);
		            // The comparison is inclusive, so a value equal to WarningLimit already warns.
		            // When EvaluateState is false, ValueState is left unchanged.
		            if (ecuData.ServiceClassification.APPX.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.APPX.Value <= ecuData.ServiceClassification.APPX.WarningLimit)
		                    ecuData.ServiceClassification.APPX.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.APPX.ValueState = STATE.OK;
		            }		            
		            // The rating is set valid without checking that any counts are non-zero. With
		            // all counts at 0, the +1 makes the value 0, which is at or below any
		            // non-negative limit.
		            ecuData.ServiceClassification.APPX.DataIsValid = true;
		        }
		        else
		        {
		            // A failed gate changes only the flag. Value and ValueState keep their earlier
		            // content.
		            ecuData.ServiceClassification.APPX.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.APPX.DataIsValid = false;
		    }
		    #endregion
		    #region RB90n2
		    
		    try
		    {		        
		        // The check is on FrequencyInN2classUponRetarderBrakingStart, but the counts are
		        // read from RotationClassAtBrakingStart.
		        if (ecuData.ServiceRuntimeData.DataIsValid && ecuData.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.DataIsValid)
		        {
		            // finalResult ends up in the units of the class bounds in gridArray. Those
		            // bounds are built inline rather than read from the histogram.
		            double finalResult = 0.0;
		            
		            long sum = 0L;
		            // Sixteen rows of column 0 are summed as longs, so the table needs at least 16
		            // rows.
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14, 0];
		            sum += ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15, 0];
		            
		            // No braking starts leaves the rating invalid, because no 90 % point exists.
		            if (sum > 0)
		            {
		                // Rows are 250 rpm wide classes from 0 to 4000, in the form [lower,
		                // upper]. Column 2 of Grafics carries the count for each class.
		                double[,] gridArray = new double[16,2];
		                // gridArray holds a lower and an upper bound for each class. Only the
		                // upper bound of the class before the 90 % class enters the result, while
		                // the whole grid is copied into Grafics.
		                gridArray[0,0] = 0.0;
		                gridArray[0,1] = 250.0;
		                gridArray[1,0] = 250.0;
		                gridArray[1,1] = 500.0;
		                gridArray[2,0] = 500.0;
		                gridArray[2,1] = 750.0;
		                gridArray[3,0] = 750.0;
		                gridArray[3,1] = 1000.0;
		                gridArray[4,0] = 1000.0;
		                gridArray[4,1] = 1250.0;
		                gridArray[5,0] = 1250.0;
		                gridArray[5,1] = 1500.0;
		                gridArray[6,0] = 1500.0;
		                gridArray[6,1] = 1750.0;
		                gridArray[7,0] = 1750.0;
		                gridArray[7,1] = 2000.0;
		                gridArray[8,0] = 2000.0;
		                gridArray[8,1] = 2250.0;
		                gridArray[9,0] = 2250.0;
		                gridArray[9,1] = 2500.0;
		                gridArray[10,0] = 2500.0;
		                gridArray[10,1] = 2750.0;
		                gridArray[11,0] = 2750.0;
		                gridArray[11,1] = 3000.0;
		                gridArray[12,0] = 3000.0;
		                gridArray[12,1] = 3250.0;
		                gridArray[13,0] = 3250.0;
		                gridArray[13,1] = 3500.0;
		                gridArray[14,0] = 3500.0;
		                gridArray[14,1] = 3750.0;
		                gridArray[15,0] = 3750.0;
		                gridArray[15,1] = 4000.0;
		                
		                // Grafics is replaced by a new 16 by 3 array on every run that has braking
		                // starts. Columns 0 and 1 repeat gridArray, and column 2 holds the counts.
		                ecuData.ServiceClassification.RB90n2.Grafics = new double[16,3];
		                ecuData.ServiceClassification.RB90n2.Grafics[0,0] = gridArray[0,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[1,0] = gridArray[1,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[2,0] = gridArray[2,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[3,0] = gridArray[3,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[4,0] = gridArray[4,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[5,0] = gridArray[5,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[6,0] = gridArray[6,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[7,0] = gridArray[7,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[8,0] = gridArray[8,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[9,0] = gridArray[9,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[10,0] = gridArray[10,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[11,0] = gridArray[11,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[12,0] = gridArray[12,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[13,0] = gridArray[13,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[14,0] = gridArray[14,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[15,0] = gridArray[15,0];

		                ecuData.ServiceClassification.RB90n2.Grafics[0,1] = gridArray[0,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[1,1] = gridArray[1,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[2,1] = gridArray[2,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[3,1] = gridArray[3,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[4,1] = gridArray[4,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[5,1] = gridArray[5,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[6,1] = gridArray[6,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[7,1] = gridArray[7,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[8,1] = gridArray[8,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[9,1] = gridArray[9,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[10,1] = gridArray[10,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[11,1] = gridArray[11,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[12,1] = gridArray[12,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[13,1] = gridArray[13,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[14,1] = gridArray[14,1];
		                ecuData.ServiceClassification.RB90n2.Grafics[15,1] = gridArray[15,1];

		                // The counts are copied unchanged. Only the running sum below turns them
		                // into the 90 % point.
		                ecuData.ServiceClassification.RB90n2.Grafics[0,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[0,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[1,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[1,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[2,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[2,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[3,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[3,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[4,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[4,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[5,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[5,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[6,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[6,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[7,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[7,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[8,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[8,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[9,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[9,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[10,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[10,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[11,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[11,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[12,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[12,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[13,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[13,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[14,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[14,0];
		                ecuData.ServiceClassification.RB90n2.Grafics[15,2] = ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[15,0];
		                
		                // Finds the first class (0..15) where the running count of braking starts
		                // reaches 90 % of all starts. sumBefore keeps the running total up to, but not
		                // including, that class.
		                double ninetyAbsolut = sum * 9.0 / 10.0;
		                int bound = 0;
		                double sumBefore = 0.0;
		                double runningSum = 0.0;
		                // The loop stops at the first class whose running sum reaches the target.
		                // sumBefore is updated only after the test, so it always lags one class
		                // behind runningSum.
		                for (int i = 0; i < 16; ++i)
		                {
		                    runningSum = runningSum + ecuData.ServiceRuntimeData.RotationClassAtBrakingStart.Values[i,0];                    
		                    if (runningSum >= ninetyAbsolut)
		                    {
		                        bound = i;
		                        break;
		                    }
		                    sumBefore = runningSum;
		                }
		                
		                // ninetyRelativ is the percentage of starts that lie in classes before
		                // bound, so procentNotFulfilled is the part of the 90 % still missing
		                // there. Example: sum = 200 with 170 starts before bound gives 85 and 5.
		                double ninetyRelativ = 100.0 * (sumBefore/sum);
		                double procentNotFulfilled = 90 - ninetyRelativ;
		                
		                // Interpolates past the class before the 90 % class, scaling that class's
		                // upper bound by the missing share. Example: sum = 100, classes before
		                // bound add up to 85, bound = 10. Then ninetyRelativ = 85 and
		                // procentNotFulfilled = 5, so the result is 2500 * 0.05 + 2500 = 2625.
		                finalResult = gridArray[bound-1,1] * (procentNotFulfilled/100.0) + gridArray[bound-1,1];
		                
		                ecuData.ServiceClassification.RB90n2.Value = finalResult;
		                // The comparison is inclusive, so a result equal to WarningLimit already
		                // warns.
		                if (ecuData.ServiceClassification.RB90n2.EvaluateState)
		                {
		                    // Only the warning state is ever set here. When the value stays below
		                    // the limit, ValueState keeps whatever the object already held.
		                    if (ecuData.ServiceClassification.RB90n2.Value >= ecuData.ServiceClassification.RB90n2.WarningLimit)
		                        ecuData.ServiceClassification.RB90n2.ValueState = STATE.Warning;
		                }		                
		                // The value, Grafics and the flag are all set on this path, so a valid
		                // RB90n2 always comes with a matching table.
		                ecuData.ServiceClassification.RB90n2.DataIsValid = true;
		            }
		            else
		            {
		                // With no braking starts, the flag is cleared and Grafics keeps its
		                // earlier content.
		                ecuData.ServiceClassification.RB90n2.DataIsValid = false;
		            }
		        }
		        else
		        {
		            // The gate failed on field 49 or on the runtime block. Only the flag changes.
		            ecuData.ServiceClassification.RB90n2.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.RB90n2.DataIsValid = false;
		    }
		    #endregion
		    #region Topographie
		    
		    try
		    {
		        // Needs at least 38 rows. Indices 0..37 are read.
		        if (ecuData.ServiceRuntimeData.DataIsValid && ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.DataIsValid)
		        {
		            // criticalStates is the count a gradient class must exceed before it counts as
		            // reached. It starts at 100 and only grows when the total is large.
		            double criticalStates = 100.0;
		            double Ntopomid = 0.0;
		            // Ntopomid sums rows 0 to 37 and is the denominator of both the average and
		            // the deviation. Rows 0 and 37 count there but get no weight in either
		            // numerator, which uses rows 1 to 36.
		            for (int i = 0; i <= 37; ++i)
		            {
		                Ntopomid = Ntopomid + ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[i,0];
		            }
		            
		            // The threshold is 100 counts, or 0.0005 % of all topography counts when that
		            // is larger. Example: Ntopomid = 40,000,000 gives 200.
		            if (0.000005 * Ntopomid > 100)
		                criticalStates = 0.000005 * Ntopomid;

		            // Jetzt wird auch der Durchschnitts-Höhenverlauf gebraucht
		            double TP0 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[0, 0];
		            double TP05 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[1, 0];
		            double TP10 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[2, 0];
		            double TP15 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[3, 0];
		            double TP20 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[4, 0];
		            double TP25 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[5, 0];
		            double TP30 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[6, 0];
		            double TP35 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[7, 0];
		            double TP40 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[8, 0];
		            double TP45 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[9, 0];
		            double TP50 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[10, 0];
		            double TP55 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[11, 0];
		            double TP60 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[12, 0];
		            double TP65 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[13, 0];
		            double TP70 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[14, 0];
		            double TP75 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[15, 0];
		            double TP80 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[16, 0];
		            double TP85 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[17, 0];
		            double TP90 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[18, 0];
		            double TP95 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[19, 0];
		            double TP100 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[20, 0];
		            double TP105 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[21, 0];
		            double TP110 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[22, 0];
		            double TP115 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[23, 0];
		            double TP120 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[24, 0];
		            double TP125 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[25, 0];
		            double TP130 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[26, 0];
		            double TP135 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[27, 0];
		            double TP140 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[28, 0];
		            double TP145 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[29, 0];
		            double TP150 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[30, 0];
		            double TP155 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[31, 0];
		            double TP160 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[32, 0];
		            double TP165 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[33, 0];
		            double TP170 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[34, 0];
		            double TP175 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[35, 0];
		            double TP180 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[36, 0];
		            double TP185 = ecuData.ServiceRuntimeData.FrequencyInN2classInTopographie.Values[37, 0];
		            
		            //
		            // Zuerst MaximalWerte für Abbremsungen berechnen
		            //
		            ecuData.ServiceClassification.TopographieMaxDownhill.Value = 0.0;
		            // Classes 18 and 19 (TP90, TP95) sit on either side of the midpoint. Lower
		            // indices are steeper downhill classes. Because later ifs overwrite earlier
		            // ones, the steepest class above the threshold wins.
		            if(TP90 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value = 0.5;
		            if(TP85 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 1.5;
		            if(TP80 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 2.5;
		            if(TP75 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 3.5;
		            if(TP70 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 4.5;
		            if(TP65 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 5.5;
		            if(TP60 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 6.5;
		            if(TP55 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 7.5;
		            if(TP50 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 8.5;
		            if(TP45 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 9.5;
		            if(TP40 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 10.5;
		            if(TP35 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 11.5;
		            if(TP30 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 12.5;
		            if(TP25 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 13.5;
		            if(TP20 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 14.5;
		            if(TP15 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 15.5;
		            if(TP10 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 16.5;
		            if(TP05 > criticalStates) ecuData.ServiceClassification.TopographieMaxDownhill.Value= 17.5;
		            
		            //
		            // Jetzt wird der MaximalWerte für Berganfahrten berechnet
		            //
		            ecuData.ServiceClassification.TopographieMaxUphill.Value= 0.0;
		            // Higher indices are steeper uphill classes, checked up to index 36. The last
		            // class above the threshold wins.
		            if(TP95 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 0.5;
		            if(TP100 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 1.5;
		            if(TP105 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 2.5;
		            if(TP110 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 3.5;
		            if(TP115 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 4.5;
		            if(TP120 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 5.5;
		            if(TP125 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 6.5;
		            if(TP130 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 7.5;
		            if(TP135 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 8.5;
		            if(TP140 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 9.5;
		            if(TP145 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 10.5;
		            if(TP150 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 11.5;
		            if(TP155 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 12.5;
		            if(TP160 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 13.5;
		            if(TP165 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 14.5;
		            if(TP170 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 15.5;
		            if(TP175 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 16.5;
		            if(TP180 > criticalStates) ecuData.ServiceClassification.TopographieMaxUphill.Value = 17.5;
		            
		            //
		            // Durchschnittswert jetzt berechnen
		            //
		            double Result = (((TP90 + TP95) * 0.5) + ((TP85 + TP100) * 1.5) + ((TP80 + TP105) * 2.5) + ((TP75 + TP110) * 3.5) +
		                             ((TP70 + TP115) * 4.5) + ((TP65 + TP120) * 5.5) + ((TP60 + TP125) * 6.5) + ((TP55 + TP130) * 7.5) +
		                             ((TP50 + TP135) * 8.5) + ((TP45 + TP140) * 9.5) + ((TP40 + TP145) * 10.5) + ((TP35 + TP150) * 11.5) +
		                             ((TP30 + TP155) * 12.5) + ((TP25 + TP160) * 13.5) + ((TP20 + TP165) * 14.5) + ((TP15 + TP170) * 15.5) +
		                             ((TP10 + TP175) * 16.5) + ((TP05 + TP180) * 17.5)) /
		                Ntopomid;

		            // A weighted mean gradient. Each mirrored pair (downhill and uphill class)
		            // shares one magnitude, from 0.5 to 17.5.
		            ecuData.ServiceClassification.TopographieAverage.Value = Result;
		            // The unit text starts with a space, unlike the LOR and pressure units, which
		            // have none.
		            ecuData.ServiceClassification.TopographieAverage.Unit = " %";

		            //
		            // Schlussendlich für PC-Darstellung noch die Abweichung um Durchschnittswert noch berechnen
		            //
		            double ResultLow = Math.Sqrt(((TP90 + TP95) * Math.Pow(0.5 - Result, 2) + (TP85 + TP100) * Math.Pow(1.5 - Result, 2) + (TP80 + TP105) * Math.Pow(2.5 - Result, 2) +
		                                         (TP75 + TP110) * Math.Pow(3.5 - Result, 2) + (TP70 + TP115) * Math.Pow(4.5 - Result, 2) + (TP65 + TP120) * Math.Pow(5.5 - Result, 2) +
		                                         (TP60 + TP125) * Math.Pow(6.5 - Result, 2) + (TP55 + TP130) * Math.Pow(7.5 - Result, 2) + (TP50 + TP135) * Math.Pow(8.5 - Result, 2) +
		                                         (TP45 + TP140) * Math.Pow(9.5 - Result, 2) + (TP40 + TP145) * Math.Pow(10.5 - Result, 2) + (TP35 + TP150) * Math.Pow(11.5 - Result, 2) +
		                                         (TP30 + TP155) * Math.Pow(12.5 - Result, 2) + (TP25 + TP160) * Math.Pow(13.5 - Result, 2) +
		                                         (TP20 + TP165) * Math.Pow(14.5 - Result, 2) + (TP15 + TP170) * Math.Pow(15.5 - Result, 2) +
		                                         (TP10 + TP175) * Math.Pow(16.5 - Result, 2) + (TP05 + TP180) * Math.Pow(17.5 - Result, 2)) /
		                                     Ntopomid);

		            // The square root of the weighted mean squared distance from the mean gradient
		            // gives a standard deviation in the same unit.
		            ecuData.ServiceClassification.TopoAverageDeviation.Value = ResultLow;
                    // When every count sits in one mirrored pair, the deviation is 0. A NaN from
                    // an empty table carries through Math.Sqrt and is stored as well.
                    ecuData.ServiceClassification.TopoAverageDeviation.Unit = " %";
                    
		            ecuData.ServiceClassification.TopographieMaxDownhill.Unit = " %";
		            ecuData.ServiceClassification.TopographieMaxUphill.Unit = " %";
		            
		            // All four topography values share one validity, set together.
		            ecuData.ServiceClassification.TopographieAverage.DataIsValid = true;
		            ecuData.ServiceClassification.TopographieMaxDownhill.DataIsValid = true;
		            ecuData.ServiceClassification.TopographieMaxUphill.DataIsValid = true;
		            ecuData.ServiceClassification.TopoAverageDeviation.DataIsValid = true;
		        }
		        else
		        {
		            // A failed gate clears all four flags together and leaves the values
		            // untouched.
		            ecuData.ServiceClassification.TopographieAverage.DataIsValid = false;
		            ecuData.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
		            ecuData.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
		            ecuData.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // A table shorter than 38 rows throws in the summing loop, before any of the four
		        // values is written.
		        ecuData.ServiceClassification.TopographieAverage.DataIsValid = false;
		        ecuData.ServiceClassification.TopographieMaxDownhill.DataIsValid = false;
		        ecuData.ServiceClassification.TopographieMaxUphill.DataIsValid = false;
		        ecuData.ServiceClassification.TopoAverageDeviation.DataIsValid = false;
		    }
		    #endregion
		    #region LOR
		    try
		    {
		        // All four gear histograms and all per-gear mileages must be valid. A zero mileage
		        // or time still gives a double infinity or NaN rather than an exception.
		        if (ecuData.ServiceRuntimeData.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.DataIsValid
		            && ecuData.ServiceReportKeyData.DataIsValid
		            && ecuData.ServiceReportKeyData.TotalMileage.DataIsValid
		            && ecuData.ServiceReportKeyData.Mileage1Gear_km.DataIsValid
		            && ecuData.ServiceReportKeyData.Mileage2Gear_km.DataIsValid
		            && ecuData.ServiceReportKeyData.Mileage3Gear_km.DataIsValid
		            && ecuData.ServiceReportKeyData.Mileage4Gear_km.DataIsValid
		            )
		        {
		            // Defaults to 600 when the setting matches none of the values below. With
		            // several ifs, the matching one wins.
		            double M1n1Limit_Gear_1_2_3 = 600.0;
                    // Each possible setting is compared in turn, and only one can match a given
                    // setting. Example: RPM_1200 sets 1200, so only columns with M1temp from 500
                    // to 1100 can count. RPM_3400_more sets 3600, which admits every column up to
                    // 3500.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_600)
                        M1n1Limit_Gear_1_2_3 = 600.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_800)
                        M1n1Limit_Gear_1_2_3 = 800.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1000)
                        M1n1Limit_Gear_1_2_3 = 1000.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1200)
                        M1n1Limit_Gear_1_2_3 = 1200.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1400)
                        M1n1Limit_Gear_1_2_3 = 1400.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1600)
                        M1n1Limit_Gear_1_2_3 = 1600.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_1800)
                        M1n1Limit_Gear_1_2_3 = 1800.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2000)
                        M1n1Limit_Gear_1_2_3 = 2000.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2200)
                        M1n1Limit_Gear_1_2_3 = 2200.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2400)
                        M1n1Limit_Gear_1_2_3 = 2400.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2600)
                        M1n1Limit_Gear_1_2_3 = 2600.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_2800)
                        M1n1Limit_Gear_1_2_3 = 2800.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3000)
                        M1n1Limit_Gear_1_2_3 = 3000.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3200)
                        M1n1Limit_Gear_1_2_3 = 3200.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400)
                        M1n1Limit_Gear_1_2_3 = 3400.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR.RPM_3400_more)
                        M1n1Limit_Gear_1_2_3 = 3600.0;
                    
                    // Defaults to 0, so every n1 class counts, when the setting matches none of
                    // the values below.
                    double M1n1Limit_Gear_4 = 0.0;
                    
                    // The limit named for gear 4 is applied to the n1 axis of all four gears.
                    // Example: Nm_125_250 sets 125, which excludes only the first row at n1temp 62
                    // and admits every row from 187 upward.
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_0_125)
                        M1n1Limit_Gear_4 = 0.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_125_250)
                        M1n1Limit_Gear_4 = 125.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_250_375)
                        M1n1Limit_Gear_4 = 250.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_375_500)
                        M1n1Limit_Gear_4 = 375.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_500_625)
                        M1n1Limit_Gear_4 = 500.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_625_750)
                        M1n1Limit_Gear_4 = 625.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_750_875)
                        M1n1Limit_Gear_4 = 750.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_875_1000)
                        M1n1Limit_Gear_4 = 875.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1000_1125)
                        M1n1Limit_Gear_4 = 1000.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1125_1250)
                        M1n1Limit_Gear_4 = 1125.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1250_1375)
                        M1n1Limit_Gear_4 = 1250.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1375_1500)
                        M1n1Limit_Gear_4 = 1375.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1500_625)
                        M1n1Limit_Gear_4 = 1500.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1625_1750)
                        M1n1Limit_Gear_4 = 1625.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1750_1875)
                        M1n1Limit_Gear_4 = 1750.0;
                    if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit == BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR.Nm_1875_more)
                        M1n1Limit_Gear_4 = 1875.0;
                    
		            double TAModel_4_1 = 1.0;
		            double TAModel_4_2 = 1.0;
		            double TAModel_4_3 = 1.0;
		            double TAModel_4_4 = 0.73;
		            
		            // Per gear there are three accumulators: the weighted histogram time, the
		            // counted part inside the limits, and the time estimated from mileage.
		            double timeAtGear1 = 0.0;
		            double timeAtGear2 = 0.0;
		            double timeAtGear3 = 0.0;
		            double timeAtGear4 = 0.0;
		            double approxGenTimeAtGear1 = 0.0;
		            double approxGenTimeAtGear2 = 0.0;
		            double approxGenTimeAtGear3 = 0.0;
		            double approxGenTimeAtGear4 = 0.0;
		            double AmoutOfM1GreaterM1n1atGear1 = 0.0;
		            double AmoutOfM1GreaterM1n1atGear2 = 0.0;
		            double AmoutOfM1GreaterM1n1atGear3 = 0.0;
		            double AmoutOfM1GreaterM1n1atGear4 = 0.0;
		            double ratioGear4to3 = 0.0;
		            double lORpartial_Gear_1 = 0.0;
		            double lORpartial_Gear_2 = 0.0;
		            double lORpartial_Gear_3 = 0.0;
		            double lORpartial_Gear_4 = 0.0;
		            double lORpartialParts = 0.0;
		            double lORpartialGen = 0.0;

		            // i walks the 16 M1 columns and j the 16 n1 rows, so each gear table must be
		            // at least 16 by 16. A smaller table throws, and the catch then clears all
		            // five LOR flags.
		            for (int i = 0; i < 16; ++i)
		            {
		                for (int j = 0; j < 16; ++j)
		                {
		                    // Class centres of the 16x16 grid: M1temp runs 500, 700 … 3500 and
		                    // n1temp runs 62, 187 … 1937. The array is indexed [j, i], so rows
		                    // follow n1 and columns follow M1.
		                    int M1temp = 500 + i * 200;
		                    // Example: j = 3 gives n1temp = 437, and i = 3 gives M1temp = 1100.
		                    int n1temp = 62 + j * 125;
		                    // Each count is weighted by M1temp * 0.1 / 60. Example: 600 counts in
		                    // the first column give 600 * 500 * 0.1 / 60 = 500.
		                    timeAtGear1 = timeAtGear1 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                    // The same weighting is applied to all four gear tables in one pass,
		                    // so the gear totals can be compared directly.
		                    timeAtGear2 = timeAtGear2 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                    timeAtGear3 = timeAtGear3 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                    timeAtGear4 = timeAtGear4 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                    // Only cells with M1temp below the first settings limit and n1temp
		                    // above the second one count towards LOR.
		                    if ((M1temp < M1n1Limit_Gear_1_2_3) && (n1temp > M1n1Limit_Gear_4))
		                    {
		                        // Example with limits 1200 and 125: columns i = 0 to 3 and rows j
		                        // = 1 to 15 qualify, so 60 of the 256 cells feed the counted time.
		                        AmoutOfM1GreaterM1n1atGear1 =  AmoutOfM1GreaterM1n1atGear1 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_1gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                        AmoutOfM1GreaterM1n1atGear2 =  AmoutOfM1GreaterM1n1atGear2 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_2gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                        AmoutOfM1GreaterM1n1atGear3 =  AmoutOfM1GreaterM1n1atGear3 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_3gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                        AmoutOfM1GreaterM1n1atGear4 =  AmoutOfM1GreaterM1n1atGear4 + ecuData.ServiceRuntimeData.TimeSlicesM1n1Classes_4gear.Values[j,i] * M1temp * 0.1 / 60.0;
		                    }
		                }
		            }
		            // 3rd gear is the reference. Its histogram time, set against its mileage,
		            // gives the km-per-time ratio used to estimate the time in the other gears.
		            approxGenTimeAtGear3 = timeAtGear3;
		            
		            // Example: Mileage3Gear 300 km over a 3rd-gear time of 150 gives a ratio of 2.
		            // A 1st gear with 40 km is then estimated at 20.
		            ratioGear4to3 = ecuData.ServiceReportKeyData.Mileage3Gear_km.ScaledValue / approxGenTimeAtGear3;
		            // Whatever its name, ratioGear4to3 is 3rd-gear mileage divided by 3rd-gear
		            // histogram time. Each estimated gear time divides that gear's mileage by this
		            // ratio.
		            approxGenTimeAtGear1 = ecuData.ServiceReportKeyData.Mileage1Gear_km.ScaledValue / ratioGear4to3;
		            approxGenTimeAtGear2 = ecuData.ServiceReportKeyData.Mileage2Gear_km.ScaledValue / ratioGear4to3;
		            approxGenTimeAtGear4 = ecuData.ServiceReportKeyData.Mileage4Gear_km.ScaledValue / ratioGear4to3;
		            // Each factor is histogram time over estimated time. TAModel_4_3 stays 1,
		            // because 3rd gear is the reference.
		            TAModel_4_1 = timeAtGear1 / approxGenTimeAtGear1;
		            // Continuing the example, a 1st-gear histogram time of 25 over an estimated
		            // time of 20 gives TAModel_4_1 = 1.25.
		            TAModel_4_2 = timeAtGear2 / approxGenTimeAtGear2;
		            TAModel_4_4 = timeAtGear4 / approxGenTimeAtGear4;
		            // Dividing by a TAModel factor moves the counted time onto the estimated time
		            // base. Example: a counted 5 with factor 1.25 becomes 4.
		            lORpartial_Gear_1 = AmoutOfM1GreaterM1n1atGear1 / TAModel_4_1;
		            lORpartial_Gear_2 = AmoutOfM1GreaterM1n1atGear2 / TAModel_4_2;
		            lORpartial_Gear_3 = AmoutOfM1GreaterM1n1atGear3 / TAModel_4_3;
		            lORpartial_Gear_4 = AmoutOfM1GreaterM1n1atGear4 / TAModel_4_4;
		            lORpartialParts = lORpartial_Gear_1 + lORpartial_Gear_2 + lORpartial_Gear_3 + lORpartial_Gear_4;
		            // lORpartialGen is the total estimated time of the four gears, with 3rd gear
		            // entering as its own histogram time.
		            lORpartialGen = approxGenTimeAtGear1 + approxGenTimeAtGear2 + approxGenTimeAtGear3 + approxGenTimeAtGear4;
		            // Per gear, the estimated time cancels out, so each value reduces to 100 ×
		            // counted time / histogram time. Example: 100 × 4 / 20 = 20 %, the same as 100
		            // × 5 / 25. The mileage model therefore only affects the overall LOR, which
		            // weights the per-gear shares by estimated time.
		            ecuData.ServiceClassification.LOR_G1.Value = 100.0*lORpartial_Gear_1/approxGenTimeAtGear1;
		            ecuData.ServiceClassification.LOR_G2.Value = 100.0*lORpartial_Gear_2/approxGenTimeAtGear2;
		            ecuData.ServiceClassification.LOR_G3.Value = 100.0*lORpartial_Gear_3/approxGenTimeAtGear3;
		            ecuData.ServiceClassification.LOR_G4.Value = 100.0*lORpartial_Gear_4/approxGenTimeAtGear4;
		            // The overall LOR is the sum of the corrected per-gear parts over the total
		            // estimated time, in percent.
		            ecuData.ServiceClassification.LOR.Value = 100.0*lORpartialParts/lORpartialGen;

		            // These units have no leading space, unlike the topography units.
		            ecuData.ServiceClassification.LOR_G1.Unit = "%";
		            ecuData.ServiceClassification.LOR_G2.Unit = "%";
		            ecuData.ServiceClassification.LOR_G3.Unit = "%";
		            ecuData.ServiceClassification.LOR_G4.Unit = "%";
		            ecuData.ServiceClassification.LOR.Unit = "%";
		            
		            // Each of the five values is evaluated on its own switch and limit, inclusive
		            // at the limit. Only the overall LOR takes part in the final state.
		            if (ecuData.ServiceClassification.LOR_G1.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.LOR_G1.Value >= ecuData.ServiceClassification.LOR_G1.WarningLimit)
		                    ecuData.ServiceClassification.LOR_G1.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.LOR_G1.ValueState = STATE.OK;
		            }
		            if (ecuData.ServiceClassification.LOR_G2.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.LOR_G2.Value >= ecuData.ServiceClassification.LOR_G2.WarningLimit)
		                    ecuData.ServiceClassification.LOR_G2.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.LOR_G2.ValueState = STATE.OK;
		            }
		            if (ecuData.ServiceClassification.LOR_G3.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.LOR_G3.Value >= ecuData.ServiceClassification.LOR_G3.WarningLimit)
		                    ecuData.ServiceClassification.LOR_G3.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.LOR_G3.ValueState = STATE.OK;
		            }
		            if (ecuData.ServiceClassification.LOR_G4.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.LOR_G4.Value >= ecuData.ServiceClassification.LOR_G4.WarningLimit)
		                    ecuData.ServiceClassification.LOR_G4.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.LOR_G4.ValueState = STATE.OK;
		            }
		            if (ecuData.ServiceClassification.LOR.EvaluateState)
		            {
		                if (ecuData.ServiceClassification.LOR.Value >= ecuData.ServiceClassification.LOR.WarningLimit)
		                    ecuData.ServiceClassification.LOR.ValueState = STATE.Warning;
		                else
		                    ecuData.ServiceClassification.LOR.ValueState = STATE.OK;
		            }
		            
		            // The overall LOR and the four gear values are set valid together.
		            ecuData.ServiceClassification.LOR.DataIsValid = true;
		            ecuData.ServiceClassification.LOR_G1.DataIsValid = true;
		            ecuData.ServiceClassification.LOR_G2.DataIsValid = true;
		            ecuData.ServiceClassification.LOR_G3.DataIsValid = true;
		            ecuData.ServiceClassification.LOR_G4.DataIsValid = true;
		        }
		        else
		        {
		            // A failed gate clears all five flags together and leaves the values and
		            // states untouched.
		            ecuData.ServiceClassification.LOR.DataIsValid = false;
		            ecuData.ServiceClassification.LOR_G1.DataIsValid = false;
		            ecuData.ServiceClassification.LOR_G2.DataIsValid = false;
		            ecuData.ServiceClassification.LOR_G3.DataIsValid = false;
		            ecuData.ServiceClassification.LOR_G4.DataIsValid = false;
		        }		    
		    }
		    catch (Exception exc)
		    {
		        // The catch mirrors the failed-gate branch and clears all five flags.
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.LOR.DataIsValid = false;
		        ecuData.ServiceClassification.LOR_G1.DataIsValid = false;
		        ecuData.ServiceClassification.LOR_G2.DataIsValid = false;
		        ecuData.ServiceClassification.LOR_G3.DataIsValid = false;
		        ecuData.ServiceClassification.LOR_G4.DataIsValid = false;
		    }
		    
		    #endregion
		    #region Druckminderung

		    try
		    {
		        // All four pressure histograms must be valid before the share is computed.
		        if (
		            ecuData.ServiceRuntimeData.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear1.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear3.DataIsValid
		            && ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear4.DataIsValid
		            )
		        {
		            //Druckminderung = Summe aus {(GN4=NL3=2. Gang) Klasse4+Klasse5  
		            //                           (GN5=NL4=3. Gang) Klasse4+Klasse5 
		            //                           (GN6=NL5=4. Gang) Klasse4+Klasse5 
		            //                           (GN2=NL1=1. Gang) Byte0/Klasse4+Klasse5} 

		            //                  dividiert durch 

		            //                  Summe aus {(GN4=NL3=2. Gang) Byte0, Byte1, Byte2,.... bis Byte20 
		            //                             (GN5=NL4=3. Gang) Byte0, Byte1, Byte2,.... bis Byte20 
		            //                             (GN6=NL5=4. Gang) Byte0, Byte1, Byte2,.... bis Byte20 
		            //                             (GN2=NL1=1. Gang) Byte0, Byte1, Byte2,.... bis Byte20} 
		            double pressureReductionTotal = 0.0;
		            // pressureReductionSumup is the denominator over all rows, and
		            // pressureReductionTotal is the numerator over rows 4 and 5.
		            double pressureReductionSumup = 0.0;
		            
		            // The loop bounds come from the Gear2 table, so all four gear tables must have
		            // at least its dimensions.
		            for (int i = 0; i < ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(0); ++i)
		            {
		                // The column bound also comes from Gear2. Every cell of Gear2, Gear3 and
		                // Gear4 within those bounds enters the denominator.
		                for (int j = 0; j < ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values.GetLength(1); ++j)
		                {
		                    pressureReductionSumup = pressureReductionSumup + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[i ,j];
		                    pressureReductionSumup = pressureReductionSumup + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[i ,j];
		                    pressureReductionSumup = pressureReductionSumup + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[i ,j];
		                    // Numerator: only rows 4 and 5. The denominator takes every row.
		                    if ((i == 4) || (i ==5))
		                    {
		                        // Example: Gear2 holding 20 and 10 counts in rows 4 and 5 adds 30
		                        // to the numerator. The same cells have already added 30 to the
		                        // denominator above.
		                        pressureReductionTotal = pressureReductionTotal + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear2.Values[i ,j];
		                        pressureReductionTotal = pressureReductionTotal + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear3.Values[i ,j];
		                        pressureReductionTotal = pressureReductionTotal + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear4.Values[i ,j];
		                    }

		                    // The Gear1 table only adds its first column, to both the numerator
		                    // and the denominator.
		                    if (j == 0)
		                    {
		                        // With j fixed at 0, Gear1 is read once per row, so its other
		                        // columns never enter either sum.
		                        pressureReductionSumup = pressureReductionSumup + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[i ,j];
		                        if ((i == 4) || (i ==5))
		                        {
		                            pressureReductionTotal = pressureReductionTotal + ecuData.ServiceRuntimeData.TimeSlicesPressureReductionGear1.Values[i ,j];
		                        }
		                    }
		                }
		            }
		            // Example: 50 counts in rows 4 and 5 out of 1000 in total gives 5 %. An
		            // all-zero table divides 0 by 0 and yields NaN without throwing.
		            double Result = 100 * pressureReductionTotal/pressureReductionSumup;
		            // No EvaluateState or ValueState is applied to this rating, and it does not
		            // feed the overall state.
		            ecuData.ServiceClassification.PressureReduction.Value = Result;
		            ecuData.ServiceClassification.PressureReduction.Unit = "%";
		            ecuData.ServiceClassification.PressureReduction.DataIsValid = true;
		        }
		        else
		        {
		            // A failed gate clears the flag and leaves the value untouched.
		            ecuData.ServiceClassification.PressureReduction.DataIsValid = false;
		        }
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        ecuData.ServiceClassification.PressureReduction.DataIsValid = false;
		    }
		    #endregion
		    // The classification as a whole is always marked valid. Each rating carries its own
		    // DataIsValid.
		    ecuData.ServiceClassification.DataIsValid = true;
		    #endregion


		    #region Event Memory
		            
		    // When the event memory is invalid, this block is skipped. The counts and
		    // ServiceReportEventMem.DataIsValid then keep their defaults, and EventMemState below
		    // is still derived from those defaults.
		    if (dataObject.EventMemory.DataIsValid)
		    {
		        // Access rights are looked up once per report, not once per event.
		        SecurityManager accessRight = new SecurityManager();
		        // There are eight lookups, one per event priority. Each boolean decides whether
		        // events of that priority are counted at all.
		        bool fault = accessRight.AccessReportingService(ALADINReportingService.EventPrio1);
		        bool note = accessRight.AccessReportingService(ALADINReportingService.EventPrio2);
		        bool gpel = accessRight.AccessReportingService(ALADINReportingService.EventPrio3);
		        bool earlyWarning = accessRight.AccessReportingService(ALADINReportingService.EventPrio4);
		        bool errorLamp = accessRight.AccessReportingService(ALADINReportingService.EventPrio5);
		        bool eolt = accessRight.AccessReportingService(ALADINReportingService.EventPrio6);
		        bool lastEarlyWarning = accessRight.AccessReportingService(ALADINReportingService.EventPrio7);
		        bool lastError = accessRight.AccessReportingService(ALADINReportingService.EventPrio8);
		        
		        // These are unsigned 32-bit counters. Every counted event adds one to whole and
		        // one to a category counter, so whole equals the sum of the four category
		        // counters.
		        UInt32 whole = 0;
		        UInt32 errorlamp = 0;
		        UInt32 faults = 0;
		        UInt32 notes = 0;
		        UInt32 earlywarning = 0;
		        
		        // NumberOfEvents sets how many rows of ArrayOfEvents are read.
		        for (int count = 0; count < (int)dataObject.EventMemory.NumberOfEvents; ++count)
		        {
		            // Column 5 holds the event priority. Each priority only counts when the
		            // security manager grants the matching reporting service, so an unpermitted
		            // priority is left out of every total.
		            if (fault && dataObject.EventMemory.ArrayOfEvents[count, 5] == 1)
		            {
		                // Priorities 1 and 2 count as errors, 3 and 4 as faults, 5, 6 and 8 as
		                // notes, and 7 as an early warning. Every counted event also adds to
		                // whole.
		                ++errorlamp;
		                ++whole;
		            }
		            // The priority tests are independent, but column 5 holds one value per row, so
		            // each row is counted at most once.
		            if (note && dataObject.EventMemory.ArrayOfEvents[count, 5] == 2)
		            {
		                ++errorlamp;
		                ++whole;
		            }
		            if (gpel && dataObject.EventMemory.ArrayOfEvents[count, 5] == 3)
		            {
		                ++faults;
		                ++whole;
		            }
		            if (earlyWarning && dataObject.EventMemory.ArrayOfEvents[count, 5] == 4)
		            {
		                ++faults;
		                ++whole;
		            }
		            if (errorLamp && dataObject.EventMemory.ArrayOfEvents[count, 5] == 5)
		            {
		                ++notes;
		                ++whole;
		            }
		            if (eolt && dataObject.EventMemory.ArrayOfEvents[count, 5] == 6)
		            {
		                ++notes;
		                ++whole;
		            }
		            if (lastEarlyWarning && dataObject.EventMemory.ArrayOfEvents[count, 5] == 7)
		            {
		                ++earlywarning;
		                ++whole;
		            }
		            if (lastError && dataObject.EventMemory.ArrayOfEvents[count, 5] == 8)
		            {
		                ++notes;
		                ++whole;
		            }
		        }        
		        
		        // The counter and field names differ. errorlamp, the count of priorities 1 and 2,
		        // becomes NrOfCurrentErrors. It is unrelated to the errorLamp flag, which gates
		        // priority 5.
		        ecuData.ServiceReportEventMem.NrOfCurrentEarlyWarnings = earlywarning;
		        ecuData.ServiceReportEventMem.NrOfCurrentErrors = errorlamp;
		        ecuData.ServiceReportEventMem.NrOfCurrentEvents = whole;
		        ecuData.ServiceReportEventMem.NrOfCurrentFaults = faults;
		        ecuData.ServiceReportEventMem.NrOfCurrentNotes = notes;
		        // The block is marked valid once the loop ends, even when no priority was
		        // permitted or no event was counted.
		        ecuData.ServiceReportEventMem.DataIsValid = true;
		    }            
		    #endregion
		    #region D3C SID 4B Specials
		            
		    // The four request strings are matched exactly against each entry's Request text,
		    // including spacing and letter case.
		    string strLID4Brequest = "21 4B"; // SID 4B
		    string strLIDBA = "BA 4B";
		    string strLIDBB = "BB 4B";
		    string strLIDBC = "BC 4B";
		    // Each lookup result stays null when its request is absent or when its search throws.
		    LID_SID_DataValue D3Csid4B = null;
		    LID_SID_DataValue D3CsidBA = null;
		    LID_SID_DataValue D3CsidBB = null;
		    LID_SID_DataValue D3CsidBC = null;
		    // Each Find has its own try, so a failure in one lookup only nulls that variable, and
		    // the other lookups still run.
		    try
		    {
		        // List.Find returns null when nothing matches, so a missing request leaves the
		        // variable null without an exception.
		        D3Csid4B =
		                (dataObject.SIDData.SIDValues.Find
		                 (
		                 delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.LID_SID_DataValue LidValue)
		                 {
		                     return LidValue.Request == strLID4Brequest;
		                 }
		                 ));
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        D3Csid4B = null;
		    }
		    try
		    {
		        D3CsidBA =
		                (dataObject.SIDData.SIDValues.Find
		                 (
		                 delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.LID_SID_DataValue LidValue)
		                 {
		                     return LidValue.Request == strLIDBA;
		                 }
		                 ));
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        D3CsidBA = null;
		    }
		    try
		    {
		        D3CsidBB =
		                (dataObject.SIDData.SIDValues.Find
		                 (
		                 delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.LID_SID_DataValue LidValue)
		                 {
		                     return LidValue.Request == strLIDBB;
		                 }
		                 ));
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        D3CsidBB = null;
		    }
		    try
		    {
		        D3CsidBC =
		                (dataObject.SIDData.SIDValues.Find
		                 (
		                 delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.LID_SID_DataValue LidValue)
		                 {
		                     return LidValue.Request == strLIDBC;
		                 }
		                 ));
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        D3CsidBC = null;
		    }

            // Only when 4B is present and none of BA, BB, BC are present, these three fixed
            // responses are built.
            if ((D3Csid4B != null) && (D3CsidBA == null) && (D3CsidBB == null) && (D3CsidBC == null))
            {
                // The three responses are fixed text stored as given, and this method does not
                // parse them itself. They are added to SIDData, where the SP configuration call
                // below can find them.
                LID_SID_DataValue tempLid_SID_DataValue = new LID_SID_DataValue();
                tempLid_SID_DataValue.Request = "BA 4B";
                tempLid_SID_DataValue.Response = "FA 4B 20 06 06 06 00 00 00 C0 D5 C0 D5 D5 D5";
                tempLid_SID_DataValue.ResponseTyp = ResponseTyp.PositiveResponse;
                D3CsidBA = tempLid_SID_DataValue;

                // A new object is created for each entry, so the three list entries are separate
                // objects.
                tempLid_SID_DataValue = new LID_SID_DataValue();
                tempLid_SID_DataValue.Request = "BB 4B";
                tempLid_SID_DataValue.Response = "FB 4B 01 01 01 01 00 00 00 C0 C0 C0 C0 C0 C0";
                tempLid_SID_DataValue.ResponseTyp = ResponseTyp.PositiveResponse;
                D3CsidBB = tempLid_SID_DataValue;

                tempLid_SID_DataValue = new LID_SID_DataValue();
                tempLid_SID_DataValue.Request = "BC 4B";
                tempLid_SID_DataValue.Response = "FC 4B 3F 06 06 06 64 64 64 D5 D5 D5 D5 D5 D5";
                tempLid_SID_DataValue.ResponseTyp = ResponseTyp.PositiveResponse;
                D3CsidBC = tempLid_SID_DataValue;

                // These entries are added to the caller's SIDData list itself, so the input object
                // changes and a later call finds them.
                dataObject.SIDData.SIDValues.Add(D3CsidBA);
                dataObject.SIDData.SIDValues.Add(D3CsidBB);
                dataObject.SIDData.SIDValues.Add(D3CsidBC);
            }
		        
		    // Created per call, like the other managers.
		    DIWASPManager spManager = new DIWASPManager();
		    // Reads the configuration from SIDData after the entries above may have been added, so
		    // this call must stay after that block.
		    DIWASPConfiguration spData = spManager.GetDIWASPConfiguration(dataObject.SIDData);
		    // When the configuration is invalid, the SP section keeps its defaults and is not
		    // marked valid.
		    if (spData.DataIsValid)
		    {
		        // When several SPs are active, the highest numbered one wins. When none is, the
		        // selection keeps its earlier value.
		        if (spData.ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 1;
		        // Example: SP2 and SP5 both active under GND give SPselectGND = 5.
		        if (spData.ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 2;
		        if (spData.ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 3;
		        if (spData.ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 4;
		        if (spData.ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 5;
		        if (spData.ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectGND = 6;
		        if (spData.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 1;
		        if (spData.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 2;
		        if (spData.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 3;
		        if (spData.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 4;
		        if (spData.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 5;
		        if (spData.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectOpen = 6;
		        if (spData.ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 1;
		        if (spData.ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 2;
		        if (spData.ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 3;
		        if (spData.ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 4;
		        if (spData.ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 5;
		        if (spData.ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) ecuData.ServiceReportSPConfiguration.SPselectV24 = 6;

		        // A selector position not listed is shown as NotAvailable in both fields.
		        switch (spData.SPPosition)
		        {
		            // Each position copies its own selection number into ActiveSP. The other two
		            // selection numbers stay in the report but do not decide ActiveSP.
		            case DIWASPPosition.GND:
		                ecuData.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.GND;
		                // The stored number 1..6 is cast directly to the position enum, so its
		                // numeric values must line up with the SP numbers.
		                ecuData.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)ecuData.ServiceReportSPConfiguration.SPselectGND;
		                break;
		            case DIWASPPosition.OPEN:
		                ecuData.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.Open;
		                ecuData.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)ecuData.ServiceReportSPConfiguration.SPselectOpen;
		                break;
		            case DIWASPPosition.V24:
		                ecuData.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.V24;
		                ecuData.ServiceReportSPConfiguration.ActiveSP = (DIWAServiceReportSPSelectPositions)ecuData.ServiceReportSPConfiguration.SPselectV24;
		                break;
                    default:
                        // Both fields get NotAvailable here, so ActiveSP does not carry a
                        // selection number for an unknown position.
                        ecuData.ServiceReportSPConfiguration.SPSelectorPosition = DIWAServiceReportSPSelectPositions.NotAvailable;
                        ecuData.ServiceReportSPConfiguration.ActiveSP = DIWAServiceReportSPSelectPositions.NotAvailable;
                        break;
		        }

		        // The section is marked valid whenever the configuration was, even when no SP was
		        // active in the chosen group.
		        ecuData.ServiceReportSPConfiguration.DataIsValid = true;
		    }
		    #endregion
		    #region GPS
		    
		    // GPS fields are copied only when the source is valid. Otherwise the report keeps its
		    // defaults.
		    if (dataObject.GPS.DataIsValid)
		    {
		        // All fields, including the degree, minute and second parts and the map link text,
		        // are copied as they are. Nothing here formats or checks them.
		        ecuData.ServiceReportGPS.DataIsValid = dataObject.GPS.DataIsValid;
		        ecuData.ServiceReportGPS.Latitude = dataObject.GPS.Latitude;
		        ecuData.ServiceReportGPS.Longitude = dataObject.GPS.Longitude;
		        ecuData.ServiceReportGPS.DegreeOfLatitude = dataObject.GPS.DegreeOfLatitude;
		        ecuData.ServiceReportGPS.MinutesOfLatitude = dataObject.GPS.MinutesOfLatitude;
		        ecuData.ServiceReportGPS.SecondsOfLatitude = dataObject.GPS.SecondsOfLatitude;
		        ecuData.ServiceReportGPS.DirectionOfLatitude = dataObject.GPS.DirectionOfLatitude;
		        ecuData.ServiceReportGPS.DegreeOfLongitude = dataObject.GPS.DegreeOfLongitude;
		        ecuData.ServiceReportGPS.MinutesOfLongitude = dataObject.GPS.MinutesOfLongitude;
		        ecuData.ServiceReportGPS.SecondsOfLongitude = dataObject.GPS.SecondsOfLongitude;
		        ecuData.ServiceReportGPS.DirectionOfLongitude = dataObject.GPS.DirectionOfLongitude;
		        ecuData.ServiceReportGPS.GoogleMapsLink = dataObject.GPS.GoogleMapsLink;
		        ecuData.ServiceReportGPS.DataIsValid = true;

		    }
		    #endregion
		    #region State
		    
		    // Any status not listed is treated as NotAvailable.
		    switch (adaptState.Status)
		    {
		        // This uses adaptState.Status even when the adaption data was not converted above,
		        // so an invalid analysis still contributes its status to the vehicle state.
		        case DIWAAdaptionStatus.Error:
		            ecuData.AdaptionState = DIWAServiceReportDataState.Error;
		            break;
		        case DIWAAdaptionStatus.NotAvailable:
		            ecuData.AdaptionState = DIWAServiceReportDataState.NotAvailable;
		            break;
		        case DIWAAdaptionStatus.OK:
		            ecuData.AdaptionState = DIWAServiceReportDataState.OK;
		            break;
		        case DIWAAdaptionStatus.Warning:
		            ecuData.AdaptionState = DIWAServiceReportDataState.Warning;
		            break;
		        default:
		            ecuData.AdaptionState = DIWAServiceReportDataState.NotAvailable;
		            break;
		    }
		    
		    // Priority: errors, then faults, then early warnings, then OK. NotAvailable is always
		    // overwritten by one of these branches.
		    ecuData.EventMemState = DIWAServiceReportDataState.NotAvailable;
		    // The test uses the report's counters, which only include the priorities that the
		    // access checks allowed.
		    if (ecuData.ServiceReportEventMem.NrOfCurrentErrors != 0)
		    {
		        ecuData.EventMemState = DIWAServiceReportDataState.Warning;
		        // Only the first NumberOfErrors rows are scanned. Any priority-1 entry among them
		        // raises the state from Warning to Error.
		        for (int count = 0; count < (int)dataObject.EventMemory.NumberOfErrors; ++count)
		        {
		            // This scan does not consult the fault access flag. Once any permitted
		            // priority-1 or priority-2 event has been counted, a priority-1 row among the
		            // first NumberOfErrors rows raises the state to Error.
		            if (dataObject.EventMemory.ArrayOfEvents[count, 5] == 1)
		            {
		                ecuData.EventMemState = DIWAServiceReportDataState.Error;
		            }
		        }
		    }
		    else if (ecuData.ServiceReportEventMem.NrOfCurrentFaults != 0)
		    {
		        // Faults and early warnings both map to Warning, never to Error.
		        ecuData.EventMemState = DIWAServiceReportDataState.Warning;
		    }
		    else if (ecuData.ServiceReportEventMem.NrOfCurrentEarlyWarnings != 0)
		    {
		        ecuData.EventMemState = DIWAServiceReportDataState.Warning;
		    }
		    else ecuData.EventMemState = DIWAServiceReportDataState.OK;

		    
		    // Three flags are gathered across the ten ratings. Each flag is set when any evaluated
		    // rating is in that state.
		    bool warning = false;
		    bool error = false;
		    bool invalid = false;
		    // Only these ten ratings feed the overall state. Pressure reduction, topography and
		    // the per-gear LOR values do not.
		    if (ecuData.ServiceClassification.APPX.ValueState == STATE.Warning && ecuData.ServiceClassification.APPX.EvaluateState) warning = true;
		    // No rating in this method assigns STATE.Error, so error can only come from a state a
		    // rating already held.
		    if (ecuData.ServiceClassification.APPX.ValueState == STATE.Error && ecuData.ServiceClassification.APPX.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.APPX.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.APPX.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.G4to3.ValueState == STATE.Warning && ecuData.ServiceClassification.G4to3.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.G4to3.ValueState == STATE.Error && ecuData.ServiceClassification.G4to3.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.G4to3.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.G4to3.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.RB2500.ValueState == STATE.Warning && ecuData.ServiceClassification.RB2500.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.RB2500.ValueState == STATE.Error && ecuData.ServiceClassification.RB2500.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.RB2500.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.RB2500.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.RB3000.ValueState == STATE.Warning && ecuData.ServiceClassification.RB3000.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.RB3000.ValueState == STATE.Error && ecuData.ServiceClassification.RB3000.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.RB3000.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.RB3000.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.RB90n2.ValueState == STATE.Warning && ecuData.ServiceClassification.RB90n2.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.RB90n2.ValueState == STATE.Error && ecuData.ServiceClassification.RB90n2.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.RB90n2.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.RB90n2.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.SpeedProfilRating.ValueState == STATE.Warning && ecuData.ServiceClassification.SpeedProfilRating.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.SpeedProfilRating.ValueState == STATE.Error && ecuData.ServiceClassification.SpeedProfilRating.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.SpeedProfilRating.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.SpeedProfilRating.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.T100Value.ValueState == STATE.Warning && ecuData.ServiceClassification.T100Value.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.T100Value.ValueState == STATE.Error && ecuData.ServiceClassification.T100Value.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.T100Value.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.T100Value.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.TretMax.ValueState == STATE.Warning && ecuData.ServiceClassification.TretMax.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.TretMax.ValueState == STATE.Error && ecuData.ServiceClassification.TretMax.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.TretMax.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.TretMax.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.TsumpMax.ValueState == STATE.Warning && ecuData.ServiceClassification.TsumpMax.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.TsumpMax.ValueState == STATE.Error && ecuData.ServiceClassification.TsumpMax.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.TsumpMax.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.TsumpMax.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.TretValue.ValueState == STATE.Warning && ecuData.ServiceClassification.TretValue.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.TretValue.ValueState == STATE.Error && ecuData.ServiceClassification.TretValue.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.TretValue.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.TretValue.EvaluateState) invalid = true;
		    if (ecuData.ServiceClassification.LOR.ValueState == STATE.Warning && ecuData.ServiceClassification.LOR.EvaluateState) warning = true;
		    if (ecuData.ServiceClassification.LOR.ValueState == STATE.Error && ecuData.ServiceClassification.LOR.EvaluateState) error = true;
		    if (ecuData.ServiceClassification.LOR.ValueState == STATE.NotAvailable && ecuData.ServiceClassification.LOR.EvaluateState) invalid = true;

		    // Later assignments win, so Error beats Warning and Warning beats NotAvailable. A
		    // rating only counts when its EvaluateState is set.
		    ecuData.SpecificState = DIWAServiceReportDataState.OK;
		    if (invalid == true) ecuData.SpecificState = DIWAServiceReportDataState.NotAvailable;
		    if (warning == true) ecuData.SpecificState = DIWAServiceReportDataState.Warning;
		    if (error == true) ecuData.SpecificState = DIWAServiceReportDataState.Error;
		    
		    // The vehicle state takes the worst of the adaption, event-memory and classification
		    // states, in the order Error, Warning, NotAvailable, OK.
		    if ((ecuData.AdaptionState == DIWAServiceReportDataState.Error) ||
		        (ecuData.EventMemState == DIWAServiceReportDataState.Error) ||
		        (ecuData.SpecificState == DIWAServiceReportDataState.Error))
		    {
		        // Example: AdaptionState OK, EventMemState Warning and SpecificState NotAvailable
		        // give Warning, because the Warning test comes before the NotAvailable test.
		        ecuData.VehicleState = DIWAServiceReportDataState.Error;
		    }
		    else if ((ecuData.AdaptionState == DIWAServiceReportDataState.Warning) ||
		             (ecuData.EventMemState == DIWAServiceReportDataState.Warning) ||
		             (ecuData.SpecificState == DIWAServiceReportDataState.Warning))
		    {
		        ecuData.VehicleState = DIWAServiceReportDataState.Warning;
		    }
		    else if ((ecuData.AdaptionState == DIWAServiceReportDataState.NotAvailable) ||
		             (ecuData.EventMemState == DIWAServiceReportDataState.NotAvailable) ||
		             (ecuData.SpecificState == DIWAServiceReportDataState.NotAvailable))
		    {
		        ecuData.VehicleState = DIWAServiceReportDataState.NotAvailable;
		    }
		    else ecuData.VehicleState = DIWAServiceReportDataState.OK;



            #endregion
            // Set before the security check, which may still change the report.
            ecuData.DataIsValid = true;
		    
		    // The security check runs on the finished report, and its result replaces the report.
		    ecuData = CheckSecurity(ecuData);

		    // The returned object is the one CheckSecurity returned, which need not be the report
		    // built above.
		    return ecuData;
		    }
		    catch (Exception exc)
		    {
		        objLogger.Log(exc);
		        // Any exception not caught by an inner block throws away the partial report. A
		        // fresh object marked invalid is returned instead.
		        DIWAServiceReportData tempData = new DIWAServiceReportData();
		        // The fresh object carries only DataIsValid false. Header fields, ratings and
		        // states keep the defaults of a new DIWAServiceReportData.
		        tempData.DataIsValid = false;

		        ecuData = tempData;
		        
		        return ecuData;
		    }
		}
        #endregion
    }
}
