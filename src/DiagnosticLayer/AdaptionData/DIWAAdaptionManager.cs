using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
	#region Interface for the DIWAAdaption Manager

	/// <summary>
	/// Callers can ask for an analysis with default settings or with settings they supply.
	/// </summary>
	public interface IDIWAAdaptionManager
	{
		/// <summary>
		/// Retrieves a fully detailed DIWA Adaption analysis
		/// </summary>
		/// <param name="AdaptionData">The DIWA Adaption data from the .VALLAREX file</param>
		/// <returns>Data Container with the fully analyzed adaption data</returns>
		DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5_ECUAdaptionDataField AdaptionData);

		/// <summary>
		/// Retrieves a fully detailed DIWA Adaption analysis, using the settings you specify
		/// </summary>
		/// <param name="AdaptionData">The DIWA Adaption data from the .VALLAREX file</param>
		/// <param name="Settings">The specific settings you want to use</param>
		/// <returns>Data Container with the fully analyzed adaption data</returns>
		DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5_ECUAdaptionDataField AdaptionData, ZenririxDiagnosticToolsSetting.DIWAAdaption Settings);

		/// <summary>
		/// Get adaption analysis of DIWA 3 E310 adaption data.
		/// </summary>
		DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA3_E310_ECUAdaptionDataField AdaptionData);
	}

	#endregion

	public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
	{

		/// <summary>
		/// One analysis container is created per manager instance, not per call.
		/// </summary>
		private DIWAAdaptionAnalysis MyData = new DIWAAdaptionAnalysis();

		/// <summary>
		/// Sets nothing beyond the field initialiser above.
		/// </summary>
		public DIWAAdaptionManager()
		{
		}

		public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5_ECUAdaptionDataField AdaptionData)
		{
			// Passes null for the settings, so the two-argument overload alone decides what a null
			// Settings means; this overload adds no handling of its own.
			return GetDIWAAdaptionAnalysis(AdaptionData, null);
		}
	}
}
