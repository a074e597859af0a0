/*
 * Keeps one process-wide settings object that is read from an XML file in the user's documents
 * folder through XmlSerializer, and written back with an XSLT stylesheet beside it so the file can
 * be viewed as an HTML table. The first read of Instance runs the private constructor once, and
 * the constructor calls LoadSettings. LoadSettings turns the bare file names into full paths,
 * creates the resources handle the stylesheet generator needs, and falls back to a default object
 * when the file can't be read. The settings object and both paths are static, so AllSettings,
 * Reset and SaveSettings all work on the same data under the instance lock. Load and save failures
 * are logged and swallowed rather than thrown to the caller.
 */
using System;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Xml;
using System.Diagnostics;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.BasicApplicationLayer.IO.Resources;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// This class provides all seetings of the VALLAREX11 Applications
    /// </summary>
    public sealed class Settings : BaseClass
    {
        /// <summary>
        /// Creates the single instance of the settings class
        /// </summary>
        static Settings InitSettings()
        {
            // Factory handed to the Lazy holder; in this code the private constructor is reached
            // only through here, so LoadSettings and the server-mode loading run once per process.
            return new Settings();
        }
        /// <summary>
        /// Lazy holder of the single settings instance
        /// </summary>
        private static Lazy<Settings> lazy = new Lazy<Settings>(InitSettings, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
           /// <summary>
        /// Handle Instance of settings class in here
        /// </summary>
        public static Settings Instance
        {
            // With LazyThreadSafetyMode.ExecutionAndPublication the Lazy runs InitSettings at most
            // once, even when threads race. If the constructor throws, the Lazy caches that
            // exception and rethrows it on every later read of Instance.
            get
            {
                // Each read of Instance takes this lock on the Lazy object, so concurrent readers
                // are serialized while the first one builds the instance.
                lock (lazy)
                {
                    return lazy.Value;
                }
            }
        }
        /// <summary>
        /// Object to lock and wait
        /// </summary>
        private object lockSettings = new object();
        /// <summary>
        /// Constructor that creates a new object of settings
        /// </summary>
        private Settings()
        {
            // lockSettings is an instance field initialized before the constructor body runs, so
            // it can already be locked here. It is the same lock that Reset and both SaveSettings
            // overloads take.
            lock (lockSettings)
            {

                // MySettings is static and starts as null. Because the Lazy builds only one
                // instance, this branch is normally taken exactly once, and it is what fills the
                // shared settings before any caller can read AllSettings.
                if (MySettings == null)
                {
                    //Load Settings
                    this.LoadSettings();
                    // Logged after LoadSettings returns, even when LoadSettings fell back to
                    // defaults, because LoadSettings handles its own exceptions and does not
                    // report failure.
                    objLogger.Log("Settings Loaded.", LoggingMessageTyp.Message);
                }
                // Server mode is checked after loading. When it is on, the reporting and
                // application sections get their server-mode values on top of whatever was read
                // from the file or created as defaults.
                SecurityManager  theSecurity = new SecurityManager();
                if (theSecurity.ServerMode)
                {
                    // MySettings is never null here, since LoadSettings assigns it on every path,
                    // including its catch block.
                    Settings.MySettings.ReportingSets.LoadServerMode();
                    Settings.MySettings.ApplicationSets.LoadServerMode();
                }
            }
        }

        /// <summary>
        /// Name of the XML Configuraion File
        /// </summary>
        private static string FilenameSettingsXML = "VALLAREXConfiguration.xml";
        /// <summary>
        /// Name of the style sheet
        /// </summary>
        private static string FilenameSettingsXSL = "VALLAREXConfigurationStyle.xsl";
        /// <summary>
        /// Handle to ressources
        /// </summary>
        static SystemResourcesManager objTheResources;


        #region Properties

        /// <summary>
        /// Object containing the settings of DIWA-Project
        /// </summary>
        private static ZenririxDiagnosticToolsSetting MySettings = null;
        /// <summary>
        /// Object containing the settings of DIWA-Project
        /// </summary>
        public ZenririxDiagnosticToolsSetting AllSettings
        {
            // Returns the static object, so every holder of the instance sees the same settings,
            // and changes made through it are what the next SaveSettings writes.
            get
            {
                return MySettings;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reset Method for all settings in DiagnosticTools
        /// </summary>
        public void Reset()
        {
            // Resets the eight sub-sections in memory only; nothing is written to disk until
            // SaveSettings is called.
            lock (lockSettings)
            {
                // Each section resets itself, and the calls run in this order under lockSettings
                // so a concurrent save cannot serialize a half-reset object.
                Settings.MySettings.ReportingSets.Reset();
                Settings.MySettings.PathsAndFilesSets.Reset();
                Settings.MySettings.DIWAAdaptionSets.Reset();
                Settings.MySettings.DIWAHybridAdaptionSets.Reset();
                Settings.MySettings.ApplicationSets.Reset();
                Settings.MySettings.Kommunikation.Reset();
                Settings.MySettings.EOLSets.Reset();
                Settings.MySettings.ServiceReportClassification.Reset();
            }
        }

        /// <summary>
        /// This method saves the MySettings to file
        /// </summary>
        public void SaveSettings()
        {
            // The whole delete, stylesheet and serialize sequence runs under lockSettings, so two
            // saves, or a save and a Reset, cannot interleave.
            lock (lockSettings)
            {
                // MySettings is null only before the constructor has loaded it, and in that case
                // nothing is written.
                if (MySettings != null)
                {
                    try
                    {
                        // The existing configuration file is removed before writing. Serialize
                        // opens the file with FileMode.Create, which also replaces it, so this
                        // step is mainly a separate deletion.
                        if (System.IO.File.Exists(FilenameSettingsXML))
                        {
                            System.IO.File.Delete(FilenameSettingsXML);
                        }
                        // The stylesheet is regenerated on every save, so the file the
                        // xml-stylesheet instruction points to exists next to the XML and uses the
                        // current CSS file name from the resources handle.
                        CreateXSLforGeneralDiagnosticConfig(FilenameSettingsXSL);
                        // Serialize reports failure only through its bool result and the log. The
                        // result is ignored here, so InformMeSaved below runs even when the write
                        // failed.
                        Serialize(MySettings, FilenameSettingsXML, FilenameSettingsXSL);
                        // Notifies listeners through the communication section after the file has
                        // been written. Any exception from a listener ends up in the catch below.
                        AllSettings.Kommunikation.InformMeSaved();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the delete, the notification or other steps are logged
                        // and not rethrown, so callers cannot tell from this method whether saving
                        // succeeded.
                        objLogger.Log(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same save sequence as the overload without parameters. The caller chooses whether the
        /// communication section is told about the save, for example false to avoid raising a
        /// notification while saving from within one.
        /// </summary>
        public void SaveSettings(bool InformEvent)
        {
            lock (lockSettings)
            {
                if (MySettings != null)
                {
                    try
                    {
                        // Same replace-before-write step as in the other overload, also under
                        // lockSettings.
                        if (System.IO.File.Exists(FilenameSettingsXML))
                        {
                            System.IO.File.Delete(FilenameSettingsXML);
                        }
                        CreateXSLforGeneralDiagnosticConfig(FilenameSettingsXSL);
                        Serialize(MySettings, FilenameSettingsXML, FilenameSettingsXSL);
                        // When InformEvent is false, the file and stylesheet are still written and
                        // only the notification is skipped.
                        if (InformEvent) AllSettings.Kommunikation.InformMeSaved();
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deserialize the settings file from the user documents folder
        /// </summary>
        private void LoadSettings()
        {
            // Runs once from the constructor under lockSettings, before anything else can reach
            // MySettings.
            try
            {

                // The documents path comes from the application information object; the two file
                // names are placed inside it.
                CApplicationInformation appInfo = new CApplicationInformation();
                string theDocumentPath = appInfo.UserDocumentsPath;
                // The static name is overwritten with the full path. Every later save uses this
                // combined path, which is why the combining happens here and not on each save. For
                // example, documents path D:\Docs and name A.xml give D:\Docs\A.xml.
                FilenameSettingsXML = System.IO.Path.Combine(theDocumentPath, FilenameSettingsXML);
                // Must be created before CreateXSLforGeneralDiagnosticConfig runs, because the
                // stylesheet reads the CSS file name from this handle. Both the fallback branch
                // below and SaveSettings depend on it having been set here.
                objTheResources = new SystemResourcesManager();
                // The stylesheet path is combined the same way, so the href written into the XML
                // points to the full stylesheet path in the documents folder.
                FilenameSettingsXSL = System.IO.Path.Combine(theDocumentPath, FilenameSettingsXSL);

                // Deserialize catches its own exceptions and returns null for a missing, locked or
                // malformed file, so all those cases arrive at the else branch rather than the
                // catch below.
                object tmp = Deserialize(typeof(ZenririxDiagnosticToolsSetting), FilenameSettingsXML);
                // A non-null result is the deserialized object of the requested type, because
                // XmlSerializer was built for exactly that type, so the cast cannot fail.
                if (tmp != null)
                {
                    MySettings = (ZenririxDiagnosticToolsSetting)tmp;
                }
                else
                {
                    // With no readable file, a default object is created and written to disk at
                    // once together with its stylesheet. The next start then finds a file to
                    // deserialize.
                    MySettings = new ZenririxDiagnosticToolsSetting();
                    // Generated before serializing so the stylesheet the XML refers to already
                    // exists when the XML is written.
                    CreateXSLforGeneralDiagnosticConfig(FilenameSettingsXSL);
                    Serialize(MySettings, FilenameSettingsXML, FilenameSettingsXSL);
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside Deserialize, such as in the application
                // information, Path.Combine or resources creation. The defaults below are then
                // kept in memory only and no file is written.
                objLogger.Log(ex);
                // Ensures MySettings is never left null, which the constructor and every method
                // that dereferences Settings.MySettings rely on.
                MySettings = new ZenririxDiagnosticToolsSetting();
            }
        }

        /// <summary>
        /// Serialize the containe rout to the filename parameter
        /// </summary>
        /// <param name="ObjectToSerialize">Container</param>
        /// <param name="filename">Filename</param>
        /// <returns>Success</returns>
        private static bool Serialize(object ObjectToSerialize, string filename, string XSLRelativePath)
        {
            // Writes any object as XML to the file, optionally preceded by an xml-stylesheet
            // processing instruction. It returns true on success and false after logging on any
            // exception.
            try
            {
                // FileMode.Create creates the file or truncates an existing one, so an old, longer
                // file leaves no trailing content behind.
                System.IO.Stream stream = new System.IO.FileStream(filename,
                        System.IO.FileMode.Create);

                // The XML declaration is left out and the output is indented and encoded as UTF-8.
                // The processing instruction written next is therefore the first thing in the
                // file.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.OmitXmlDeclaration = true;
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;
                // The XmlWriter wraps the stream; it is closed before the stream so its buffered
                // output reaches the file first.
                XmlWriter writer = XmlWriter.Create(stream, settings);

                //Add XSL Style Sheet
                if (XSLRelativePath != null)
                    writer.WriteProcessingInstruction("xml-stylesheet", "type='text/xsl' href='" + XSLRelativePath + "'");


                // The serializer is built from the object's runtime type, so a subclass instance
                // is written with its own members.
                System.Xml.Serialization.XmlSerializer serializer =
                        new System.Xml.Serialization.XmlSerializer(
                                ObjectToSerialize.GetType());

                // Serializing through the same writer places the root element after the stylesheet
                // instruction, which is the order a browser needs to apply the stylesheet. For
                // example, a stylesheet path D:\Docs\S.xsl yields the instruction type='text/xsl'
                // href='D:\Docs\S.xsl' above the root element.
                serializer.Serialize(writer, ObjectToSerialize);

                writer.Close();

                stream.Close();
                // True only when the writer and the stream were both closed without an exception.
                return true;
            }
            catch (Exception Ex)
            {
                // A fresh Logger is created here because this method is static and has no access
                // to instance members.
                Logger objLogger = new Logger();
                objLogger.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception Serialize: " + Ex.Message);
                // Callers learn of the failure only through this false result and the log.
                return false;
            }
        }

        /// <summary>
        /// Deserialize an object from a file
        /// </summary>
        /// <param name="ObjectType">Type of serialized object</param>
        /// <param name="filename">Filename</param>
        /// <returns></returns>
        private static object Deserialize(Type ObjectType, string filename)
        {
             // Declared outside the try so the finally block can close the reader whether
             // deserialization succeeded or threw.
             System.IO.TextReader reader = null;
             try
             {
                 // This placeholder is always replaced by the deserializer result before it is
                 // returned.
                 object ObjectToReturn = new object();

                 // The StreamReader constructor throws if the file is missing. The catch turns
                 // that into a null result, which LoadSettings uses to create defaults.
                 reader =
                        new System.IO.StreamReader(filename);
                 System.Xml.Serialization.XmlSerializer serializer =
                         new System.Xml.Serialization.XmlSerializer(ObjectType);

                 // Throws InvalidOperationException when the XML does not match the type, and this
                 // also ends in the null return below.
                 ObjectToReturn = serializer.Deserialize(reader);

                 return ObjectToReturn;
             }
            catch (Exception Ex)
             {
                     Logger objLogger = new Logger();
                     objLogger.Log(Ex);
                     System.Diagnostics.Debug.WriteLine("Exception Serialize: " + Ex.Message);
                     // Null means the file could not be read as the requested type, for any
                     // reason; the only detail is in the log.
                     return null;
                 }
             finally
             {
                 // The reader is still null when opening the file failed, so there is nothing to
                 // close in that case.
                 if (reader != null)
                 {
                     reader.Close();
                 }
             }
        }




        /// <summary>
        /// Creates a XSLT Stylesheet for the Cockpit Configuration
        /// </summary>
        /// <param name="Filename"></param>
        private void CreateXSLforGeneralDiagnosticConfig( String Filename)
        {
            // Declared before the try so the finally block can reach them. The writer is never
            // closed itself; its text reaches the file through the Flush at the end of the try
            // block.
            System.IO.FileStream Filestream = null;
            System.IO.StreamWriter Writer = null;
            try
            {
                // FileMode.Create truncates any earlier stylesheet, so each call writes a complete
                // fresh file.
                Filestream = new System.IO.FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Writer = new System.IO.StreamWriter(Filestream, System.Text.Encoding.UTF8);
                // Because the file was just truncated, the end of the stream is position zero and
                // the stylesheet starts at the beginning of the file.
                Writer.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                // The stylesheet keeps its own XML declaration, unlike the configuration XML
                // written by Serialize.
                Writer.WriteLine("<?xml version='1.0' encoding='utf-8'?>");
                Writer.WriteLine("<xsl:stylesheet version='1.0'");
                Writer.WriteLine("xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>");
                // A single template on the document root builds the whole HTML page, a head with
                // the CSS link and a body with one two-column table.
                Writer.WriteLine("<xsl:template match=' / '>");
                Writer.WriteLine("<html>");
                Writer.WriteLine("   <head>");
                Writer.WriteLine("     <title>Zenririx Turbo GeneralDiagnosticConfig</title>");
                // The CSS file name comes from the resources handle set in LoadSettings. If that
                // handle is null, the exception is caught below and the stylesheet is left
                // incomplete.
                Writer.WriteLine("     <link href='File:///" +  objTheResources.FilenameCSS+ "' rel='stylesheet' type='text/css' />");
                Writer.WriteLine("   </head>");
                Writer.WriteLine("    <body>");
                // The header row uses class TabHead1, and the data rows use TabBorder1 and
                // TabBody2. These names have to match classes in the CSS file the link points to.
                Writer.WriteLine("    <table border='0'>");
                Writer.WriteLine("      <tr>");
                Writer.WriteLine("        <td width='40%' class='TabHead1'>Zenririx Diagnostic Settings</td>");
                Writer.WriteLine("        <td width='60%' class='TabHead1'>Value</td>");
                Writer.WriteLine("      </tr>");
                // Each child of the root element becomes a section row with its element name in
                // TabBorder1 and an empty value cell. The nested loop then adds one TabBody2 row
                // per grandchild, holding its name and text value.
                Writer.WriteLine("      <xsl:for-each select='ZenririxDiagnosticToolsSettings/*'>");
                Writer.WriteLine("         <tr>");
                Writer.WriteLine("            <td  class='TabBorder1'>");
                Writer.WriteLine("            <xsl:value-of select='name()'/>");
                Writer.WriteLine("            </td>");
                Writer.WriteLine("            <td  class='TabBorder1'>");
                Writer.WriteLine("            </td>");
                Writer.WriteLine("         </tr>");
                // Relative to the current section element, so only one level below each section is
                // listed; deeper elements appear only through the concatenated text of
                // xsl:value-of.
                Writer.WriteLine("         <xsl:for-each select='*'>");
                Writer.WriteLine("              <tr>");
                Writer.WriteLine("                  <td  class='TabBody2'>");
                Writer.WriteLine("                  <xsl:value-of select='name()'/>");
                Writer.WriteLine("                  </td>");
                Writer.WriteLine("                  <td  class='TabBody2'>");
                Writer.WriteLine("                  <xsl:value-of select='.'/>");
                Writer.WriteLine("                  </td>");
                Writer.WriteLine("              </tr>");
                Writer.WriteLine("         </xsl:for-each>");
                Writer.WriteLine("      </xsl:for-each>");
                // This select is evaluated relative to the document node, so it produces rows only
                // when the document element itself carries that name. Its section rows also show
                // the whole text value beside the name.
                Writer.WriteLine("      <xsl:for-each select='DIWAAdaption/*'>");
                Writer.WriteLine("         <tr>");
                Writer.WriteLine("            <td  class='TabBorder1'>");
                Writer.WriteLine("            <xsl:value-of select='name()'/>");
                Writer.WriteLine("            </td>");
                Writer.WriteLine("                  <td  class='TabBody2'>");
                Writer.WriteLine("                  <xsl:value-of select='.'/>");
                Writer.WriteLine("                  </td>");
                Writer.WriteLine("         </tr>");
                Writer.WriteLine("         <xsl:for-each select='*'>");
                Writer.WriteLine("              <tr>");
                Writer.WriteLine("                  <td  class='TabBody2'>");
                Writer.WriteLine("                  <xsl:value-of select='name()'/>");
                Writer.WriteLine("                  </td>");
                Writer.WriteLine("                  <td  class='TabBody2'>");
                Writer.WriteLine("                  <xsl:value-of select='.'/>");
                Writer.WriteLine("                  </td>");
                Writer.WriteLine("              </tr>");
                Writer.WriteLine("         </xsl:for-each>");
                Writer.WriteLine("      </xsl:for-each>");
                Writer.WriteLine("    </table>");
                Writer.WriteLine("    </body>");
                Writer.WriteLine("</html>");
                Writer.WriteLine("</xsl:template>");
                Writer.WriteLine("</xsl:stylesheet>");
                // Flush moves the writer's buffered text into the FileStream. Without it, closing
                // only the FileStream in the finally block would lose text still held in the
                // writer's buffer.
                Writer.Flush();

            }
            catch (Exception ex)
            {
                // Failures while writing are logged and swallowed, so callers such as SaveSettings
                // go on to serialize the XML even if the stylesheet is missing or incomplete.
                objLogger.Log(ex);
            }
            finally
            {
                //close the file
                try
                {
                    // If the FileStream constructor threw, Filestream is still null and this call
                    // throws NullReferenceException, which the inner catch logs.
                    Filestream.Close();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                }
            }
        }

        /// <summary>
        /// Creates a GeneralCockpit.Config.CSS File
        /// </summary>
        /// <param name="Filename"></param>
        private void CreateCSSforGeneralDiagnosticConfig(String Filename)
        {
            // Writes a CSS file holding the style classes the generated stylesheet refers to,
            // using the same create, write, flush and close pattern as the stylesheet generator.
            System.IO.FileStream Filestream = null;
            System.IO.StreamWriter Writer = null;
            try
            {
                // FileMode.Create truncates an existing file, so the seek to the end that follows
                // lands at position zero.
                Filestream = new System.IO.FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Writer = new System.IO.StreamWriter(Filestream, System.Text.Encoding.UTF8);
                Writer.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                // Everything is written as fixed text; the classes below include the TabHead1,
                // TabBorder1 and TabBody2 names used by the stylesheet's table cells.
                Writer.WriteLine("<!-- VALLAREXConfigurationStyle.css -->");
                Writer.WriteLine("body {font-family:Arial, Helvetica, sans-serif; font-size: 12px; font-style: normal; line-height: normal; font-weight: normal; font-variant: normal}");
                Writer.WriteLine(".ueberschrift01 {font-family:Arial, Helvetica, sans-serif; font-size: 14px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #000099}");
                Writer.WriteLine(".ueberschrift02 {font-family:Arial, Helvetica, sans-serif; font-size: 14px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #990000}");
                Writer.WriteLine(".ueberschrift03 {font-family:Arial, Helvetica, sans-serif; font-size: 16px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #CC0000}");
                Writer.WriteLine(".ueberschrift04 {font-family:Arial, Helvetica, sans-serif; font-size: 14px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #000099}");
                Writer.WriteLine(".ueberschrift05 {font-family:Arial, Helvetica, sans-serif; font-size: 16px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #000099}");
                Writer.WriteLine(".uRegCard01     {font-family:Arial, Helvetica, sans-serif; font-size: 14px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #000099}");
                Writer.WriteLine(".uRegCard02     {font-family:Arial, Helvetica, sans-serif; font-size: 14px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #990000}");
                Writer.WriteLine(".fusszeile      {font-family:Arial, Helvetica, sans-serif; font-size:  8pt; font-style: normal; line-height: normal; font-weight: normal; font-variant: normal}");
                Writer.WriteLine(".glossar_link   {font-family:Arial, Helvetica, sans-serif; font-size: 12px; font-style: normal; line-height: normal; font-weight: bold; font-variant: normal; color: #000099}");
                Writer.WriteLine(".table          {font-family:Arial, Helvetica, sans-serif; font-size: 12px; font-style: normal; font-weight: normal; font-variant: normal}");
                Writer.WriteLine(".comment01      {font-family: Verdana, Arial,  sans-serif; font-size: 10px; font-style: normal; font-weight: normal; font-variant: normal; color: #666666}");
                Writer.WriteLine(".comment02      {font-family: Verdana, Arial,  sans-serif; font-size: 10px; font-style: normal; font-weight: Bold;   font-variant: normal; color: #000099}");
                Writer.WriteLine(".td             {font-family:Arial, Helvetica, sans-serif; font-size: 12px; font-style: normal; font-weight: normal; font-variant: normal}");
                Writer.WriteLine(".content\t\t{font-family:Arial, Helvetica, sans-serif; font-size: 12px; font-style: normal; line-height: normal; font-weight: normal; font-variant: normal}");
                Writer.WriteLine(".AppTagTitle {");
                Writer.WriteLine("color:          #EFEFEF;");
                Writer.WriteLine("font-family:    ARIAL;");
                Writer.WriteLine("font-size:      12px;");
                Writer.WriteLine("font-style:     normal;");
                Writer.WriteLine("font-weight:    bold;");
                Writer.WriteLine("padding-left:   10px;");
                Writer.WriteLine("padding-right:  10px;");
                Writer.WriteLine("padding-top:    10px;");
                Writer.WriteLine("padding-bottom: 10px;");
                Writer.WriteLine("text-decoration:none;}");
                // The TabBorder, TabHead, TabBody and TabBar groups share the same font, padding
                // and white-border layout and differ only in text and background colours.
                Writer.WriteLine(".TabBorder1  {");
                Writer.WriteLine("use-for:             ZenririxGrayLight;");
                Writer.WriteLine("color:               #000099;");
                Writer.WriteLine("background-color:    #CCCCCC;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBorder2  {");
                Writer.WriteLine("use-for:             ZenririxYellow;");
                Writer.WriteLine("color:               #000099;");
                Writer.WriteLine("background-color:    #FFEE00;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBorder3  {");
                Writer.WriteLine("use-for:             ZENRIRIX RED;");
                Writer.WriteLine("color:               #990000;");
                Writer.WriteLine("background-color:    #CCCCCC;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBorder4  {");
                Writer.WriteLine("use-for:             ZenririxRed;");
                Writer.WriteLine("color:               #FFFFFF;");
                Writer.WriteLine("background-color:    #990000;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                // TabHead1 styles the header row of the configuration table the stylesheet
                // generator writes.
                Writer.WriteLine(".TabHead1   {");
                Writer.WriteLine("use-for:             HeadlineBlue;");
                Writer.WriteLine("color:               #EFEFEF;");
                Writer.WriteLine("background-color:    #000099;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabHead2    {");
                Writer.WriteLine("use-for:             HeadlineLightBlue;");
                Writer.WriteLine("color:               #EFEFEF;");
                Writer.WriteLine("background-color:    #0033CC;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabHead3    {");
                Writer.WriteLine("use-for:             HeadlineYellow;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #FFFF00;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabHead4    {");
                Writer.WriteLine("use-for:             HeadlineRed;");
                Writer.WriteLine("color:               #EFEFEF;");
                Writer.WriteLine("background-color:    #990000;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabHead5    {");
                Writer.WriteLine("use-for:             HeadlineGreen;");
                Writer.WriteLine("color:               #EFEFEF;");
                Writer.WriteLine("background-color:    #009900;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabHead6    {");
                Writer.WriteLine("use-for:             HeadlineGrey;");
                Writer.WriteLine("color:               #EFEFEF;");
                Writer.WriteLine("background-color:    #999999;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           12px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         BOLD;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBody0     {");
                Writer.WriteLine("use-for:             ZenririxWhite;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #FFFFFF;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBody1     {");
                Writer.WriteLine("use-for:             ZenririxGrayUltralight;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #E9E9E9;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                // TabBody2 styles the name and value cells of each setting row in the generated
                // table.
                Writer.WriteLine(".TabBody2     {");
                Writer.WriteLine("use-for:             ZenririxGrayUltralight;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #F3F3F3;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBody3     {");
                Writer.WriteLine("use-for:             ZenririxYellow;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #FFEE00;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBody4     {");
                Writer.WriteLine("use-for:             ZenririxRed;");
                Writer.WriteLine("color:               #FFFFFF;");
                Writer.WriteLine("background-color:    #990000;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBar0      {");
                Writer.WriteLine("use-for:             ZenririxWhite;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #990000;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBar1      {");
                Writer.WriteLine("use-for:             ZenririxGrayUltralight;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:    #E9E9E9;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".TabBar2      {");
                Writer.WriteLine("use-for:             ZenririxGrayUltralight;");
                Writer.WriteLine("color:               #000000;");
                Writer.WriteLine("background-color:     #F3F3F3;");
                Writer.WriteLine("font-family:         ARIAL;");
                Writer.WriteLine("font-size:           11px;");
                Writer.WriteLine("font-style:          Normal;");
                Writer.WriteLine("font-weight:         Normal;");
                Writer.WriteLine("padding-left:        4px;");
                Writer.WriteLine("padding-right:       4px;");
                Writer.WriteLine("padding-top:         2px;");
                Writer.WriteLine("padding-bottom:      2px;");
                Writer.WriteLine("border-right:solid   2px #FFFFFF;");
                Writer.WriteLine("border-bottom:solid  1px #FFFFFF;");
                Writer.WriteLine("text-decoration:     None;}");
                Writer.WriteLine(".CBLUE       {");
                Writer.WriteLine("use-for:             table cell ZENRIRIX DARK BLUE;");
                Writer.WriteLine(" border-right:       solid 2px #FFFFFF;");
                Writer.WriteLine("border-bottom:       solid 1px #FFFFFF;");
                Writer.WriteLine("background-color:    #000099;");
                Writer.WriteLine("ext-decoration:      none;}");
                // As in the stylesheet generator, this flush is what moves the buffered text into
                // the FileStream before the finally block closes it.
                Writer.Flush();

            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
            }
            finally
            {
                //close the file
                try
                {
                    // A null Filestream, left when the FileStream constructor failed, makes this
                    // throw. The exception is caught and logged so the method never throws to its
                    // caller.
                    Filestream.Close();
                }
                catch (Exception ex)
                {
                    objLogger.Log(ex);
                }
            }
        }
        #endregion



    }
}
