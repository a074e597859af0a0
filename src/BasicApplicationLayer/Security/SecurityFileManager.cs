using System;
using VALLAREX.BasicApplicationLayer.IO.XML;

namespace VALLAREX.BasicApplicationLayer.Security
{
    /// <summary>
    /// Reads licence files (*.alc) for the SecurityMatrix. The file is plain XML: SecurityFileContent
    /// (IXmlSerializable) reads the root attribute "UserMailAdr" and the child elements itself.
    /// Whether the original also checked a signature or decrypted the file cannot be seen from
    /// the code that is left; nothing of that kind is done here.
    /// </summary>
    public static class SecurityFileManager
    {
        /// <summary>
        /// Reads a licence file into a SecurityFileContent; null when it cannot be read.
        /// </summary>
        public static SecurityFileContent ReadLicenceFile(string path)
        {
            return XMLSerializer.Deserialize(typeof(SecurityFileContent), path, System.Text.Encoding.UTF8) as SecurityFileContent;
        }
    }
}
