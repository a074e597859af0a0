using System;
using System.Collections.Generic;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// Reads the data-set variable descriptions (VDD). The original format is not in the sources;
    /// this is the plainest text that carries what the callers read. One file per software
    /// version, named "[software version].vdd", in FileNameMapping.PathVDDFilesProgramData
    /// (searched first) or PathVDDFilesProgramFiles. One variable per line:
    ///     Name;StartAdrHex;ArraySize;Type
    /// e.g. "TM_DIFFERENTIAL_;0x405E10;1;UC" with Type one of UC, SC, US, SS, UL, SL and the
    /// address absolute (hex, "0x" optional). Empty lines and lines starting with '#' are skipped.
    /// </summary>
    public class VDDFileManager : BaseClass, IVDDFileManager
    {
        public const string VDDFileExtension = ".vdd";

        /// <summary>
        /// File names without extension, ProgramData folder first, each version once. The order
        /// decides which entry the export keeps for a variable found in several versions.
        /// </summary>
        public List<string> GetAvailableSoftwareVersions()
        {
            List<string> versions = new List<string>();
            try
            {
                foreach (string folder in new string[] { FileNameMapping.Instance.PathVDDFilesProgramData, FileNameMapping.Instance.PathVDDFilesProgramFiles })
                {
                    if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) continue;
                    string[] files = Directory.GetFiles(folder, "*" + VDDFileExtension);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    foreach (string file in files)
                    {
                        string version = Path.GetFileNameWithoutExtension(file);
                        if (!versions.Contains(version)) versions.Add(version);
                    }
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
            }
            return versions;
        }

        /// <summary>
        /// Reads the VDD file of SoftwareVersion (a key from GetAvailableSoftwareVersions).
        /// DetermineDSdescription is kept for the interface: the format carries no data-set
        /// description and no caller reads one.
        /// </summary>
        public VDDFileData GetVDDData(string SoftwareVersion, bool DetermineDSdescription)
        {
            VDDFileData data = new VDDFileData();
            try
            {
                string filename = null;
                foreach (string folder in new string[] { FileNameMapping.Instance.PathVDDFilesProgramData, FileNameMapping.Instance.PathVDDFilesProgramFiles })
                {
                    if (string.IsNullOrEmpty(folder)) continue;
                    string candidate = Path.Combine(folder, SoftwareVersion + VDDFileExtension);
                    if (File.Exists(candidate)) { filename = candidate; break; }
                }
                if (filename == null) return data;

                List<VDDFileEntrie> entries = new List<VDDFileEntrie>();
                foreach (string rawLine in File.ReadAllLines(filename))
                {
                    string line = rawLine.Trim();
                    if (line == "" || line.StartsWith("#")) continue;
                    string[] fields = line.Split(';');
                    if (fields.Length != 4) throw new FormatException("VDD line needs 4 fields: " + line);
                    CVariables typ = (CVariables)Enum.Parse(typeof(CVariables), fields[3].Trim(), true);
                    if (typ == CVariables.Unknown || !Enum.IsDefined(typeof(CVariables), typ)) throw new FormatException("VDD type unknown: " + line);
                    VDDFileEntrie entry = new VDDFileEntrie();
                    entry.VariableName = fields[0].Trim();
                    entry.VariableStartAdr = Convert.ToInt32(fields[1].Trim(), 16);
                    entry.ArraySize = Convert.ToInt32(fields[2].Trim());
                    entry.VariablenTyp = typ;
                    entries.Add(entry);
                }
                data.VDDDataList = entries;
                data.DataIsOK = true;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                data = new VDDFileData();
            }
            return data;
        }
    }
}
