using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Service report of a DIWA5H read-out. All blocks but the adaption data have the DIWA5 types,
        /// so they are handed to the DIWA5 report on a DIWA5 file object (its adaption block left empty
        /// and invalid, so the DIWA5 report skips it). The adaption is then rated with the hybrid
        /// analysis. Its shape differs from the report's adaption section: only the members both have
        /// with the same name and type are carried (status, validity, limits, brake values and
        /// counters, transmission slips). The shift values and counters stay NotAvailable, and the
        /// brake PA limits keep the settings' values.
        /// </summary>
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA5H_ECUFile dataObject)
        {
            KWP_DIWA5_ECUFile diwa5File = new KWP_DIWA5_ECUFile();
            CopySameMembers(dataObject, diwa5File);
            DIWAServiceReportData results = GetServiceReportData(diwa5File);
            results.OriginalDataObject = dataObject;
            try
            {
                DIWA5HybridAdaptionAnalysis tmpAdaptionAnalyse = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
                // Adaption data needs both the file flag and the analysis flag, as for DIWA5.
                if (dataObject.AdaptionData.DataIsValid == true && tmpAdaptionAnalyse.DataIsValid == true)
                {
                    results.AdaptionData = new DIWAServiceReportAdaptionData();
                    CopySameMembers(tmpAdaptionAnalyse, results.AdaptionData);
                }
            }
            catch (Exception objException)
            {
                objLogger.Log(objException);
            }
            return results;
        }

        /// <summary>
        /// Copies every readable property of source onto the writable property of target with the
        /// same name and type (references are shared, not cloned).
        /// </summary>
        private static void CopySameMembers(object source, object target)
        {
            foreach (System.Reflection.PropertyInfo targetProperty in target.GetType().GetProperties())
            {
                System.Reflection.PropertyInfo sourceProperty = source.GetType().GetProperty(targetProperty.Name);
                if (sourceProperty != null && sourceProperty.PropertyType == targetProperty.PropertyType && sourceProperty.CanRead && targetProperty.CanWrite && targetProperty.GetIndexParameters().Length == 0)
                    targetProperty.SetValue(target, sourceProperty.GetValue(source, null), null);
            }
        }
    }
}
