/*
 * Works out one overall state for a service report from the states of its service classification
 * items, and offers a shorter way to call the delta-data overload. Ten classification items are
 * read. An item counts only when its EvaluateState flag is set; its ValueState then sets one of
 * three flags. The flags are then folded into SpecificState, with Error ranking above Warning and
 * Warning above NotAvailable. If evaluation throws, the exception is logged and the input report
 * is returned as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager:BaseClass 
    {
        /// <summary>
        /// Returns the report with SpecificState set from the worst evaluated item. Example:
        /// TretMax is Warning with EvaluateState true, and T100Value is Error but EvaluateState
        /// false. Only the warning flag is set, so the result is Warning.
        /// </summary>
        private DIWAServiceReportData EvaluateValues(DIWAServiceReportData val)
        {
            try
            {
                DIWAServiceReportData dtaReportData = val;
                // These flags only ever go from false to true, so any one item can set them and
                // several can be true at once. The order in which items are checked has no effect
                // on the result.
                bool dtaTemp_isWarning = false;
                bool dtaTemp_isError = false;
                bool dtaTemp_isNA = false;

                // An item whose EvaluateState is false is ignored whatever its ValueState. A
                // ValueState other than Warning, Error or NotAvailable sets no flag, so such an
                // item leaves the result at OK.
                if (dtaReportData.ServiceClassification.APPX.ValueState == STATE.Warning && dtaReportData.ServiceClassification.APPX.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.APPX.ValueState == STATE.Error && dtaReportData.ServiceClassification.APPX.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.APPX.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.APPX.EvaluateState)
                    dtaTemp_isNA = true;

                // Each remaining item is checked against the same three states. Adding a
                // classification item needs a matching block of three checks, or its state will
                // never reach SpecificState.
                if (dtaReportData.ServiceClassification.G4to3.ValueState == STATE.Warning && dtaReportData.ServiceClassification.G4to3.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.G4to3.ValueState == STATE.Error && dtaReportData.ServiceClassification.G4to3.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.G4to3.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.G4to3.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.RB2500.ValueState == STATE.Warning && dtaReportData.ServiceClassification.RB2500.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.RB2500.ValueState == STATE.Error && dtaReportData.ServiceClassification.RB2500.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.RB2500.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.RB2500.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.RB3000.ValueState == STATE.Warning && dtaReportData.ServiceClassification.RB3000.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.RB3000.ValueState == STATE.Error && dtaReportData.ServiceClassification.RB3000.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.RB3000.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.RB3000.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.RB90n2.ValueState == STATE.Warning && dtaReportData.ServiceClassification.RB90n2.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.RB90n2.ValueState == STATE.Error && dtaReportData.ServiceClassification.RB90n2.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.RB90n2.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.RB90n2.EvaluateState)
                    dtaTemp_isNA = true;

                // The checks for SpeedProfilRating and the items after it follow the same pattern
                // as above. Each matching state only raises a flag and never clears one.
                if (dtaReportData.ServiceClassification.SpeedProfilRating.ValueState == STATE.Warning && dtaReportData.ServiceClassification.SpeedProfilRating.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.SpeedProfilRating.ValueState == STATE.Error && dtaReportData.ServiceClassification.SpeedProfilRating.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.SpeedProfilRating.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.SpeedProfilRating.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.T100Value.ValueState == STATE.Warning && dtaReportData.ServiceClassification.T100Value.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.T100Value.ValueState == STATE.Error && dtaReportData.ServiceClassification.T100Value.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.T100Value.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.T100Value.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.TretMax.ValueState == STATE.Warning && dtaReportData.ServiceClassification.TretMax.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.TretMax.ValueState == STATE.Error && dtaReportData.ServiceClassification.TretMax.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.TretMax.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.TretMax.EvaluateState)
                    dtaTemp_isNA = true;

                if (dtaReportData.ServiceClassification.TsumpMax.ValueState == STATE.Warning && dtaReportData.ServiceClassification.TsumpMax.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.TsumpMax.ValueState == STATE.Error && dtaReportData.ServiceClassification.TsumpMax.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.TsumpMax.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.TsumpMax.EvaluateState)
                    dtaTemp_isNA = true;

                // TretValue is the last item checked. After it, the three flags hold the combined
                // result of all ten items.
                if (dtaReportData.ServiceClassification.TretValue.ValueState == STATE.Warning && dtaReportData.ServiceClassification.TretValue.EvaluateState)
                    dtaTemp_isWarning = true;
                if (dtaReportData.ServiceClassification.TretValue.ValueState == STATE.Error && dtaReportData.ServiceClassification.TretValue.EvaluateState)
                    dtaTemp_isError = true;
                if (dtaReportData.ServiceClassification.TretValue.ValueState == STATE.NotAvailable && dtaReportData.ServiceClassification.TretValue.EvaluateState)
                    dtaTemp_isNA = true;

                // OK is the default. It stays when no evaluated item raised a flag, including when
                // every item has EvaluateState false.
                dtaReportData.SpecificState = DIWAServiceReportDataState.OK;
                // Precedence comes from the order of these overwrites: each later assignment
                // replaces an earlier one. Example: with NotAvailable and Warning both flagged,
                // the state becomes NotAvailable and then Warning. If Error is also flagged, it
                // ends as Error. Reordering these three checks would change which state wins.
                if (dtaTemp_isNA)
                    dtaReportData.SpecificState = DIWAServiceReportDataState.NotAvailable;
                if (dtaTemp_isWarning)
                    dtaReportData.SpecificState = DIWAServiceReportDataState.Warning;
                if (dtaTemp_isError)
                    dtaReportData.SpecificState = DIWAServiceReportDataState.Error;

                // The report that comes back is the object that was passed in, now with
                // SpecificState filled in.
                return dtaReportData;
            }
            catch (Exception err)
            {
                // Every read that could throw happens before SpecificState is assigned. So when
                // this path runs, this method has not yet changed SpecificState.
                objLogger.Log(err);
                // The caller gets the input back without a state decision, so it cannot tell a
                // failed evaluation from an unchanged report except through the log.
                return val;
            }
        }

        /// <summary>
        /// Convenience overload that passes a newly constructed DIWAServiceReportData as the
        /// seventh argument of the longer overload. Each call therefore starts from a fresh object,
        /// and callers do not have to create one.
        /// </summary>
        public DIWAServiceReportData GetDeltaData(DIWAServiceReportData DataA, DIWAServiceReportData DataB, DIWAKeyFigues KeyDataA, DIWAKeyFigues KeyDataB, Dictionary<int, RuntimeDataField> RuntimeDataA, Dictionary<int, RuntimeDataField> RuntimeDataB)
        {
            return GetDeltaData(DataA, DataB, KeyDataA, KeyDataB, RuntimeDataA, RuntimeDataB, new DIWAServiceReportData());
        }
    }
}
