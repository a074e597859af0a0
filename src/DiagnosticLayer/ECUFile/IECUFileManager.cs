using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Single entry point for reading the whole ECU file content at once.
    /// </summary>
    public interface IECUFileManager
    {
        /// <summary>
        /// Get ECU file content.
        /// </summary>
        /// <returns>The ECU file content</returns>
        ECUFileData GetECUData();
    }
}
