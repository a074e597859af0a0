/*
 * Writes an ECUFileContainer to a file as Unicode XML, either directly or as the only entry of a
 * zip archive at the same path. Returns true only when the chosen write path reports success. An
 * exception is logged and turned into false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.IO.Zip;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public static class ECUFileCreator
    {
        public static string ECUFilePasswort = "<ECU_FILE_PASSWORD>";

        public static bool WriteECUfile(ECUFile.ECUFileContainer ECUFileData, string Filename, bool compress)
        {
            Logger lg = new Logger();
            try
            {
                if (compress)
                    lg.Log("Creating ECU File compressed: " + Filename, LoggingMessageTyp.Message);
                else
                    lg.Log("Creating ECU File: " + Filename, LoggingMessageTyp.Message);

                // The compressed branch serializes to an in-memory string. The serializer's error
                // constant in place of XML means failure, and no archive is written.
                if (compress)
                {
                    string content = XMLSerializer.Serialize(ECUFileData, Encoding.Unicode);
                    if (BasicApplicationLayer.Defines.Constants.strError != content)
                    {
                        // The entry is named with the bare file name, so writing "out\a.ecu"
                        // creates archive a.ecu that contains one entry named a.ecu.
                        VirtualTextFile vtf = new VirtualTextFile() { Filename = Path.GetFileName(Filename), Content = content };
                        List<BasicApplicationLayer.IO.Zip.VirtualTextFile> liste = new List<VirtualTextFile>() { vtf };
                        return VirtualCompress.VirtualToZip(liste,null, Filename);
                    }
                    else
                        return false;
                }
                else
                    return XMLSerializer.Serialize(ECUFileData, Filename, null, Encoding.Unicode);
            }
            catch (Exception ex)
            {
                lg.Log(ex);
                return false;
            }
        }
    }
}
