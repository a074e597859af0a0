/*
 * Answers read-only lookups of translated text and of the file version from an XML language file
 * loaded once into an XmlDocument. Each lookup builds an absolute XPath under the language root
 * element from the given section and key names and returns the trimmed inner text of the match. It
 * falls back to a caller-supplied marker when the file was absent, nothing matches, the text is
 * empty or an exception occurs. The lookup methods differ only in which section and key element
 * names they query and how they reach the final node.
 */
using System;
using System.Linq;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Xml;
using System.IO;

namespace VALLAREX.BasicApplicationLayer.IO.XML {
    public class XMLReader : BaseClass {
        /// <summary>
        /// Dateiname
        /// </summary>
        private string xmlFilename;
        public string Filename { get { return xmlFilename; } }
        /// <summary>
        /// Set once by the constructor; when false, xmlDoc is null and every lookup takes its
        /// fallback path.
        /// </summary>
        private bool FileExists = true;
        private XmlDocument xmlDoc = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Filename"></param>
        public XMLReader(string Filename) {
            this.xmlFilename = Filename;
            // A missing file is not an error here; the reader is still built and simply answers
            // every query with its fallback.
            if (!File.Exists(this.xmlFilename)) { FileExists = false; ;}
            this.xmlDoc = new XmlDocument();
            // With no resolver, the external DTD named in the file's DOCTYPE is not loaded.
            this.xmlDoc.XmlResolver = null;
            // Load is outside any try, so a present but malformed file makes the constructor
            // throw.
            if (FileExists) this.xmlDoc.Load(this.xmlFilename); else xmlDoc = null;
        }

        #region GetLanguageNodeMethods
        public string GetLanguageNode(string Section, string Title, string EmptyMarker) {
            try {
                // Every "?_" in the marker is removed and one is put in front: "Name?_" becomes
                // "?_Name" and "?_a?_b" becomes "?_ab". A null or empty marker stays as it is and
                // is what a miss returns.
                if (EmptyMarker != null && EmptyMarker != String.Empty) {
                    if (EmptyMarker.Contains("?_")) {
                        EmptyMarker = EmptyMarker.Replace("?_", "");
                        EmptyMarker = "?_" + EmptyMarker;
                    }
                }
                
                string translation = "";
                if (xmlDoc != null) {
                    string strSectionNode = "/ZenririxDiagnosticToolsLanguage/Section [@Name='" + Section + "']";
                    string strTitleNode = strSectionNode + "/Key [@Name='" + Title + "']";
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strTitleNode);
                    if (xmlTitleNode != null) {
                        translation = xmlTitleNode.InnerText.Trim();
                        // Text that is only whitespace counts as missing and returns the marker.
                        if (translation == "") return EmptyMarker;
                        return translation;
                    }
                    return EmptyMarker;
                }
                return EmptyMarker;
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return EmptyMarker;
            }
        }

