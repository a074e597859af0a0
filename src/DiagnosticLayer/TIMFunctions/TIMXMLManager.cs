/*
 * Loads the TIM function configuration from the XML file named by FileNameMapping and keeps it for
 * callers. The file is deserialized as UTF-8 into a TIMXMLconfigurationObject. A
 * default-constructed configuration takes its place when the file is absent, when deserialization
 * yields null, or when any step throws, in which case the exception is logged first. After
 * construction, GetXMLconfiguration returns that same instance on every call.
 */
using System;
using System.Text;
using VALLAREX.BasicApplicationLayer.IO.XML;
using System.IO;
using System.Windows.Forms;
using VALLAREX.BasicApplicationLayer.IO;
using System.Windows;

namespace VALLAREX.DiagnosticLayer.TIMFunctions
{
    public class TIMXMLManager : BaseClass
    {
        #region DataDictionary
        private string FilenameConfigurationFile = "";

        private TIMXMLconfigurationObject ConfigurationObject = null;
        #endregion

        #region ConstructorAndDestructor
        public TIMXMLManager()
        {
            try
            {
                // The path is read once, in the constructor, so a change to the mapping later does
                // not reload the configuration.
                FilenameConfigurationFile = FileNameMapping.Instance.FilenameTIMFunctionsXML;

                if (File.Exists(FilenameConfigurationFile))
                {
                    // The target type must match the root type that was written to the file,
                    // otherwise the cast below throws and the catch supplies defaults.
                    object oDeserialized = XMLSerializer.Deserialize(typeof(TIMXMLconfigurationObject), FilenameConfigurationFile, System.Text.Encoding.UTF8);
                    if (oDeserialized != null)
                        ConfigurationObject = (TIMXMLconfigurationObject)(oDeserialized);
                    else
                        ConfigurationObject = null;
                }

                // This handles a missing file and a null deserialization result in one place, so
                // ConfigurationObject is set on every path that does not throw.
                if (ConfigurationObject == null)
                    ConfigurationObject = new TIMXMLconfigurationObject();
            }
            catch (System.Exception ex)
            {
                // A malformed or unreadable file ends up here and the exception is logged.
                objLogger.Log(ex);
                // The defaults replace the failed load, so callers still get an object instead of
                // null.
                ConfigurationObject = new TIMXMLconfigurationObject();
            }
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Returns the XML configuration object
        /// </summary>
        public TIMXMLconfigurationObject GetXMLconfiguration()
        {
            // Returns the shared instance itself, so changes a caller makes through it are seen by
            // every other caller of this manager.
            return ConfigurationObject;
        }
        #endregion
    }
}
