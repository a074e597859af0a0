/*
 * Computes the field-by-field difference between two snapshots of service-report adaption data,
 * always as the second snapshot minus the first. CalculateDeltaAdaption first checks that both
 * snapshots exist and are flagged valid, then fills a fresh object. Adaption values of type
 * DIWAAdaptionValue go through CalculateAdaptionDeltaValue, which wraps each difference in a new
 * value marked NotAvailable. Counters, pressure-curve entries and slip figures are subtracted
 * directly. Neither method lets an exception reach its caller: each logs through objLogger and
 * returns a newly constructed default object instead.
 */
using System;
using VALLAREX.DiagnosticLayer.AdaptionData;
using System.Windows;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        int TempVariationAllowed = 600;

        /// <summary>
        /// Returns dataB minus dataA for each field, so dataA is the reference snapshot and
        /// swapping the arguments flips every sign. For example, a brake counter of 120 in dataA
        /// and 150 in dataB gives 30, and the reverse order gives -30 if the counter type is
        /// signed. The caller always gets a non-null object. Only the fully filled path sets
        /// DataIsValid to true here. Rejected inputs and caught exceptions both yield a new object
        /// that this method never writes to.
        /// </summary>
        private DIWAServiceReportAdaptionData CalculateDeltaAdaption(DIWAServiceReportAdaptionData dataA, DIWAServiceReportAdaptionData dataB)
        {
            try
            {
                // Created before the validity check so there is an object to return even when the
                // check fails. Any field not assigned below keeps whatever the constructor gives
                // it.
                DIWAServiceReportAdaptionData objDeltaData = new DIWAServiceReportAdaptionData();

                // A delta is only built when both snapshots are present and report DataIsValid. If
                // any test fails, none of the assignments run and objDeltaData is returned as
                // constructed. Each null test sits before its DataIsValid test, so the
                // short-circuiting && never reads DataIsValid through a null reference.
                if (dataA != null && dataA.DataIsValid == true && dataB != null && dataB.DataIsValid == true)
                {
                    // The sixteen brake adaption entries, PA and PR for M0 through M7, are
                    // DIWAAdaptionValue objects, so each goes through CalculateAdaptionDeltaValue
                    // rather than a plain subtraction. That helper subtracts the inner Value and
                    // sets the result's status. If one entry is a null reference, the helper logs
                    // it and returns a default value, and this method carries on with the
                    // remaining fields instead of stopping.
                    objDeltaData.Brake_PA_M0 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M0, dataB.Brake_PA_M0);
                    objDeltaData.Brake_PA_M1 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M1, dataB.Brake_PA_M1);
                    objDeltaData.Brake_PA_M2 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M2, dataB.Brake_PA_M2);
                    objDeltaData.Brake_PA_M3 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M3, dataB.Brake_PA_M3);
                    objDeltaData.Brake_PA_M4 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M4, dataB.Brake_PA_M4);
                    objDeltaData.Brake_PA_M5 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M5, dataB.Brake_PA_M5);
                    objDeltaData.Brake_PA_M6 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M6, dataB.Brake_PA_M6);
                    objDeltaData.Brake_PA_M7 = CalculateAdaptionDeltaValue(dataA.Brake_PA_M7, dataB.Brake_PA_M7);
                    // The PR entries follow the same pattern as the PA entries above. Each target
                    // field must be computed from the same-named field of both snapshots, so the
                    // M0 to M7 suffix has to match in all three places on every line.
                    objDeltaData.Brake_PR_M0 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M0, dataB.Brake_PR_M0);
                    objDeltaData.Brake_PR_M1 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M1, dataB.Brake_PR_M1);
                    objDeltaData.Brake_PR_M2 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M2, dataB.Brake_PR_M2);
                    objDeltaData.Brake_PR_M3 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M3, dataB.Brake_PR_M3);
                    objDeltaData.Brake_PR_M4 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M4, dataB.Brake_PR_M4);
                    objDeltaData.Brake_PR_M5 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M5, dataB.Brake_PR_M5);
                    objDeltaData.Brake_PR_M6 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M6, dataB.Brake_PR_M6);
                    objDeltaData.Brake_PR_M7 = CalculateAdaptionDeltaValue(dataA.Brake_PR_M7, dataB.Brake_PR_M7);
                    
                    // Counters are subtracted directly with the type's own minus operator, giving
                    // the increase of each counter between the snapshots. For example, 1000 in
                    // dataA and 1250 in dataB yields 250. A counter that is lower in dataB gives a
                    // result below zero for a signed type, or wraps around for an unsigned type in
                    // the default unchecked context.
                    objDeltaData.BrakeCounter_M0 = dataB.BrakeCounter_M0 - dataA.BrakeCounter_M0;
                    objDeltaData.BrakeCounter_M1 = dataB.BrakeCounter_M1 - dataA.BrakeCounter_M1;
                    objDeltaData.BrakeCounter_M2 = dataB.BrakeCounter_M2 - dataA.BrakeCounter_M2;
                    objDeltaData.BrakeCounter_M3 = dataB.BrakeCounter_M3 - dataA.BrakeCounter_M3;
                    objDeltaData.BrakeCounter_M4 = dataB.BrakeCounter_M4 - dataA.BrakeCounter_M4;
                    objDeltaData.BrakeCounter_M5 = dataB.BrakeCounter_M5 - dataA.BrakeCounter_M5;
                    objDeltaData.BrakeCounter_M6 = dataB.BrakeCounter_M6 - dataA.BrakeCounter_M6;
                    objDeltaData.BrakeCounter_M7 = dataB.BrakeCounter_M7 - dataA.BrakeCounter_M7;
                    
                    // Shift adaption entries come in six direction blocks (1_2, 2_1, 2_3, 3_2, 3_4
                    // and 4_3), each with M0 through M7. All PA blocks come first, then all PR
                    // blocks, for 96 helper calls in total. The calls do not depend on each other,
                    // so their order only affects which fields are already written if an exception
                    // escapes to the outer catch, and that partial result is discarded anyway.
                    objDeltaData.Shift_PA_1_2_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M0, dataB.Shift_PA_1_2_M0);
                    objDeltaData.Shift_PA_1_2_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M1, dataB.Shift_PA_1_2_M1);
                    objDeltaData.Shift_PA_1_2_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M2, dataB.Shift_PA_1_2_M2);
                    objDeltaData.Shift_PA_1_2_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M3, dataB.Shift_PA_1_2_M3);
                    objDeltaData.Shift_PA_1_2_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M4, dataB.Shift_PA_1_2_M4);
                    objDeltaData.Shift_PA_1_2_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M5, dataB.Shift_PA_1_2_M5);
                    objDeltaData.Shift_PA_1_2_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M6, dataB.Shift_PA_1_2_M6);
                    objDeltaData.Shift_PA_1_2_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_1_2_M7, dataB.Shift_PA_1_2_M7);
                    objDeltaData.Shift_PA_2_1_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M0, dataB.Shift_PA_2_1_M0);
                    objDeltaData.Shift_PA_2_1_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M1, dataB.Shift_PA_2_1_M1);
                    objDeltaData.Shift_PA_2_1_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M2, dataB.Shift_PA_2_1_M2);
                    objDeltaData.Shift_PA_2_1_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M3, dataB.Shift_PA_2_1_M3);
                    objDeltaData.Shift_PA_2_1_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M4, dataB.Shift_PA_2_1_M4);
                    objDeltaData.Shift_PA_2_1_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M5, dataB.Shift_PA_2_1_M5);
                    objDeltaData.Shift_PA_2_1_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M6, dataB.Shift_PA_2_1_M6);
                    objDeltaData.Shift_PA_2_1_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_1_M7, dataB.Shift_PA_2_1_M7);
                    objDeltaData.Shift_PA_2_3_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M0, dataB.Shift_PA_2_3_M0);
                    objDeltaData.Shift_PA_2_3_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M1, dataB.Shift_PA_2_3_M1);
                    objDeltaData.Shift_PA_2_3_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M2, dataB.Shift_PA_2_3_M2);
                    objDeltaData.Shift_PA_2_3_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M3, dataB.Shift_PA_2_3_M3);
                    objDeltaData.Shift_PA_2_3_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M4, dataB.Shift_PA_2_3_M4);
                    objDeltaData.Shift_PA_2_3_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M5, dataB.Shift_PA_2_3_M5);
                    objDeltaData.Shift_PA_2_3_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M6, dataB.Shift_PA_2_3_M6);
                    objDeltaData.Shift_PA_2_3_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_2_3_M7, dataB.Shift_PA_2_3_M7);
                    objDeltaData.Shift_PA_3_2_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M0, dataB.Shift_PA_3_2_M0);
                    objDeltaData.Shift_PA_3_2_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M1, dataB.Shift_PA_3_2_M1);
                    objDeltaData.Shift_PA_3_2_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M2, dataB.Shift_PA_3_2_M2);
                    objDeltaData.Shift_PA_3_2_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M3, dataB.Shift_PA_3_2_M3);
                    objDeltaData.Shift_PA_3_2_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M4, dataB.Shift_PA_3_2_M4);
                    objDeltaData.Shift_PA_3_2_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M5, dataB.Shift_PA_3_2_M5);
                    objDeltaData.Shift_PA_3_2_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M6, dataB.Shift_PA_3_2_M6);
                    objDeltaData.Shift_PA_3_2_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_2_M7, dataB.Shift_PA_3_2_M7);
                    objDeltaData.Shift_PA_3_4_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M0, dataB.Shift_PA_3_4_M0);
                    objDeltaData.Shift_PA_3_4_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M1, dataB.Shift_PA_3_4_M1);
                    objDeltaData.Shift_PA_3_4_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M2, dataB.Shift_PA_3_4_M2);
                    objDeltaData.Shift_PA_3_4_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M3, dataB.Shift_PA_3_4_M3);
                    objDeltaData.Shift_PA_3_4_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M4, dataB.Shift_PA_3_4_M4);
                    objDeltaData.Shift_PA_3_4_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M5, dataB.Shift_PA_3_4_M5);
                    objDeltaData.Shift_PA_3_4_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M6, dataB.Shift_PA_3_4_M6);
                    objDeltaData.Shift_PA_3_4_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_3_4_M7, dataB.Shift_PA_3_4_M7);
                    objDeltaData.Shift_PA_4_3_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M0, dataB.Shift_PA_4_3_M0);
                    objDeltaData.Shift_PA_4_3_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M1, dataB.Shift_PA_4_3_M1);
                    objDeltaData.Shift_PA_4_3_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M2, dataB.Shift_PA_4_3_M2);
                    objDeltaData.Shift_PA_4_3_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M3, dataB.Shift_PA_4_3_M3);
                    objDeltaData.Shift_PA_4_3_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M4, dataB.Shift_PA_4_3_M4);
                    objDeltaData.Shift_PA_4_3_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M5, dataB.Shift_PA_4_3_M5);
                    objDeltaData.Shift_PA_4_3_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M6, dataB.Shift_PA_4_3_M6);
                    objDeltaData.Shift_PA_4_3_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PA_4_3_M7, dataB.Shift_PA_4_3_M7);
                    // The PR shift blocks mirror the PA blocks above with the same six directions
                    // and eight M suffixes. Adding a direction or suffix means adding it to both
                    // adaption blocks and to the counter block below, or the delta leaves that
                    // field at its constructor value.
                    objDeltaData.Shift_PR_1_2_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M0, dataB.Shift_PR_1_2_M0);
                    objDeltaData.Shift_PR_1_2_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M1, dataB.Shift_PR_1_2_M1);
                    objDeltaData.Shift_PR_1_2_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M2, dataB.Shift_PR_1_2_M2);
                    objDeltaData.Shift_PR_1_2_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M3, dataB.Shift_PR_1_2_M3);
                    objDeltaData.Shift_PR_1_2_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M4, dataB.Shift_PR_1_2_M4);
                    objDeltaData.Shift_PR_1_2_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M5, dataB.Shift_PR_1_2_M5);
                    objDeltaData.Shift_PR_1_2_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M6, dataB.Shift_PR_1_2_M6);
                    objDeltaData.Shift_PR_1_2_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_1_2_M7, dataB.Shift_PR_1_2_M7);
                    objDeltaData.Shift_PR_2_1_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M0, dataB.Shift_PR_2_1_M0); 
                    objDeltaData.Shift_PR_2_1_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M1, dataB.Shift_PR_2_1_M1);
                    objDeltaData.Shift_PR_2_1_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M2, dataB.Shift_PR_2_1_M2);
                    objDeltaData.Shift_PR_2_1_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M3, dataB.Shift_PR_2_1_M3);
                    objDeltaData.Shift_PR_2_1_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M4, dataB.Shift_PR_2_1_M4);
                    objDeltaData.Shift_PR_2_1_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M5, dataB.Shift_PR_2_1_M5);
                    objDeltaData.Shift_PR_2_1_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M6, dataB.Shift_PR_2_1_M6);
                    objDeltaData.Shift_PR_2_1_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_1_M7, dataB.Shift_PR_2_1_M7);
                    objDeltaData.Shift_PR_2_3_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M0, dataB.Shift_PR_2_3_M0);
                    objDeltaData.Shift_PR_2_3_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M1, dataB.Shift_PR_2_3_M1);
                    objDeltaData.Shift_PR_2_3_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M2, dataB.Shift_PR_2_3_M2);
                    objDeltaData.Shift_PR_2_3_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M3, dataB.Shift_PR_2_3_M3);
                    objDeltaData.Shift_PR_2_3_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M4, dataB.Shift_PR_2_3_M4);
                    objDeltaData.Shift_PR_2_3_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M5, dataB.Shift_PR_2_3_M5);
                    objDeltaData.Shift_PR_2_3_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M6, dataB.Shift_PR_2_3_M6);
                    objDeltaData.Shift_PR_2_3_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_2_3_M7, dataB.Shift_PR_2_3_M7);
                    objDeltaData.Shift_PR_3_2_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M0, dataB.Shift_PR_3_2_M0);
                    objDeltaData.Shift_PR_3_2_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M1, dataB.Shift_PR_3_2_M1);
                    objDeltaData.Shift_PR_3_2_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M2, dataB.Shift_PR_3_2_M2);
                    objDeltaData.Shift_PR_3_2_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M3, dataB.Shift_PR_3_2_M3);
                    objDeltaData.Shift_PR_3_2_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M4, dataB.Shift_PR_3_2_M4);
                    objDeltaData.Shift_PR_3_2_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M5, dataB.Shift_PR_3_2_M5);
                    objDeltaData.Shift_PR_3_2_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M6, dataB.Shift_PR_3_2_M6);
                    objDeltaData.Shift_PR_3_2_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_2_M7, dataB.Shift_PR_3_2_M7);
                    objDeltaData.Shift_PR_3_4_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M0, dataB.Shift_PR_3_4_M0);
                    objDeltaData.Shift_PR_3_4_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M1, dataB.Shift_PR_3_4_M1);
                    objDeltaData.Shift_PR_3_4_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M2, dataB.Shift_PR_3_4_M2);
                    objDeltaData.Shift_PR_3_4_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M3, dataB.Shift_PR_3_4_M3);
                    objDeltaData.Shift_PR_3_4_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M4, dataB.Shift_PR_3_4_M4);
                    objDeltaData.Shift_PR_3_4_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M5, dataB.Shift_PR_3_4_M5);
                    objDeltaData.Shift_PR_3_4_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M6, dataB.Shift_PR_3_4_M6);
                    objDeltaData.Shift_PR_3_4_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_3_4_M7, dataB.Shift_PR_3_4_M7);
                    objDeltaData.Shift_PR_4_3_M0 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M0, dataB.Shift_PR_4_3_M0);
                    objDeltaData.Shift_PR_4_3_M1 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M1, dataB.Shift_PR_4_3_M1);
                    objDeltaData.Shift_PR_4_3_M2 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M2, dataB.Shift_PR_4_3_M2);
                    objDeltaData.Shift_PR_4_3_M3 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M3, dataB.Shift_PR_4_3_M3);
                    objDeltaData.Shift_PR_4_3_M4 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M4, dataB.Shift_PR_4_3_M4);
                    objDeltaData.Shift_PR_4_3_M5 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M5, dataB.Shift_PR_4_3_M5);
                    objDeltaData.Shift_PR_4_3_M6 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M6, dataB.Shift_PR_4_3_M6);
                    objDeltaData.Shift_PR_4_3_M7 = CalculateAdaptionDeltaValue(dataA.Shift_PR_4_3_M7, dataB.Shift_PR_4_3_M7);
                    
                    // The 48 shift counters, one per direction and M suffix, are plain
                    // subtractions like the brake counters, with the same sign and wrap behaviour.
                    // For example, ShiftCounter_2_3_M4 of 40 in dataA and 55 in dataB stores 15.
                    objDeltaData.ShiftCounter_1_2_M0 = dataB.ShiftCounter_1_2_M0 - dataA.ShiftCounter_1_2_M0;
                    objDeltaData.ShiftCounter_1_2_M1 = dataB.ShiftCounter_1_2_M1 - dataA.ShiftCounter_1_2_M1;
                    objDeltaData.ShiftCounter_1_2_M2 = dataB.ShiftCounter_1_2_M2 - dataA.ShiftCounter_1_2_M2;
                    objDeltaData.ShiftCounter_1_2_M3 = dataB.ShiftCounter_1_2_M3 - dataA.ShiftCounter_1_2_M3;
                    objDeltaData.ShiftCounter_1_2_M4 = dataB.ShiftCounter_1_2_M4 - dataA.ShiftCounter_1_2_M4;
                    objDeltaData.ShiftCounter_1_2_M5 = dataB.ShiftCounter_1_2_M5 - dataA.ShiftCounter_1_2_M5;
                    objDeltaData.ShiftCounter_1_2_M6 = dataB.ShiftCounter_1_2_M6 - dataA.ShiftCounter_1_2_M6;
                    objDeltaData.ShiftCounter_1_2_M7 = dataB.ShiftCounter_1_2_M7 - dataA.ShiftCounter_1_2_M7;
                    objDeltaData.ShiftCounter_2_1_M0 = dataB.ShiftCounter_2_1_M0 - dataA.ShiftCounter_2_1_M0;
                    objDeltaData.ShiftCounter_2_1_M1 = dataB.ShiftCounter_2_1_M1 - dataA.ShiftCounter_2_1_M1;
                    objDeltaData.ShiftCounter_2_1_M2 = dataB.ShiftCounter_2_1_M2 - dataA.ShiftCounter_2_1_M2;
                    objDeltaData.ShiftCounter_2_1_M3 = dataB.ShiftCounter_2_1_M3 - dataA.ShiftCounter_2_1_M3;
                    objDeltaData.ShiftCounter_2_1_M4 = dataB.ShiftCounter_2_1_M4 - dataA.ShiftCounter_2_1_M4;
                    objDeltaData.ShiftCounter_2_1_M5 = dataB.ShiftCounter_2_1_M5 - dataA.ShiftCounter_2_1_M5;
                    objDeltaData.ShiftCounter_2_1_M6 = dataB.ShiftCounter_2_1_M6 - dataA.ShiftCounter_2_1_M6;
                    objDeltaData.ShiftCounter_2_1_M7 = dataB.ShiftCounter_2_1_M7 - dataA.ShiftCounter_2_1_M7;
                    objDeltaData.ShiftCounter_2_3_M0 = dataB.ShiftCounter_2_3_M0 - dataA.ShiftCounter_2_3_M0;
                    objDeltaData.ShiftCounter_2_3_M1 = dataB.ShiftCounter_2_3_M1 - dataA.ShiftCounter_2_3_M1;
                    objDeltaData.ShiftCounter_2_3_M2 = dataB.ShiftCounter_2_3_M2 - dataA.ShiftCounter_2_3_M2;
                    objDeltaData.ShiftCounter_2_3_M3 = dataB.ShiftCounter_2_3_M3 - dataA.ShiftCounter_2_3_M3;
                    objDeltaData.ShiftCounter_2_3_M4 = dataB.ShiftCounter_2_3_M4 - dataA.ShiftCounter_2_3_M4;
                    objDeltaData.ShiftCounter_2_3_M5 = dataB.ShiftCounter_2_3_M5 - dataA.ShiftCounter_2_3_M5;
                    objDeltaData.ShiftCounter_2_3_M6 = dataB.ShiftCounter_2_3_M6 - dataA.ShiftCounter_2_3_M6;
                    objDeltaData.ShiftCounter_2_3_M7 = dataB.ShiftCounter_2_3_M7 - dataA.ShiftCounter_2_3_M7;
                    objDeltaData.ShiftCounter_3_2_M0 = dataB.ShiftCounter_3_2_M0 - dataA.ShiftCounter_3_2_M0;
                    objDeltaData.ShiftCounter_3_2_M1 = dataB.ShiftCounter_3_2_M1 - dataA.ShiftCounter_3_2_M1;
                    objDeltaData.ShiftCounter_3_2_M2 = dataB.ShiftCounter_3_2_M2 - dataA.ShiftCounter_3_2_M2;
                    objDeltaData.ShiftCounter_3_2_M3 = dataB.ShiftCounter_3_2_M3 - dataA.ShiftCounter_3_2_M3;
                    objDeltaData.ShiftCounter_3_2_M4 = dataB.ShiftCounter_3_2_M4 - dataA.ShiftCounter_3_2_M4;
                    objDeltaData.ShiftCounter_3_2_M5 = dataB.ShiftCounter_3_2_M5 - dataA.ShiftCounter_3_2_M5;
                    objDeltaData.ShiftCounter_3_2_M6 = dataB.ShiftCounter_3_2_M6 - dataA.ShiftCounter_3_2_M6;
                    objDeltaData.ShiftCounter_3_2_M7 = dataB.ShiftCounter_3_2_M7 - dataA.ShiftCounter_3_2_M7;
                    objDeltaData.ShiftCounter_3_4_M0 = dataB.ShiftCounter_3_4_M0 - dataA.ShiftCounter_3_4_M0;
                    objDeltaData.ShiftCounter_3_4_M1 = dataB.ShiftCounter_3_4_M1 - dataA.ShiftCounter_3_4_M1;
                    objDeltaData.ShiftCounter_3_4_M2 = dataB.ShiftCounter_3_4_M2 - dataA.ShiftCounter_3_4_M2;
                    objDeltaData.ShiftCounter_3_4_M3 = dataB.ShiftCounter_3_4_M3 - dataA.ShiftCounter_3_4_M3;
                    objDeltaData.ShiftCounter_3_4_M4 = dataB.ShiftCounter_3_4_M4 - dataA.ShiftCounter_3_4_M4;
                    objDeltaData.ShiftCounter_3_4_M5 = dataB.ShiftCounter_3_4_M5 - dataA.ShiftCounter_3_4_M5;
                    objDeltaData.ShiftCounter_3_4_M6 = dataB.ShiftCounter_3_4_M6 - dataA.ShiftCounter_3_4_M6;
                    objDeltaData.ShiftCounter_3_4_M7 = dataB.ShiftCounter_3_4_M7 - dataA.ShiftCounter_3_4_M7;
                    objDeltaData.ShiftCounter_4_3_M0 = dataB.ShiftCounter_4_3_M0 - dataA.ShiftCounter_4_3_M0;
                    objDeltaData.ShiftCounter_4_3_M1 = dataB.ShiftCounter_4_3_M1 - dataA.ShiftCounter_4_3_M1;
                    objDeltaData.ShiftCounter_4_3_M2 = dataB.ShiftCounter_4_3_M2 - dataA.ShiftCounter_4_3_M2;
                    objDeltaData.ShiftCounter_4_3_M3 = dataB.ShiftCounter_4_3_M3 - dataA.ShiftCounter_4_3_M3;
                    objDeltaData.ShiftCounter_4_3_M4 = dataB.ShiftCounter_4_3_M4 - dataA.ShiftCounter_4_3_M4;
                    objDeltaData.ShiftCounter_4_3_M5 = dataB.ShiftCounter_4_3_M5 - dataA.ShiftCounter_4_3_M5;
                    objDeltaData.ShiftCounter_4_3_M6 = dataB.ShiftCounter_4_3_M6 - dataA.ShiftCounter_4_3_M6;
                    objDeltaData.ShiftCounter_4_3_M7 = dataB.ShiftCounter_4_3_M7 - dataA.ShiftCounter_4_3_M7;
                    
                    // Pressure-curve deltas are computed only for the 3_2 and 4_3 directions,
                    // eight entries each, again as dataB minus dataA. The other four shift
                    // directions have no curve fields in this method.
                    objDeltaData.ShiftPressureCurve_3_2_M0 = dataB.ShiftPressureCurve_3_2_M0 - dataA.ShiftPressureCurve_3_2_M0;
                    objDeltaData.ShiftPressureCurve_3_2_M1 = dataB.ShiftPressureCurve_3_2_M1 - dataA.ShiftPressureCurve_3_2_M1;
                    objDeltaData.ShiftPressureCurve_3_2_M2 = dataB.ShiftPressureCurve_3_2_M2 - dataA.ShiftPressureCurve_3_2_M2;
                    objDeltaData.ShiftPressureCurve_3_2_M3 = dataB.ShiftPressureCurve_3_2_M3 - dataA.ShiftPressureCurve_3_2_M3;
                    objDeltaData.ShiftPressureCurve_3_2_M4 = dataB.ShiftPressureCurve_3_2_M4 - dataA.ShiftPressureCurve_3_2_M4;
                    objDeltaData.ShiftPressureCurve_3_2_M5 = dataB.ShiftPressureCurve_3_2_M5 - dataA.ShiftPressureCurve_3_2_M5;
                    objDeltaData.ShiftPressureCurve_3_2_M6 = dataB.ShiftPressureCurve_3_2_M6 - dataA.ShiftPressureCurve_3_2_M6;
                    objDeltaData.ShiftPressureCurve_3_2_M7 = dataB.ShiftPressureCurve_3_2_M7 - dataA.ShiftPressureCurve_3_2_M7;
                    objDeltaData.ShiftPressureCurve_4_3_M0 = dataB.ShiftPressureCurve_4_3_M0 - dataA.ShiftPressureCurve_4_3_M0;
                    objDeltaData.ShiftPressureCurve_4_3_M1 = dataB.ShiftPressureCurve_4_3_M1 - dataA.ShiftPressureCurve_4_3_M1;
                    objDeltaData.ShiftPressureCurve_4_3_M2 = dataB.ShiftPressureCurve_4_3_M2 - dataA.ShiftPressureCurve_4_3_M2;
                    objDeltaData.ShiftPressureCurve_4_3_M3 = dataB.ShiftPressureCurve_4_3_M3 - dataA.ShiftPressureCurve_4_3_M3;
                    objDeltaData.ShiftPressureCurve_4_3_M4 = dataB.ShiftPressureCurve_4_3_M4 - dataA.ShiftPressureCurve_4_3_M4;
                    objDeltaData.ShiftPressureCurve_4_3_M5 = dataB.ShiftPressureCurve_4_3_M5 - dataA.ShiftPressureCurve_4_3_M5;
                    objDeltaData.ShiftPressureCurve_4_3_M6 = dataB.ShiftPressureCurve_4_3_M6 - dataA.ShiftPressureCurve_4_3_M6;
                    objDeltaData.ShiftPressureCurve_4_3_M7 = dataB.ShiftPressureCurve_4_3_M7 - dataA.ShiftPressureCurve_4_3_M7;
                    
                    // The delta as a whole gets NotAvailable, matching what the helper does for
                    // each adaption value, so no status from dataA or dataB is carried into the
                    // result object.
                    objDeltaData.Status = DIWAAdaptionStatus.NotAvailable;
                    // Slip is compared for gears 1 to 4 and the retarder, again as dataB minus
                    // dataA. A positive result means dataB holds the larger slip figure, and a
                    // negative one means dataA does.
                    objDeltaData.TransmissionSlip_Gear1 = dataB.TransmissionSlip_Gear1 - dataA.TransmissionSlip_Gear1;
                    objDeltaData.TransmissionSlip_Gear2 = dataB.TransmissionSlip_Gear2 - dataA.TransmissionSlip_Gear2;
                    objDeltaData.TransmissionSlip_Gear3 = dataB.TransmissionSlip_Gear3 - dataA.TransmissionSlip_Gear3;
                    objDeltaData.TransmissionSlip_Gear4 = dataB.TransmissionSlip_Gear4 - dataA.TransmissionSlip_Gear4;
                    objDeltaData.TransmissionSlip_GearRetarder = dataB.TransmissionSlip_GearRetarder - dataA.TransmissionSlip_GearRetarder;
                    
                    // Set last so the flag only turns true once every assignment above has run. An
                    // exception on any earlier line jumps to the catch, which returns a different
                    // new object, so a half-filled delta never leaves this method flagged valid.
                    objDeltaData.DataIsValid = true;
                }

                // Reached on both branches of the check: either with all fields filled and
                // DataIsValid true, or with the object exactly as constructed because an input was
                // null or not valid.
                return objDeltaData;
            }
            catch (Exception ex)
            {
                // The exception is logged rather than rethrown, so it does not propagate to the
                // caller of CalculateDeltaAdaption.
                objLogger.Log(ex);

                // A new object is returned rather than objDeltaData, so any fields written before
                // the failure are dropped. The caller therefore sees the same kind of result as
                // for rejected inputs.
                return new DIWAServiceReportAdaptionData();
            }
        }

        /// <summary>
        /// Builds a new DIWAAdaptionValue whose Value is dataB.Value minus dataA.Value, and never
        /// returns either input object. CalculateDeltaAdaption calls it once per adaption field: 16
        /// brake and 96 shift entries, or 112 calls per filled delta.
        /// </summary>
        private DIWAAdaptionValue CalculateAdaptionDeltaValue(DIWAAdaptionValue dataA, DIWAAdaptionValue dataB)
        {
            try
            {
                // A fresh instance per call means each adaption field of the delta holds its own
                // value object, separate from the two snapshot objects it was computed from.
                DIWAAdaptionValue objDeltaValue = new DIWAAdaptionValue();

                // The order matches the outer method, B minus A: a Value of 30 in dataA and 42 in
                // dataB gives 12, and swapping them gives -12. If either argument is a null
                // reference, reading Value throws and the catch below takes over.
                objDeltaValue.Value = dataB.Value - dataA.Value;
                // The status of dataA or dataB is not carried over; every computed difference is
                // marked NotAvailable, whatever the inputs held.
                objDeltaValue.Status = DIWAAdaptionStatus.NotAvailable;

                return objDeltaValue;
            }
            catch (Exception ex)
            {
                // The failure is logged and replaced by a default-constructed value. One bad entry
                // therefore leaves only that field at its default while CalculateDeltaAdaption
                // keeps filling the rest, and the whole delta can still end up with DataIsValid
                // set to true.
                objLogger.Log(ex);
                return new DIWAAdaptionValue();
            }
        }
    }
}
