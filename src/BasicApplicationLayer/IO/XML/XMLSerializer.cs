/*
 * Wraps System.Xml.Serialization to turn objects into XML files or strings, read them back from
 * files or strings, and export a type's XSD schema. Each call builds its own XmlSerializer for the
 * runtime or given type, so calls share no state. Failures are logged and reported by the return
 * value instead of thrown: false, null or Constants.strError, depending on the method.
 * Deserializing from a file first sends names containing .ecu through IsXMLFormat, which scans for
 * a marker line.
 */
using System;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Xml.Schema;

namespace VALLAREX.BasicApplicationLayer.IO.XML {
    /// <summary>
    /// XMLSerializer
    /// </summary>
    public static class XMLSerializer {
        /// <summary>
        /// serializes an object into an XML
        /// </summary>
        /// <param name="ObjectToSerialize"></param>
        /// <param name="filename"></param>
        /// <param name="XSLRelativePath"></param>
        /// <param name="coder"></param>
        /// <returns></returns>
        public static bool Serialize(object ObjectToSerialize, string filename, string XSLRelativePath, System.Text.Encoding coder){
            try {
                // FileMode.Create overwrites any existing file at this path.
                Stream stream = new FileStream(filename, FileMode.Create);
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.OmitXmlDeclaration = true;
                xmlWriterSettings.Indent = true;
                xmlWriterSettings.Encoding = coder;
                
                XmlWriter xmlWriter = XmlWriter.Create(stream, xmlWriterSettings);
                // With the declaration omitted, the optional stylesheet instruction is the first
                // thing written, ahead of the root element.
                if (XSLRelativePath != null)
                    xmlWriter.WriteProcessingInstruction("xml-stylesheet", "type='text/xsl' href='" + XSLRelativePath + "'");
                
                XmlSerializer XmlSerializer = new XmlSerializer(ObjectToSerialize.GetType());
                XmlSerializer.Serialize(xmlWriter, ObjectToSerialize);
                // Closing the XmlWriter flushes its buffered output into the stream, which is
                // closed only afterwards.
                xmlWriter.Close();
                stream.Close();
                
                return true;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// serializes a object to a string
        /// </summary>
        /// <param name="ObjectToSerialize"></param>
        /// <param name="coder"></param>
        /// <returns></returns>
        public static string Serialize(object ObjectToSerialize, System.Text.Encoding coder) {
            MemoryStream ms = null;
            StreamReader sr = null;
            try {
                string strOutput = "";
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.OmitXmlDeclaration = true;
                xmlWriterSettings.Indent = true;
                
                xmlWriterSettings.Encoding = coder;
                ms = new MemoryStream();
                XmlSerializer XmlSerializer = new XmlSerializer(ObjectToSerialize.GetType());
                // Serializing leaves the MemoryStream positioned at its end; the Seek back to 0
                // below is what lets ReadToEnd see the text.
                XmlSerializer.Serialize(ms, ObjectToSerialize);
                sr = new StreamReader(ms);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                strOutput = sr.ReadToEnd();
                return strOutput;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                // Failure returns Constants.strError, so callers must compare against it rather
                // than check for null.
                return VALLAREX.BasicApplicationLayer.Defines.Constants.strError;
            }
            finally {
                try {
                    sr.Close();
                    ms.Close();
                }
                catch (Exception ex) {
                    Logger mLogger = new Logger();
                    mLogger.Log(ex);
                }
            }
        }

        /// <summary>
        /// deserialize an typ form a XMLfile
        /// </summary>
        /// <param name="ObjectType"></param>
        /// <param name="filename"></param>
        /// <param name="coder"></param>
        /// <returns></returns>
        public static object Deserialize(Type ObjectType, string filename, System.Text.Encoding coder) {
            try {
                // && binds tighter than ||, so any name without .ecu (case-insensitive) is read as
                // XML. A .ecu name is read only when IsXMLFormat finds the container marker first;
                // otherwise null is returned without reading. For example, "x.ECU" whose first
                // marker line is [ALADIN] gives null.
                if (filename.ToLower().Contains(".ecu") && IsXMLFormat(filename) || !(filename.ToLower().Contains(".ecu"))) {
                    object objOutput = new object();
                    TextReader textReader = new StreamReader(filename, coder);
                    XmlSerializer XmlSerializer = new XmlSerializer(ObjectType);
                    
                    objOutput = XmlSerializer.Deserialize(textReader);
                    textReader.Close();
                    return objOutput;
                }
                return null;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                System.Diagnostics.Debug.WriteLine("Exception XmlSerializer: " + ex.Message + " in " + ex.StackTrace);
                //try reading again with ASCII encoding
                try {
                    object objOutput = new object();
                    TextReader textReader = new StreamReader(filename, Encoding.ASCII);
                    XmlSerializer XmlSerializer = new XmlSerializer(ObjectType);

                    objOutput = XmlSerializer.Deserialize(textReader);
                    textReader.Close();
                    return objOutput;
                }
                catch (Exception ex2) {
                    mLogger.Log(ex2);
                    System.Diagnostics.Debug.WriteLine("Exception XmlSerializer: " + ex2.Message + " in " + ex2.StackTrace);
                    return null;
                }
            }
        }

        /// <summary>
        /// deserialize an typ form a string content
        /// </summary>
        /// <param name="ObjectType"></param>
        /// <param name="Content"></param>
        /// <param name="dummy"></param>
        /// <param name="coder"></param>
        /// <returns></returns>
        public static object Deserialize(Type ObjectType, string Content, bool dummy, System.Text.Encoding coder) {
            try {
                object objOutput = new object();
                // replace besondere Character
                Content = Content.Replace("&", " ");

                XmlSerializer XmlSerializer = new XmlSerializer(ObjectType);
                // The content is encoded to bytes with coder and parsed from a MemoryStream; the
                // XML reader picks the decoding from the bytes and any declaration, not from
                // coder.
                byte[] encodedBytes = coder.GetBytes(Content);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(encodedBytes);

                objOutput = XmlSerializer.Deserialize(ms);

                return objOutput;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// checks if a xmlfile is in a XMLFormat
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool IsXMLFormat(string filename) {
            try {
                // Passing true makes the reader detect the encoding from a byte-order mark.
                StreamReader sr = new StreamReader(filename, true);
                bool IsXML = false;
                // Scans lines until one contains <ECUFileContainer (true) or [ALADIN] (false); the
                // first such line decides. A file with neither marker, or any exception, gives
                // false.
                while (sr.Peek() != -1) {
                    string tmpString = sr.ReadLine();
                    if (tmpString.Contains("<ECUFileContainer")) {
                        IsXML = true;
                        break;
                    }
                    else if (tmpString.Contains("[ALADIN]")) {
                        IsXML = false;
                        break;
                    }
                }
                sr.Close();
                return IsXML;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// writes the XSD schema of the given type into a file
        /// </summary>
        /// <returns></returns>
        public static bool CreateXSD(Type ObjectTyp, string filename) {
            FileStream ini = null;
            StreamWriter mWriter = null;
            try {
                ini = new FileStream(filename, FileMode.Create, FileAccess.Write);
                mWriter = new StreamWriter(ini, Encoding.UTF8);

                // The reflection importer maps the type, the exporter adds the resulting schemas
                // to the collection, and each schema is then written in turn into the same UTF-8
                // file.
                XmlSchemas mSchemaCollection = new XmlSchemas();
                XmlSchemaExporter mExporter = new XmlSchemaExporter(mSchemaCollection);
                XmlReflectionImporter mImporter = new XmlReflectionImporter();
                XmlTypeMapping mTypeMapping = mImporter.ImportTypeMapping(ObjectTyp);
                mExporter.ExportTypeMapping(mTypeMapping);

                foreach (XmlSchema mSchema in mSchemaCollection) {
                    mSchema.Write(mWriter);
                }
                return true;
            }
            catch (Exception ex) {
                Logger mLogger = new Logger();
                mLogger.Log(ex);
                return false;
            }
            finally{
                try {
                    // Flushing the StreamWriter before closing the FileStream moves its buffered
                    // schema text to the file; closing only the stream would leave that text
                    // unwritten.
                    mWriter.Flush();
                    ini.Close();

                }
                catch (Exception ex) {
                    Logger mLogger = new Logger();
                    mLogger.Log(ex);
                }
            }
        }

    }
}
