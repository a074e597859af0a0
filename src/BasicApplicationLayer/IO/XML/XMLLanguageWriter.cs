/*
 * Keeps language text as a two-level map from section name to key name to value. The map is filled
 * from an existing XML language file and written back in the same Section/Key layout. The
 * constructor streams the file and passes each Key's text to SetValue, which creates sections and
 * keys on first use. Later SetValue calls change or add entries, and Save rewrites the whole file
 * from memory. The side maps diSectionNameMemory and diKeyNameMemory mirror the main map and hold
 * the names Save writes, so each insert must update all three together, as SetValue does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.IO;

namespace VALLAREX.BasicApplicationLayer.IO.XML {
    /// <summary>
    /// The class itself is the main map: each entry maps a section name to a SubC_XMLSectionData
    /// holding that section's key-to-value pairs.
    /// </summary>
    public class XMLLanguageWriter : Dictionary<string, SubC_XMLSectionData> {
        /// <summary>
        /// Diese variable dient zum speichern des namen jeder section die geladen wird.
        /// </summary>
        private Dictionary<string, string> diSectionNameMemory;
        /// <summary>
        /// Diese variable dient zum speichern des namen jedes keys der geladen wird
        /// </summary>
        private Dictionary<string, SubC_XMLSectionData> diKeyNameMemory;
        /// <summary>
        /// Encoding handed to the StreamWriter in Save; the constructor's XmlTextReader does not
        /// take it.
        /// </summary>
        private Encoding mCoder;
        /// <summary>
        /// Path the constructor reads from and Save overwrites.
        /// </summary>
        private string strFileName;

        public XMLLanguageWriter(string filename, Encoding Coder) {
            this.strFileName = filename;
            this.mCoder = Coder;
            // A missing file just leaves all maps empty, so the first Save creates the file.
            if (File.Exists(strFileName)) {
                this.diSectionNameMemory = new Dictionary<string, string>();
                this.diKeyNameMemory = new Dictionary<string, SubC_XMLSectionData>();
                XmlTextReader mReader = new XmlTextReader(strFileName);
                // With no resolver, the external DTD named in the DOCTYPE line that Save writes is
                // not fetched while reading.
                mReader.XmlResolver = null;
                string strSectionName = String.Empty;
                string strKeyName = String.Empty;
                string strValue = String.Empty;
                while (mReader.Read()) {
                    // A Section element sets the current section and a Key element sets the
                    // current key; any other element clears both. For <Section Name="S"><Key
                    // Name="K">Hi</Key></Section> the text Hi is stored under S/K, and later Keys
                    // in S keep S. Text under FileConfig/Version meets cleared names and is
                    // dropped.
                    if (mReader.NodeType == XmlNodeType.Element) {
                        if (mReader.Name == "Section") {
                            strSectionName = mReader.GetAttribute("Name");
                        }
                        else if (mReader.Name == "Key") {
                            strKeyName = mReader.GetAttribute("Name");
                        }
                        else {
                            strSectionName = String.Empty;
                            strKeyName = String.Empty;
                        }
                    }
                    // Only Text nodes are stored, so a Key with no content produces no text node
                    // and never reaches SetValue.
                    if (mReader.NodeType == XmlNodeType.Text) {
                        if (strSectionName != String.Empty && strKeyName != String.Empty) {
                            strValue = mReader.Value;
                            this.SetValue(strSectionName, strKeyName, strValue);
                        }
                        else {
                            strValue = String.Empty;
                        }
                    }
                }
                // Closing the reader releases the file, so a later Save can reopen it with
                // FileMode.Create.
                mReader.Close();
            }
            else {
                this.diSectionNameMemory = new Dictionary<string, string>();
                this.diKeyNameMemory = new Dictionary<string, SubC_XMLSectionData>();
            }
        }

        /// <summary>
        /// Truncates and rewrites the file with a fixed header and a FileConfig block whose Date is
        /// the current local short date, then one Section element per section with content. Returns
        /// true on success, or false after logging an exception.
        /// </summary>
        public bool Save() {
            FileStream ini = null;
            try {
                StreamWriter mWriter = null;
                ini = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                mWriter = new StreamWriter(ini, mCoder);
                mWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                mWriter.WriteLine("<!DOCTYPE ZenririxDiagnosticToolsLanguage SYSTEM \"Language.dtd\">");
                mWriter.WriteLine("<ZenririxDiagnosticToolsLanguage>");
                mWriter.WriteLine("<FileConfig>");
                mWriter.WriteLine(" <Version>1.1</Version>");
                mWriter.WriteLine(" <Project>Zenririx Diagnostic Tools</Project>");
                mWriter.WriteLine(" <Date>" + DateTime.Now.ToShortDateString() + "</Date>");
                mWriter.WriteLine(" <Author>Auto generated</Author>");
                mWriter.WriteLine("</FileConfig>");
                foreach (string strSection in this.Keys) {
                    // A section counts as non-empty when at least one key has both a non-empty
                    // stored name and a non-empty value; other sections are left out of the file.
                    bool empty = true;
                    foreach (string strKey in this[strSection].Keys) {
                        if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "") {
                            empty = false;
                        }
                    }
                    if (!empty) {
                        mWriter.WriteLine("<Section Name=\"" + this.diSectionNameMemory[strSection] + "\">");
                        foreach (string strKey in this[strSection].Keys) {
                            // Keys with an empty name or value, and keys whose name contains
                            // KeyLess_, stay in memory but are not written.
                            if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "" && !strKey.Contains("KeyLess_")) {
                                // Name and value are XML-escaped, so a value holding '<' or '&'
                                // can be read back by the constructor.
                                mWriter.WriteLine("   <Key Name=\"" + System.Security.SecurityElement.Escape(this.diKeyNameMemory[strSection][strKey]) + "\">" + System.Security.SecurityElement.Escape(this[strSection][strKey]) + "</Key>");
                            }
                        }
                        mWriter.WriteLine("</Section>");
                        mWriter.WriteLine();
                    }
                    mWriter.Flush();
                }

                mWriter.WriteLine("</ZenririxDiagnosticToolsLanguage>");
                // The StreamWriter itself is never closed, so this Flush is what moves its
                // buffered text into the FileStream before that stream is closed.
                mWriter.Flush();
                ini.Close();
                return true;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return false;
            }
            finally {
                try {
                    ini.Close();
                }
                catch (Exception ex) {
                    Logger mLogger = new Logger();
                    mLogger.Log(ex);
                }
            }
        }
        /// <summary>
        ///  liefert den Wert einer Section|Key -Kombination
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string GetValue(string Section, string Key) {
            try {
                // An absent section or key yields Constants.strError rather than null, and
                // SetValue relies on that marker to choose between changing and adding a key.
                // Stored values come back trimmed.
                if (this.ContainsKey(Section)) {
                    if (this[Section].ContainsKey(Key)) {
                        return this[Section][Key].Trim();
                    }
                    else {
                        return Constants.strError;
                    }
                }
                else {
                    return Constants.strError;
                }
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return Constants.strError;
            }
        }

        /// <summary>
        /// Changes the value when the section and key exist. Otherwise it adds the missing section
        /// to all three maps, or the missing key to both the section and diKeyNameMemory. Names are
        /// stored exactly as given, so the memory maps hold the same strings as the keys. Any
        /// exception, such as a null Section or Key, is logged and returns false.
        /// </summary>
        public bool SetValue(string Section, string Key, string Value) {
            try {
                string s = Section;
                string k = Key;
                if (this.HasSection(Section)) {
                    if (this.GetValue(Section, Key) != Constants.strError) {
                        this[s][k] = Value;
                    }
                    else {
                        this[s].Add(k, Value);
                        this.diKeyNameMemory[s].Add(k, Key);
                    }
                }
                else {
                    Add(s, new SubC_XMLSectionData());
                    this.diKeyNameMemory.Add(s, new SubC_XMLSectionData());
                    this.diSectionNameMemory.Add(s, Section);
                    this[s].Add(k, Value);
                    this.diKeyNameMemory[s].Add(k, Key);
                }
                return true;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Gives the same answer as ContainsKey, found by a linear scan over the sections.
        /// </summary>
        public bool HasSection(string section) {
            foreach (KeyValuePair<string, SubC_XMLSectionData> kvp in this) {
                if (kvp.Key == section)
                    return true;
            }
            return false;
        }


    }

    /// <summary>
    /// One section's key-to-value map; diKeyNameMemory reuses it to map each key to the name Save
    /// writes.
    /// </summary>
    public class SubC_XMLSectionData : Dictionary<string, string> {
    }
}
