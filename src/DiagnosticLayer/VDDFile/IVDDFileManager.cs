using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// Software version strings from GetAvailableSoftwareVersions are the keys passed to GetVDDData
    /// as SoftwareVersion.
    /// </summary>
    interface IVDDFileManager
    {
        /// <summary>
        /// Returns a list of all available software versions
        /// </summary>
        /// <returns></returns>
        List<string> GetAvailableSoftwareVersions();

        /// <summary>
        /// Converts a VDD file into an object located in the object file vddFileData
        /// </summary>
        /// <param name="SoftwareVersion"></param>
        /// <param name="DetermineDSdescription"></param>
        /// <returns></returns>
        VDDFileData GetVDDData(string SoftwareVersion,bool DetermineDSdescription);
    }
}
