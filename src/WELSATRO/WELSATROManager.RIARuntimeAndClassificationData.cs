/*
 * Fills one RIOobject with runtime histograms, derived key figures and service classification
 * values taken from diagnostic file objects. The three GetRIARuntimeData overloads bring their
 * input into a single KWP_DIWA3_E200_BDSRuntimeDataField and hand it to CollectE200RuntimeData.
 * That method reads fixed indexes of DataFields, computes the E200 key data and stores runtime
 * fields under their IDs. The order of its steps matters, because later values use earlier
 * results. The classification methods each build a ServiceReportManager and copy nine
 * classification values when both the file and the report are valid. Every method changes the
 * RIOobject it is given and returns that same object.
 */
using System.IO;


using VALLAREX.WELSATRO.SubClasses;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.BDSFile;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;

namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// The Main WELSATRO Helper class for collecting data to the WELSATRO structure..
    /// </summary>
    public partial class WELSATROManager
    {
        #region "Data collection"

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetRIARuntimeData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile ecuFileDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // The DIWA5H file keeps its E200 runtime data one level deeper, under
            // RuntimeData.E200RuntimeData. Its validity flag and data fields are moved into a new
            // BDS runtime field so that one collector serves ECU and BDS input alike.
            VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSRuntimeDataField bdsDataObject = new VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSRuntimeDataField();
            bdsDataObject.DataIsValid = ecuFileDataObject.RuntimeData.E200RuntimeData.DataIsValid;
            bdsDataObject.DataFields = ecuFileDataObject.RuntimeData.E200RuntimeData.DataFields;
            return CollectE200RuntimeData(bdsDataObject, objRIOdata, iAxle, iRdyn);
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetRIARuntimeData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E200_ECUFile ecuFileDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // In the DIWA3 E200 ECU file the runtime data sits directly under RuntimeData.
            // Otherwise this is the same wrapping as in the DIWA5H overload.
            VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSRuntimeDataField bdsDataObject = new VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSRuntimeDataField();
            bdsDataObject.DataIsValid = ecuFileDataObject.RuntimeData.DataIsValid;
            bdsDataObject.DataFields = ecuFileDataObject.RuntimeData.DataFields;
            return CollectE200RuntimeData(bdsDataObject, objRIOdata, iAxle, iRdyn);
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="bdsFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetRIARuntimeData(VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSFile bdsFileDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // The BDS file already holds a field of the collector's parameter type, so it is
            // passed on without wrapping.
            return CollectE200RuntimeData(bdsFileDataObject.RuntimeData, objRIOdata, iAxle, iRdyn);
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="bdsDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject CollectE200RuntimeData(VALLAREX.DiagnosticLayer.BDSFile.KWP_DIWA3_E200_BDSRuntimeDataField bdsDataObject, RIOobject objRIOdata, double iAxle, double iRdyn)
        {
            // If the source data is invalid, nothing below runs. objRIOdata comes back unchanged
            // and keeps whatever DataIsValid flags it already had.
            if (bdsDataObject.DataIsValid)
            {
                // Keeps the source runtime field itself next to the derived values, so the raw
                // DataFields stay reachable from the RIO object.
                objRIOdata.RuntimeData.OrginalE200RuntimeDataFields = bdsDataObject;

                // A value of 0.0 is taken as "not supplied", and the header parameter is then left
                // as it was. The int cast truncates: iAxle 3.7 gives RawValue and ScaledValue 3,
                // while FormatedValue is "3.7", written with the current culture's decimal
                // separator.
                if (iAxle != 0.0)
                {
                    //Axle correction factor, taken over without multiplication by 1000
                    objRIOdata.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.RawValue = (int)iAxle;
                    objRIOdata.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.ScaledValue = (int)iAxle;
                    objRIOdata.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.FormatedValue = iAxle.ToString();
                    objRIOdata.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.DataIsValid = true;
                }
                // Same rule for the dynamic tire radius. It is written only when non-zero, and
                // only the integer part goes into RawValue and ScaledValue.
                if (iRdyn != 0.0)
                {
                    objRIOdata.Keydata.E200KeyData.HeaderParameterDynamicTireRadius.RawValue = (int)iRdyn;
                    objRIOdata.Keydata.E200KeyData.HeaderParameterDynamicTireRadius.ScaledValue = (int)iRdyn;
                    objRIOdata.Keydata.E200KeyData.HeaderParameterDynamicTireRadius.FormatedValue = iRdyn.ToString();
                    objRIOdata.Keydata.E200KeyData.HeaderParameterDynamicTireRadius.DataIsValid = true;
                }

                //Keydata
                objRIOdata.Keydata.E200KeyData.OperatingHours = this.GetTotalTime_100ms(bdsDataObject.DataFields[1]);
                // Field 1 feeds OperatingHours above, and field 2 feeds StandStillTime here. Both
                // fields come back later for DrivingTime and the first-gear time slices.
                objRIOdata.Keydata.E200KeyData.StandStillTime = this.GetStandStillTime_100ms(bdsDataObject.DataFields[2]);
                // The fields are passed in the order 31, 27, 28, 29, 30, not in ascending order.
                // These are also fields of the gear range selector histogram below. OperatingTime
                // must be computed before the next line, because its RawValue is an input there.
                objRIOdata.Keydata.E200KeyData.OperatingTime = this.GetOperatingTime_100ms(bdsDataObject.DataFields[31], bdsDataObject.DataFields[27], bdsDataObject.DataFields[28], bdsDataObject.DataFields[29], bdsDataObject.DataFields[30]);
                // ShiftDuration combines the gear time fields 5–10, the shift count fields 13–16
                // and OperatingTime.RawValue. The corrected gear histogram below needs its
                // RawValue.
                objRIOdata.Keydata.E200KeyData.ShiftDuration = this.GetShiftTime_100ms(bdsDataObject.DataFields[5], bdsDataObject.DataFields[6], bdsDataObject.DataFields[7], bdsDataObject.DataFields[8], bdsDataObject.DataFields[9], bdsDataObject.DataFields[10], bdsDataObject.DataFields[13], bdsDataObject.DataFields[14], bdsDataObject.DataFields[15], bdsDataObject.DataFields[16], objRIOdata.Keydata.E200KeyData.OperatingTime.RawValue);

                //*******************************************************
                //*** die Runtimedatafields für das WELSATRO ***
                //*******************************************************
                RuntimeField runtimefield = GetE200RuntimeField_TimeSlicesInGears(bdsDataObject.DataFields[5], bdsDataObject.DataFields[6], bdsDataObject.DataFields[7], bdsDataObject.DataFields[8], bdsDataObject.DataFields[9], bdsDataObject.DataFields[10]);
                // Each runtime field follows the same rule. It is stored only when valid and when
                // no entry with its ID exists yet. An entry already present in objRIOdata is kept
                // and not replaced, and the key check keeps Add from running twice for the same
                // ID.
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                runtimefield = GetE200RuntimeField_TimeSlicesInGearsCorrected(bdsDataObject.DataFields[5], bdsDataObject.DataFields[6], bdsDataObject.DataFields[7], bdsDataObject.DataFields[8], bdsDataObject.DataFields[9], bdsDataObject.DataFields[10], bdsDataObject.DataFields[13], bdsDataObject.DataFields[14], bdsDataObject.DataFields[15], bdsDataObject.DataFields[16], objRIOdata.Keydata.E200KeyData.ShiftDuration.RawValue);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);
                // The corrected gear histogram is held under its own name, because runtimefield is
                // reused for every later field. The first-gear and ANS-stop calculations still
                // need this one.
                RuntimeField timeslice_in_gears = runtimefield;

                // Field 4 also feeds TotalMileage further down, together with iAxle and iRdyn.
                objRIOdata.Keydata.E200KeyData.TotalRevolutionsAtGearBoxOutput = this.GetNumberOfRevolutions(bdsDataObject.DataFields[4]);

                // DrivingTime is derived from the total time field (1) and the standstill field
                // (2).
                objRIOdata.Keydata.E200KeyData.DrivingTime = this.GetDriveTime_100ms(bdsDataObject.DataFields[1], bdsDataObject.DataFields[2]);
                // This starts a chain of four values in which each step uses the one before it.
                // First-gear driving uses rows 2–5 of column 0. First-gear standstill uses that
                // result and row 1. L0 standstill uses that result and row 0. L0 rolling uses that
                // result and field 17. If the corrected histogram is invalid, zeros take the place
                // of its rows.
                if (runtimefield.DataIsValid)
                {
                    objRIOdata.Keydata.E200KeyData.TimeSlice1GearDriving = this.GetDriveTime1Gear_x100ms(bdsDataObject.DataFields[1], bdsDataObject.DataFields[2], timeslice_in_gears.Values[2, 0], timeslice_in_gears.Values[3, 0], timeslice_in_gears.Values[4, 0], timeslice_in_gears.Values[5, 0]);
                }
                else
                {
                    objRIOdata.Keydata.E200KeyData.TimeSlice1GearDriving = this.GetDriveTime1Gear_x100ms(bdsDataObject.DataFields[1], bdsDataObject.DataFields[2], 0, 0, 0, 0);
                }
                // runtimefield still refers to the corrected gear histogram here, so this check
                // matches the one above. Row 1 is only read when that histogram is valid.
                if (runtimefield.DataIsValid)
                {
                    objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill = this.GetStandstillTime1Gear_x100ms(objRIOdata.Keydata.E200KeyData.TimeSlice1GearDriving, timeslice_in_gears.Values[1, 0]);
                }
                else
                {
                    objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill = this.GetStandstillTime1Gear_x100ms(objRIOdata.Keydata.E200KeyData.TimeSlice1GearDriving, 0);
                }
                // Row 0 of the corrected gear histogram goes into L0 standstill, together with the
                // first-gear standstill time just computed.
                if (runtimefield.DataIsValid)
                {
                    objRIOdata.Keydata.E200KeyData.TimeSliceL0standstill = this.GetL0StandStill_x100ms(objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill, timeslice_in_gears.Values[0, 0]);
                }
                else
                {
                    objRIOdata.Keydata.E200KeyData.TimeSliceL0standstill = this.GetL0StandStill_x100ms(objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill, 0);
                }
                // This branch also depends on the gear histogram's validity, although the value it
                // passes is field 17, the first pedal field. Field 17 is only read when the
                // histogram is valid; otherwise 0 is passed.
                if (runtimefield.DataIsValid)
                {
                    objRIOdata.Keydata.E200KeyData.TimeSliceL0rolling = this.GetL0Rolling_x100ms(objRIOdata.Keydata.E200KeyData.TimeSliceL0standstill, bdsDataObject.DataFields[17].Value);
                }
                else
                {
                    objRIOdata.Keydata.E200KeyData.TimeSliceL0rolling = this.GetL0Rolling_x100ms(objRIOdata.Keydata.E200KeyData.TimeSliceL0standstill, 0);
                }

                runtimefield = GetE200RuntimeField_TimeSlicesInAcceleratorPedalPositionLopti(objRIOdata.Keydata.E200KeyData.TimeSliceL0standstill, objRIOdata.Keydata.E200KeyData.TimeSliceL0rolling, bdsDataObject.DataFields[18], bdsDataObject.DataFields[19], bdsDataObject.DataFields[20], bdsDataObject.DataFields[21], bdsDataObject.DataFields[22], bdsDataObject.DataFields[23], bdsDataObject.DataFields[24]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                // The gear range selector histogram uses fields 26–31, which overlap the inputs of
                // OperatingTime.
                runtimefield = GetE200RuntimeField_TimeSlicesInGearRangeSelector(bdsDataObject.DataFields[26], bdsDataObject.DataFields[27], bdsDataObject.DataFields[28], bdsDataObject.DataFields[29], bdsDataObject.DataFields[30], bdsDataObject.DataFields[31]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                // The plain pedal histogram takes fields 17–25 directly, with field 17 included,
                // unlike the variant above.
                runtimefield = GetE200RuntimeField_TimeSlicesInAcceleratorPedalPosition(bdsDataObject.DataFields[17], bdsDataObject.DataFields[18], bdsDataObject.DataFields[19], bdsDataObject.DataFields[20], bdsDataObject.DataFields[21], bdsDataObject.DataFields[22], bdsDataObject.DataFields[23], bdsDataObject.DataFields[24], bdsDataObject.DataFields[25]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                // The oil temperature histogram spans thirteen fields, 32 to 44. It is kept under
                // its own name for the average temperature.
                runtimefield = GetE200RuntimeField_TimeSlicesInOilTemperature(bdsDataObject.DataFields[32], bdsDataObject.DataFields[33], bdsDataObject.DataFields[34], bdsDataObject.DataFields[35], bdsDataObject.DataFields[36], bdsDataObject.DataFields[37], bdsDataObject.DataFields[38], bdsDataObject.DataFields[39], bdsDataObject.DataFields[40], bdsDataObject.DataFields[41], bdsDataObject.DataFields[42], bdsDataObject.DataFields[43], bdsDataObject.DataFields[44]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);
                RuntimeField timeslice_oiltemp = runtimefield;

                // The histogram is passed even when it is invalid, and its handling is left to
                // GetAverageOelTemp. OperatingHours from field 1 serves as the time base.
                objRIOdata.Keydata.E200KeyData.AverageOilTemperature = this.GetAverageOelTemp(timeslice_oiltemp, objRIOdata.Keydata.E200KeyData.OperatingHours);

                // Retarder braking counts come from fields 53–58. The field is kept for the
                // brakings-per-kilometre figure below.
                runtimefield = GetE200RuntimeField_NumberOfRetarderBrakings(bdsDataObject.DataFields[53], bdsDataObject.DataFields[54], bdsDataObject.DataFields[55], bdsDataObject.DataFields[56], bdsDataObject.DataFields[57], bdsDataObject.DataFields[58]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);
                RuntimeField retarder_braking = runtimefield;

                // Output revolution classes come from fields 59–62.
                runtimefield = GetE200RuntimeField_NumberOfOutputRevolutions(bdsDataObject.DataFields[59], bdsDataObject.DataFields[60], bdsDataObject.DataFields[61], bdsDataObject.DataFields[62]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                // Speeds during braking come from fields 63–67, the highest index this method
                // reads. DataFields must therefore hold at least 68 entries, or indexing fails.
                runtimefield = GetE200RuntimeField_FrequencyOfSpeedsDuringBraking(bdsDataObject.DataFields[63], bdsDataObject.DataFields[64], bdsDataObject.DataFields[65], bdsDataObject.DataFields[66], bdsDataObject.DataFields[67]);
                if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);

                //******************************************************
                //*** die Keydatafields für das WELSATRO ***

                objRIOdata.Keydata.E200KeyData.TotalMileage = this.GetTotalMileage(bdsDataObject.DataFields[4], iAxle, iRdyn);

                // Each gear change count is read from one field (13–16). NumOfGearShifts below
                // takes the same four fields together.
                objRIOdata.Keydata.E200KeyData.NumOfGearShiftsANS_1 = this.GetANSShifts(bdsDataObject.DataFields[13]);
                objRIOdata.Keydata.E200KeyData.NumOfGearShifts1_2 = this.Get1_2Shifts(bdsDataObject.DataFields[14]);
                objRIOdata.Keydata.E200KeyData.NumOfGearShifts2_3 = this.Get2_3Shifts(bdsDataObject.DataFields[15]);
                objRIOdata.Keydata.E200KeyData.NumOfGearShifts3_4 = this.Get3_4Shifts(bdsDataObject.DataFields[16]);
                objRIOdata.Keydata.E200KeyData.NumOfGearShifts = this.GetNumberOfShifts(bdsDataObject.DataFields[13], bdsDataObject.DataFields[14], bdsDataObject.DataFields[15], bdsDataObject.DataFields[16]);

                // The three average speeds divide the same TotalMileage by three different time
                // bases: OperatingHours (total time), OperatingTime and DrivingTime. All of these
                // must already be set.
                objRIOdata.Keydata.E200KeyData.AverageSpeed_WithStops = this.GetAverageSpeed_TotalTime(objRIOdata.Keydata.E200KeyData.TotalMileage, objRIOdata.Keydata.E200KeyData.OperatingHours);
                objRIOdata.Keydata.E200KeyData.AverageSpeed_WithoutNeutral = this.GetAverageSpeed_OperationalTime(objRIOdata.Keydata.E200KeyData.TotalMileage, objRIOdata.Keydata.E200KeyData.OperatingTime);
                objRIOdata.Keydata.E200KeyData.AverageSpeed_WithoutStops = this.GetAverageSpeed_Time_V1(objRIOdata.Keydata.E200KeyData.TotalMileage, objRIOdata.Keydata.E200KeyData.DrivingTime);

                // The per-kilometre figures use TotalMileage and the shift counts set above. ANS
                // stops are counted from the ANS-to-first shifts.
                objRIOdata.Keydata.E200KeyData.NumOfANSStopsPerKm = this.GetStopsPerKilometer(objRIOdata.Keydata.E200KeyData.TotalMileage, objRIOdata.Keydata.E200KeyData.NumOfGearShiftsANS_1);
                objRIOdata.Keydata.E200KeyData.NumOfShiftingsPerKm = this.GetShiftsPerKilometer(objRIOdata.Keydata.E200KeyData.TotalMileage, objRIOdata.Keydata.E200KeyData.NumOfGearShiftsANS_1, objRIOdata.Keydata.E200KeyData.NumOfGearShifts1_2, objRIOdata.Keydata.E200KeyData.NumOfGearShifts2_3, objRIOdata.Keydata.E200KeyData.NumOfGearShifts3_4);
                // Brakings per kilometre take the retarder histogram kept earlier, whether or not
                // it was valid.
                objRIOdata.Keydata.E200KeyData.NumOfBrakingsPerKm = this.GetBrakingsPerKilometer(objRIOdata.Keydata.E200KeyData.TotalMileage, retarder_braking);
                // Seconds per ANS stop combine the corrected gear histogram with the ANS shift
                // count in field 13.
                objRIOdata.Keydata.E200KeyData.SecsPerANSStop = this.GetSecsPerStop(timeslice_in_gears, bdsDataObject.DataFields[13]);

                // Row 0 of the corrected gear histogram is read from the dictionary, not from the
                // local variable. If an entry with that ID was already there before this call, the
                // stored entry is used. The check also prevents a missing-key failure when the
                // corrected field was invalid and not added.
                if (objRIOdata.RuntimeData.DataFields.ContainsKey(ID_TimeSlicesInGearsCorrected))
                {
                    // Standstill times combine the gear range selector's first field (26), the
                    // first-gear standstill time and row 0 of the stored corrected histogram.
                    runtimefield = GetE200RuntimeField_StandstillTimes(bdsDataObject.DataFields[26], objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill, objRIOdata.RuntimeData.DataFields[ID_TimeSlicesInGearsCorrected].Values[0, 0]);
                    if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);
                }

                // The first-gear split is built only from a valid corrected histogram. It divides
                // the first-gear time into the standstill and driving parts computed earlier.
                if (timeslice_in_gears.DataIsValid)
                {
                    runtimefield = GetE200RuntimeField_TimeSlicesInGearsCorrected_1GearSplit(timeslice_in_gears, objRIOdata.Keydata.E200KeyData.TimeSlice1GearStandstill, objRIOdata.Keydata.E200KeyData.TimeSlice1GearDriving);
                    if (runtimefield.DataIsValid && !objRIOdata.RuntimeData.DataFields.ContainsKey(runtimefield.ID)) objRIOdata.RuntimeData.DataFields.Add(runtimefield.ID, runtimefield);
                }


                // These three flags are set only after every step has run. They become true even
                // if single runtime fields were invalid and left out.
                objRIOdata.RuntimeData.DataIsValid = true;
                objRIOdata.Keydata.E200KeyData.DataIsValid = true;
                objRIOdata.Keydata.DataIsValid = true;
            }

            // The same instance that came in is returned, whether or not it was filled.
            return objRIOdata;
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetDIWA6ClassificationData(VALLAREX.DiagnosticLayer.ECUFile.UDS_DIWA6_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // The file and its runtime data must both be valid; otherwise no service report is
            // built and Classification stays as it was.
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // A new ServiceReportManager is created on each call, so no report state carries
                // over between calls. The overload of GetServiceReportData is chosen by the static
                // file type.
                VALLAREX.DiagnosticLayer.DIWAServiceReport.ServiceReportManager sM = new ServiceReportManager();
                VALLAREX.DiagnosticLayer.DIWAServiceReport.DIWAServiceReportData sData = sM.GetServiceReportData(ecuFileDataObject);
                // Values are copied only when the report and its classification block are both
                // valid.
                if (sData.DataIsValid && sData.ServiceClassification.DataIsValid)
                {
                    // The nine values are copied one by one, and a few target names differ from
                    // the source names. G4to3 goes into G4t03Value and RB90n2 into RBA90n2Sets.
                    objRIOdata.Classification.APPXValue = sData.ServiceClassification.APPX;
                    objRIOdata.Classification.G4t03Value = sData.ServiceClassification.G4to3;
                    objRIOdata.Classification.RB2500Value = sData.ServiceClassification.RB2500;
                    objRIOdata.Classification.RB3000Value = sData.ServiceClassification.RB3000;
                    objRIOdata.Classification.RBA90n2Sets = sData.ServiceClassification.RB90n2;
                    objRIOdata.Classification.T100Value = sData.ServiceClassification.T100Value;
                    objRIOdata.Classification.TretMaxValue = sData.ServiceClassification.TretMax;
                    objRIOdata.Classification.TretValue = sData.ServiceClassification.TretValue;
                    objRIOdata.Classification.TsumpMaxValue = sData.ServiceClassification.TsumpMax;
                    // The validity flag is set last, after all nine values are in place.
                    objRIOdata.Classification.DataIsValid = true;
                }
            }
            // Returns the instance it was given, with Classification changed only on the valid
            // path.
            return objRIOdata;
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetDIWA5ClassificationData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // These are the same steps as in the DIWA6 overload. The file and its runtime data
            // must both be valid before a report is requested.
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // The service report here is built from a KWP DIWA5 ECU file, through the matching
                // GetServiceReportData overload.
                VALLAREX.DiagnosticLayer.DIWAServiceReport.ServiceReportManager sM = new ServiceReportManager();
                VALLAREX.DiagnosticLayer.DIWAServiceReport.DIWAServiceReportData sData = sM.GetServiceReportData(ecuFileDataObject);
                // If either the report or its classification is invalid, Classification keeps its
                // earlier values and flag.
                if (sData.DataIsValid && sData.ServiceClassification.DataIsValid)
                {
                    // Same nine-value mapping as in the DIWA6 method, including G4to3 to
                    // G4t03Value and RB90n2 to RBA90n2Sets.
                    objRIOdata.Classification.APPXValue = sData.ServiceClassification.APPX;
                    objRIOdata.Classification.G4t03Value = sData.ServiceClassification.G4to3;
                    objRIOdata.Classification.RB2500Value = sData.ServiceClassification.RB2500;
                    objRIOdata.Classification.RB3000Value = sData.ServiceClassification.RB3000;
                    objRIOdata.Classification.RBA90n2Sets = sData.ServiceClassification.RB90n2;
                    objRIOdata.Classification.T100Value = sData.ServiceClassification.T100Value;
                    objRIOdata.Classification.TretMaxValue = sData.ServiceClassification.TretMax;
                    objRIOdata.Classification.TretValue = sData.ServiceClassification.TretValue;
                    objRIOdata.Classification.TsumpMaxValue = sData.ServiceClassification.TsumpMax;
                    // The flag is set only after all values are copied.
                    objRIOdata.Classification.DataIsValid = true;
                }
            }
            // Returns the instance passed in.
            return objRIOdata;
        }

        /// <summary>
        /// This method add the right data to the right datafield aus DIWA5H-File
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetDIWA5ClassificationData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // This overload takes a DIWA5H file under the same method name. Which one runs depends
            // on the static type of the argument.
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // The report is built from the DIWA5H file through its own GetServiceReportData
                // overload.
                VALLAREX.DiagnosticLayer.DIWAServiceReport.ServiceReportManager sM = new ServiceReportManager();
                VALLAREX.DiagnosticLayer.DIWAServiceReport.DIWAServiceReportData sData = sM.GetServiceReportData(ecuFileDataObject);
                // Copying happens only when the report and its classification are both valid.
                if (sData.DataIsValid && sData.ServiceClassification.DataIsValid)
                {
                    // Same nine fields as in the other classification methods, with the same
                    // differences between source and target names.
                    objRIOdata.Classification.APPXValue = sData.ServiceClassification.APPX;
                    objRIOdata.Classification.G4t03Value = sData.ServiceClassification.G4to3;
                    objRIOdata.Classification.RB2500Value = sData.ServiceClassification.RB2500;
                    objRIOdata.Classification.RB3000Value = sData.ServiceClassification.RB3000;
                    objRIOdata.Classification.RBA90n2Sets = sData.ServiceClassification.RB90n2;
                    objRIOdata.Classification.T100Value = sData.ServiceClassification.T100Value;
                    objRIOdata.Classification.TretMaxValue = sData.ServiceClassification.TretMax;
                    objRIOdata.Classification.TretValue = sData.ServiceClassification.TretValue;
                    objRIOdata.Classification.TsumpMaxValue = sData.ServiceClassification.TsumpMax;
                    // Classification is marked valid only after the copy.
                    objRIOdata.Classification.DataIsValid = true;
                }
            }
            // Returns the instance passed in.
            return objRIOdata;
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetDIWA3ClassificationData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // This takes the E310 variant of a DIWA3 file. Validity of the file and of its runtime
            // data is checked first.
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // A new manager is created for each call; the report comes from the E310 file.
                VALLAREX.DiagnosticLayer.DIWAServiceReport.ServiceReportManager sM = new ServiceReportManager();
                VALLAREX.DiagnosticLayer.DIWAServiceReport.DIWAServiceReportData sData = sM.GetServiceReportData(ecuFileDataObject);
                // Both the report and its classification must be valid before anything is written.
                if (sData.DataIsValid && sData.ServiceClassification.DataIsValid)
                {
                    // Same nine-value mapping as in the other classification methods.
                    objRIOdata.Classification.APPXValue = sData.ServiceClassification.APPX;
                    objRIOdata.Classification.G4t03Value = sData.ServiceClassification.G4to3;
                    objRIOdata.Classification.RB2500Value = sData.ServiceClassification.RB2500;
                    objRIOdata.Classification.RB3000Value = sData.ServiceClassification.RB3000;
                    objRIOdata.Classification.RBA90n2Sets = sData.ServiceClassification.RB90n2;
                    objRIOdata.Classification.T100Value = sData.ServiceClassification.T100Value;
                    objRIOdata.Classification.TretMaxValue = sData.ServiceClassification.TretMax;
                    objRIOdata.Classification.TretValue = sData.ServiceClassification.TretValue;
                    objRIOdata.Classification.TsumpMaxValue = sData.ServiceClassification.TsumpMax;
                    // The flag is set only after all values are copied.
                    objRIOdata.Classification.DataIsValid = true;
                }
            }
            // Returns the instance passed in.
            return objRIOdata;
        }

        /// <summary>
        /// This method add the right data to the right datafield
        /// </summary>
        /// <param name="ecuFileDataObject"></param>
        /// <param name="objRIOdata"></param>
        /// <returns></returns>
        private RIOobject GetDIWA3ClassificationData(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E200_ECUFile ecuFileDataObject, RIOobject objRIOdata)
        {
            // Same steps for the DIWA3 E200 file, which one GetRIARuntimeData overload also
            // accepts.
            if (ecuFileDataObject.DataIsValid && ecuFileDataObject.RuntimeData.DataIsValid)
            {
                // The report is built from the E200 file through its matching GetServiceReportData
                // overload.
                VALLAREX.DiagnosticLayer.DIWAServiceReport.ServiceReportManager sM = new ServiceReportManager();
                VALLAREX.DiagnosticLayer.DIWAServiceReport.DIWAServiceReportData sData = sM.GetServiceReportData(ecuFileDataObject);
                // Only a valid report with a valid classification block changes objRIOdata.
                if (sData.DataIsValid && sData.ServiceClassification.DataIsValid)
                {
                    // Same nine fields as above, with G4to3 copied to G4t03Value and RB90n2 to
                    // RBA90n2Sets.
                    objRIOdata.Classification.APPXValue = sData.ServiceClassification.APPX;
                    objRIOdata.Classification.G4t03Value = sData.ServiceClassification.G4to3;
                    objRIOdata.Classification.RB2500Value = sData.ServiceClassification.RB2500;
                    objRIOdata.Classification.RB3000Value = sData.ServiceClassification.RB3000;
                    objRIOdata.Classification.RBA90n2Sets = sData.ServiceClassification.RB90n2;
                    objRIOdata.Classification.T100Value = sData.ServiceClassification.T100Value;
                    objRIOdata.Classification.TretMaxValue = sData.ServiceClassification.TretMax;
                    objRIOdata.Classification.TretValue = sData.ServiceClassification.TretValue;
                    objRIOdata.Classification.TsumpMaxValue = sData.ServiceClassification.TsumpMax;
                    // The flag is set only after all values are copied.
                    objRIOdata.Classification.DataIsValid = true;
                }
            }
            // Returns the instance passed in, filled or not.
            return objRIOdata;
        }

        #endregion
    }
}