        /// <summary>
        /// Queries BDDataSection/BDKey, then evaluates Field as an XPath relative to the key node,
        /// so Field may be a child name or a longer path. When Field matches nothing, reading its
        /// InnerText throws, and the catch logs that and returns EmptyMarker.
        /// </summary>
        public string GetLanguageNodeBD(string Section, string Title,string Field, string EmptyMarker) {
            try {
                if (EmptyMarker != null && EmptyMarker != String.Empty) {
                    if (EmptyMarker.Contains("?_")) {
                        EmptyMarker = EmptyMarker.Replace("?_", "");
                        EmptyMarker = "?_" + EmptyMarker;
                    }
                }
                
                if (xmlDoc != null) {
                    string translation = "";
                    string strSectionNode = "/ZenririxDiagnosticToolsLanguage/BDDataSection [@Name='" + Section + "']";
                    string strTitleNode = strSectionNode + "/BDKey [@Name='" + Title + "']";
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strTitleNode);
                    if (xmlTitleNode != null) {
                        XmlNode xmlAdditioanlNode = xmlTitleNode.SelectSingleNode(Field);
                        translation = xmlAdditioanlNode.InnerText.Trim(); ;
                        if (translation == "") return EmptyMarker;
                        return translation;
                    }
                    return EmptyMarker;
                }
                return EmptyMarker;
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return EmptyMarker;
            }
        }

        /// <summary>
        /// Same steps as GetLanguageNodeBD, but under BD200DataSection/BD200Key.
        /// </summary>
        public string GetLanguageNodeBD200(string Section, string Title, string Field, string EmptyMarker) {
            try {
                if (EmptyMarker != null && EmptyMarker != String.Empty) {
                    if (EmptyMarker.Contains("?_")) {
                        EmptyMarker = EmptyMarker.Replace("?_", "");
                        EmptyMarker = "?_" + EmptyMarker;
                    }
                }

                if (xmlDoc != null) {
                    string translation = "";
                    string strSectionNode = "/ZenririxDiagnosticToolsLanguage/BD200DataSection [@Name='" + Section + "']";
                    string strTitleNode = strSectionNode + "/BD200Key [@Name='" + Title + "']";
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strTitleNode);
                    if (xmlTitleNode != null) {
                        XmlNode xmlAdditioanlNode = xmlTitleNode.SelectSingleNode(Field);
                        translation = xmlAdditioanlNode.InnerText.Trim(); ;
                        if (translation == "") return EmptyMarker;
                        return translation;
                    }
                    return EmptyMarker;
                }
                return EmptyMarker;
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return EmptyMarker;
            }
        }

        /// <summary>
        /// Selects the key's Item child whose Name attribute equals Item. A missing Item ends in
        /// the catch and returns EmptyMarker, as a missing Field does in the other overload.
        /// </summary>
        public string GetLanguageNodeBD200(string Section, string Title, string Field, string Item, string EmptyMarker) {
            try {
                if (EmptyMarker != null && EmptyMarker != String.Empty) {
                    if (EmptyMarker.Contains("?_")) {
                        EmptyMarker = EmptyMarker.Replace("?_", "");
                        EmptyMarker = "?_" + EmptyMarker;
                    }
                }

                if (xmlDoc != null) {
                    string translation = "";
                    string strSectionNode = "/ZenririxDiagnosticToolsLanguage/BD200DataSection [@Name='" + Section + "']";
                    string strTitleNode = strSectionNode + "/BD200Key [@Name='" + Title + "']";
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strTitleNode);
                    if (xmlTitleNode != null) {
                        XmlNode xmlAdditioanlNode = xmlTitleNode.SelectSingleNode("Item  [@Name='" + Item + "']");
                        translation = xmlAdditioanlNode.InnerText.Trim(); ;
                        if (translation == "") return EmptyMarker;
                        return translation;
                    }
                    return EmptyMarker;
                }
                return EmptyMarker;
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return EmptyMarker;
            }
        }

        /// <summary>
        /// Same steps as GetLanguageNode, but the section element is EventSection.
        /// </summary>
        public string GetEventNode(string EventSection, string Title, string EmptyMarker) {
            try {
                if (EmptyMarker != null && EmptyMarker != String.Empty) {
                    if (EmptyMarker.Contains("?_")) {
                        EmptyMarker = EmptyMarker.Replace("?_", "");
                        EmptyMarker = "?_" + EmptyMarker;
                    }
                }
                
                if (xmlDoc != null) {
                    string translation = "";
                    string strEventSectionNode = "/ZenririxDiagnosticToolsLanguage/EventSection [@Name='" + EventSection + "']";
                    string strTitleNode = strEventSectionNode + "/Key [@Name='" + Title + "']";
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strTitleNode);
                    if (xmlTitleNode != null) {
                        translation = xmlTitleNode.InnerText.Trim();
                        if (translation == "") return EmptyMarker;
                        return translation;
                    }
                    return EmptyMarker;
                }
                return EmptyMarker;
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return EmptyMarker;
            }
        }
        #endregion

        /// <summary>
        /// Reads FileConfig/Version as major.minor, so "1.1", as Save writes it, gives 1 and 1.
        /// Parts after the second, as in "1.2.3", are ignored. A single part such as "2", or
        /// non-numeric text, throws into the catch and returns 0.0, the same as when the file or
        /// node is absent.
        /// </summary>
        public XMLFileVersion GetVersion() {
            try {
                if (xmlDoc != null) {
                    string Version = "";
                    string strFileConfigNode = "/ZenririxDiagnosticToolsLanguage/FileConfig";
                    string strVersionNode = strFileConfigNode + "/Version"; ;
                    XmlNode xmlTitleNode = xmlDoc.SelectSingleNode(strVersionNode);
                    if (xmlTitleNode != null) {
                        Version = xmlTitleNode.InnerText.Trim();
                        string[] version = Version.Split('.');
                        XMLFileVersion FileVersion = new XMLFileVersion();
                        FileVersion.MajorVersion = System.Convert.ToInt32(version[0]);
                        FileVersion.MinorVersion = System.Convert.ToInt32(version[1]);
                        return FileVersion;
                    }
                    return new XMLFileVersion();
                }
                return new XMLFileVersion();
            }
            catch (Exception ex) {
                objLogger.Log(ex);
                return new XMLFileVersion();
            }
        }

        /// <summary>
        /// Both parts default to 0, which is what every failure path returns.
        /// </summary>
        public class XMLFileVersion{
            public int MajorVersion=0;
            public int MinorVersion=0;
        }
    }
}
