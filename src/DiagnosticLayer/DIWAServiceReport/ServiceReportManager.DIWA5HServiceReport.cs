using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Service report of a DIWA5H read-out. All blocks but the adaption data have the DIWA5 types,
        /// so the blocks the DIWA5 report reads are handed to it on a DIWA5 file object (its adaption
        /// block left empty and invalid, so the DIWA5 report skips it). The adaption is then rated with
        /// the hybrid analysis. Its shape differs from the report's adaption section: only the members
        /// both have are carried (status, validity, limits, brake values and counters, transmission
        /// slips). The shift values and counters stay NotAvailable, and the brake PA limits keep the
        /// settings' values.
        /// </summary>
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA5H_ECUFile dataObject)
        {
            DIWAServiceReportData results = GetServiceReportData(new KWP_DIWA5_ECUFile()
            {
                DateTime = dataObject.DateTime, BasicFilename = dataObject.BasicFilename, FullPath = dataObject.FullPath, BasicPath = dataObject.BasicPath,
                ProjectTyp = dataObject.ProjectTyp, User = dataObject.User, ToolVersion = dataObject.ToolVersion, Software = dataObject.Software,
                Dataset = dataObject.Dataset, IdentificationData = dataObject.IdentificationData, ServiceData = dataObject.ServiceData,
                RuntimeData = dataObject.RuntimeData, EventMemory = dataObject.EventMemory, SIDData = dataObject.SIDData, GPS = dataObject.GPS
            });
            results.OriginalDataObject = dataObject;
            try
            {
                DIWA5HybridAdaptionAnalysis a = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
                // Adaption data needs both the file flag and the analysis flag, as for DIWA5.
                if (dataObject.AdaptionData.DataIsValid == true && a.DataIsValid == true)
                {
                    results.AdaptionData = new DIWAServiceReportAdaptionData()
                    {
                        Status = a.Status, DataIsValid = a.DataIsValid,
                        LimitBrakePRError = a.LimitBrakePRError, LimitBrakePRWarning = a.LimitBrakePRWarning,
                        LimitShiftPAError = a.LimitShiftPAError, LimitShiftPAWarning = a.LimitShiftPAWarning,
                        LimitShiftPRError = a.LimitShiftPRError, LimitShiftPRWarning = a.LimitShiftPRWarning,
                        Brake_PA_M0 = a.Brake_PA_M0, Brake_PA_M1 = a.Brake_PA_M1, Brake_PA_M2 = a.Brake_PA_M2, Brake_PA_M3 = a.Brake_PA_M3,
                        Brake_PA_M4 = a.Brake_PA_M4, Brake_PA_M5 = a.Brake_PA_M5, Brake_PA_M6 = a.Brake_PA_M6, Brake_PA_M7 = a.Brake_PA_M7,
                        Brake_PR_M0 = a.Brake_PR_M0, Brake_PR_M1 = a.Brake_PR_M1, Brake_PR_M2 = a.Brake_PR_M2, Brake_PR_M3 = a.Brake_PR_M3,
                        Brake_PR_M4 = a.Brake_PR_M4, Brake_PR_M5 = a.Brake_PR_M5, Brake_PR_M6 = a.Brake_PR_M6, Brake_PR_M7 = a.Brake_PR_M7,
                        BrakeCounter_M0 = a.BrakeCounter_M0, BrakeCounter_M1 = a.BrakeCounter_M1, BrakeCounter_M2 = a.BrakeCounter_M2, BrakeCounter_M3 = a.BrakeCounter_M3,
                        BrakeCounter_M4 = a.BrakeCounter_M4, BrakeCounter_M5 = a.BrakeCounter_M5, BrakeCounter_M6 = a.BrakeCounter_M6, BrakeCounter_M7 = a.BrakeCounter_M7,
                        TransmissionSlip_Gear1 = a.TransmissionSlip_Gear1, TransmissionSlip_Gear2 = a.TransmissionSlip_Gear2, TransmissionSlip_Gear3 = a.TransmissionSlip_Gear3,
                        TransmissionSlip_Gear4 = a.TransmissionSlip_Gear4, TransmissionSlip_GearRetarder = a.TransmissionSlip_GearRetarder
                    };
                }
            }
            catch (Exception objException)
            {
                objLogger.Log(objException);
            }
            return results;
        }
    }
}
