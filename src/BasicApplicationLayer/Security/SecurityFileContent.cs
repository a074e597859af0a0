/*
 * Holds the contents of a licence file (a user mail address, an expiry date, a long set of on/off
 * permission flags and a map of numeric runtime IDs) and converts them to and from XML through
 * IXmlSerializable. A new instance starts from Reset, with every flag off, a tick-zero date and an
 * empty map. ReadXml walks the child elements of the wrapper element and only switches flags on,
 * for an element whose trimmed content is exactly "on". WriteXml emits one element per true flag,
 * so a missing element means off. A failure while reading logs the exception, returns everything
 * to defaults and shows an error box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Security
{
    /// <summary>
    /// The XmlSerializer writes and reads the wrapper element itself; ReadXml and WriteXml handle
    /// only its UserMailAdr attribute and its child elements, and both use the same element name
    /// for each flag so a written object reads back the same.
    /// </summary>
    public class SecurityFileContent : System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Lower-cased by ReadXml, written back as stored by WriteXml, and an empty string after
        /// Reset.
        /// </summary>
        public string UserMailAdr { get; set; }
        /// <summary>
        /// A value of tick zero (the DateTime default) means no date: WriteXml then leaves out the
        /// ExpireDate element, and ReadXml only replaces it when that element is present.
        /// </summary>
        public DateTime ExpireDate { get; set; }
        
        /// <summary>
        /// Every bool flag below follows one rule: Reset sets it false, ReadXml sets it true only
        /// for its element with content "on", and WriteXml writes that element only when the flag
        /// is true.
        /// </summary>
        public bool FlashFeature { get; set; }
        public bool UploadFeature { get; set; }
        public bool ServiceFeature { get; set; }
        public bool SettingsFeature { get; set; }
        public bool ReportingFeature { get; set; }
        public bool ResetFeature { get; set; }
        public bool TIMFeature { get; set; }
        public bool SPconfigFeature { get; set; }
        public bool EOLFeature { get; set; }
        public bool ActuatorTestFeature { get; set; }
        public bool EventMonitorFeature { get; set; }
        public bool TransmissionMonitorFeature { get; set; }
        public bool ServiceDataFeature { get; set; }
        public bool OilChangeFeature { get; set; }
        public bool EventListExportFeature { get; set; }
        public bool TestBoxFeature { get; set; }
        public bool LogFilesFeature { get; set; }
        public bool ECUExcelExportFeature { get; set; }
        public bool GearRangeSelectorTest { get; set; }
        public bool IOTest { get; set; }
        public bool BrakingTest { get; set; }
        public bool ThrottleTest { get; set; }
        public bool SensorTest { get; set; }
        public bool WarningLampTest { get; set; }
        public bool EcuFileConverter { get; set; }
        public bool DIWACalculator { get; set; }
        /// <summary>
        /// Stored in XML under the element name "SORTuitpDriving", not under the property name;
        /// ReadXml and WriteXml both use that name.
        /// </summary>
        public bool SORTDriver { get; set; }
        public bool ResetFunctionAdaption { get; set; }
        public bool ResetFunctionTIM { get; set; }
        public bool ResetFunctionRuntimeData { get; set; }
        public bool ResetFunctionOilAging { get; set; }
        public bool ResetFunctionServiceData { get; set; }
        public bool ResetFunctionSPconfig { get; set; }
        public bool ResetFunctionOilTrend { get; set; }
        public bool ResetFunctionHistory { get; set; }
        public bool ResetFunctionSlip { get; set; }
        public bool ResetFunctionISO { get; set; }
        public bool ResetFunctionAdaptionAppc { get; set; }
        public bool ResetFunctionOilTemperatureRuntimeData { get; set; }
        public bool WriteTIM { get; set; }
        public bool WriteSP { get; set; }
        public bool WriteEOL { get; set; }
        public bool ReportDifference { get; set; }
        public bool ReportFleet { get; set; }
        public bool ReportDriver { get; set; }
        public bool PageSORT { get; set; }
        public bool PageAdaption { get; set; }
        public bool PageConfiguration { get; set; }
        public bool PageDataSet { get; set; }
        public bool PageEOL { get; set; }
        public bool PageEvent { get; set; }
        public bool PageHistory { get; set; }
        public bool PageIdent { get; set; }
        public bool PageIdentScaling { get; set; }
        public bool PageKeydata { get; set; }
        public bool PageLIDs { get; set; }
        public bool PageOverview { get; set; }
        public bool PageRuntime { get; set; }
        public bool PageScourcer { get; set; }
        public bool PageService { get; set; }
        public bool PageStoptimes { get; set; }
        public bool PageServiceReport { get; set; }
        public bool PageBodeDoor { get; set; }
        public bool AdaptionTrafficLights { get; set; }
        public bool AdaptionTrafficFleet { get; set; }
        public bool SpecificParametersTrafficLights { get; set; }
        public bool RuntimeAdministratorMode { get; set; }
        public bool TemperatureAdministratorMode { get; set; }
        public bool E200atE300RuntimeData { get; set; }
        public bool E200atE300Keydata { get; set; }
        public bool ServiceComment { get; set; }
        public bool MirrorMemory { get; set; }
        public bool EventPrio1 { get; set; }
        public bool EventPrio2 { get; set; }
        public bool EventPrio3 { get; set; }
        public bool EventPrio4 { get; set; }
        public bool EventPrio5 { get; set; }
        public bool EventPrio6 { get; set; }
        public bool EventPrio7 { get; set; }
        public bool EventPrio8 { get; set; }
        public bool EventCustomizationIsAllowd { get; set; }
        public bool ReloadReport { get; set; }

        /// <summary>
        /// Same on/off rule as the flags above; these names are used unchanged as element names.
        /// </summary>
        public bool T100 { get; set; }
        public bool Tretarder { get; set; }
        public bool TsumpMax { get; set; }
        public bool TretarderMax { get; set; }
        public bool RB2500 { get; set; }
        public bool RB3000 { get; set; }
        public bool RB90n2 { get; set; }
        public bool APPX { get; set; }
        public bool G4to3 { get; set; }
        public bool V90 { get; set; }
        public bool SORT { get; set; }
        public bool PressureReduction { get; set; }
        public bool ShowFuelCharts { get; set; }
        public bool TopoAverage { get; set; }
        public bool TopoMaxUphill { get; set; }
        public bool TopoMaxDownhill { get; set; }
        public bool TopoDeviation { get; set; }
        public bool LOR { get; set; }
        public bool iDriverAssisst { get; set; }
        /// <summary>
        /// This flag and iDriverAssisstDetails are stored as "iDriverSettingsAssisst" and
        /// "iDriverDetailsAssisst", with the word order swapped against the property names.
        /// </summary>
        public bool iDriverAssisstSettings { get; set; }
        public bool iDriverAssisstDetails { get; set; }
        public bool iDriverAssisstReportingExport { get; set; }
        public bool ResourceUpgrades { get; set; }
        /// <summary>
        /// Maps a numeric ID, taken from an element name of the form "Runtime_ID_nnnn", to true.
        /// ReadXml only ever adds true values, and WriteXml writes only true entries, so an entry
        /// set to false does not survive a write and read.
        /// </summary>
        public Dictionary<int, bool> RuntimeAccessDict { get; set; }    


        /// <summary>
        /// Calls Reset so a freshly created object grants nothing until ReadXml fills it.
        /// </summary>
        public SecurityFileContent()
        {
            // The serializer constructs the object this way before calling ReadXml, so ReadXml
            // starts from these defaults.
            Reset();
        }


        /// <summary>
        /// Returns every property to its default. The constructor uses it, and so does the failure
        /// path of ReadXml, where it discards whatever the partial read had already switched on.
        /// </summary>
        private void Reset()
        {
            // Empty rather than null, so a default object still has a non-null address.
            UserMailAdr = "";
            // Tick zero is the marker WriteXml compares against to decide whether to write
            // ExpireDate.
            ExpireDate = new DateTime(0);
            FlashFeature = false;
            UploadFeature = false;
            ServiceFeature = false;
            SettingsFeature = false;
            ReportingFeature = false;
            ResetFeature = false;
            TIMFeature = false;
            SPconfigFeature = false;
            EOLFeature = false;
            ActuatorTestFeature = false;
            EventMonitorFeature = false;
            TransmissionMonitorFeature = false;
            ServiceDataFeature = false;
            OilChangeFeature = false;
            EventListExportFeature = false;
            TestBoxFeature = false;
            LogFilesFeature = false;
            ECUExcelExportFeature = false;
            WarningLampTest = false;
            EcuFileConverter = false;
            DIWACalculator = false;

            GearRangeSelectorTest = false;
            IOTest = false;
            BrakingTest = false;
            ThrottleTest = false;
            SensorTest = false;
            SORTDriver = false;

            ResetFunctionAdaption = false;
            ResetFunctionTIM = false;
            ResetFunctionRuntimeData = false;
            ResetFunctionOilAging = false;
            ResetFunctionServiceData = false;
            ResetFunctionSPconfig = false;
            ResetFunctionOilTrend = false;
            ResetFunctionHistory = false;
            ResetFunctionSlip = false;
            ResetFunctionISO = false;
            ResetFunctionAdaptionAppc = false;
            ResetFunctionOilTemperatureRuntimeData = false;

            WriteTIM = false;
            WriteSP = false;
            WriteEOL = false;

            ReportDifference = false;
            ReportFleet = false;
            ReportDriver = false;

            PageSORT = false;
            PageAdaption = false;
            PageConfiguration = false;
            PageDataSet = false;
            PageEOL = false;
            PageEvent = false;
            PageHistory = false;
            PageIdent = false;
            PageIdentScaling = false;
            PageKeydata = false;
            PageLIDs = false;
            PageOverview = false;
            PageRuntime = false;
            PageScourcer = false;
            PageService = false;
            PageStoptimes = false;
            PageServiceReport = false;
            PageBodeDoor = false;
            AdaptionTrafficLights = false;
            RuntimeAdministratorMode = false;
            TemperatureAdministratorMode = false;
            E200atE300RuntimeData = false;
            E200atE300Keydata = false;
            ServiceComment = false;
            MirrorMemory = false;
            EventPrio1 = false;
            EventPrio2 = false;
            EventPrio3 = false;
            EventPrio4 = false;
            EventPrio5 = false;
            EventPrio6 = false;
            EventPrio7 = false;
            EventPrio8 = false;
            EventCustomizationIsAllowd = false;
            ReloadReport = false;
            AdaptionTrafficFleet = false;
            SpecificParametersTrafficLights = false;


            T100 = false;
            Tretarder = false;
            TsumpMax = false;
            TretarderMax = false;
            RB2500 = false;
            RB3000 = false;
            RB90n2 = false;
            APPX = false;
            G4to3 = false;
            V90 = false;
            SORT = false;
            PressureReduction = false;
            ShowFuelCharts = false;
            TopoAverage = false;
            TopoMaxUphill = false;
            TopoMaxDownhill = false;
            TopoDeviation = false;
            LOR = false;
            iDriverAssisst = false;
            iDriverAssisstSettings = false;
            iDriverAssisstDetails = false;
            iDriverAssisstReportingExport = false;
            ResourceUpgrades = false;

            // A new instance replaces the old one rather than clearing it, so a reference to the
            // previous dictionary held elsewhere keeps its entries. ReadXml calls ContainsKey and
            // Add on it without a null check.
            RuntimeAccessDict = new Dictionary<int, bool>();
            
         }


        /// <summary>
        /// No schema is supplied; returning null is the usual answer for IXmlSerializable types
        /// that do not provide one.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Expects the reader at or before the wrapper element. ReadXml does not call Reset first,
        /// so on an instance that already has flags set, the file's flags are merged in and nothing
        /// is switched off.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            try
            {
                // Skips any declaration, whitespace or comments so that the attribute read below
                // comes from the wrapper element itself.
                reader.MoveToContent();
                // The attribute is required. If it is missing, GetAttribute returns null, ToLower
                // throws, and the whole read drops to the outer catch, which resets everything.
                UserMailAdr = reader.GetAttribute("UserMailAdr").ToLower();

                // Must be read before ReadStartElement, because after that call the reader sits on
                // the next node. A self-closing wrapper such as <X/> has no end tag of its own, so
                // looping over it would walk into the content that follows it.
                bool isEmptyElement = reader.IsEmptyElement;
                // Consumes the wrapper's start tag and leaves the reader on its first child node.
                reader.ReadStartElement();

                if (!isEmptyElement)
                {
                    // The loop ends when the reader reaches the wrapper's end tag; the reader is
                    // left on that tag.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        // Only elements are interpreted. Text, whitespace and comments between
                        // them go to the Read branch below.
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The name has to be taken before ReadInnerXml, because that call
                            // moves the reader past the element.
                            string strName = reader.Name.Trim();
                            // ReadInnerXml returns the element's content including any markup and
                            // leaves the reader on the following node, so this branch needs no
                            // extra Read. After trimming, " on " counts as on, but "ON", "true" or
                            // nested markup leave the flag as it was.
                            string innerXml = reader.ReadInnerXml().Trim();

                            // Uses a fixed year-month-day pattern with the current culture (null
                            // provider). A value in any other layout makes ParseExact throw, and
                            // the outer catch then resets the whole object, including flags
                            // already read.
                            if (strName == "ExpireDate") ExpireDate = DateTime.ParseExact(innerXml, "yyyy-MM-dd", null);
                            // These checks are independent ifs with no else: each element name is
                            // compared against every name in turn. An unknown element matches none
                            // and is ignored. A repeated element just sets the same flag true
                            // again.
                            if (strName == "FlashFeature") if (innerXml == "on") FlashFeature = true;
                            if (strName == "UploadFeature") if (innerXml == "on") UploadFeature = true;
                            if (strName == "ServiceFeature") if (innerXml == "on") ServiceFeature = true;
                            if (strName == "SettingsFeature") if (innerXml == "on") SettingsFeature = true;
                            if (strName == "ReportingFeature") if (innerXml == "on") ReportingFeature = true;
                            if (strName == "ResetFeature") if (innerXml == "on") ResetFeature = true;
                            if (strName == "TIMFeature") if (innerXml == "on") TIMFeature = true;
                            if (strName == "SPconfigFeature") if (innerXml == "on") SPconfigFeature = true;
                            if (strName == "EOLFeature") if (innerXml == "on") EOLFeature = true;
                            if (strName == "ActuatorTestFeature") if (innerXml == "on") ActuatorTestFeature = true;
                            if (strName == "EventMonitorFeature") if (innerXml == "on") EventMonitorFeature = true;
                            if (strName == "TransmissionMonitorFeature") if (innerXml == "on") TransmissionMonitorFeature = true;
                            if (strName == "ServiceDataFeature") if (innerXml == "on") ServiceDataFeature = true;
                            if (strName == "OilChangeFeature") if (innerXml == "on") OilChangeFeature = true;
                            if (strName == "EventListExportFeature") if (innerXml == "on") EventListExportFeature = true;
                            if (strName == "TestBoxFeature") if (innerXml == "on") TestBoxFeature = true;
                            if (strName == "LogFilesFeature") if (innerXml == "on") LogFilesFeature = true;
                            if (strName == "ECUExcelExportFeature") if (innerXml == "on") ECUExcelExportFeature = true;
                            
                            if (strName == "GearRangeSelectorTest") if (innerXml == "on") GearRangeSelectorTest = true;
                            if (strName == "IOTest") if (innerXml == "on") IOTest = true;
                            if (strName == "BrakingTest") if (innerXml == "on") BrakingTest = true;
                            if (strName == "ThrottleTest") if (innerXml == "on") ThrottleTest = true;
                            if (strName == "SensorTest") if (innerXml == "on") SensorTest = true;
                            if (strName == "WarningLampTest") if (innerXml == "on") WarningLampTest = true;
                            if (strName == "EcuFileConverter") if (innerXml == "on") EcuFileConverter = true;
                            if (strName == "DIWACalculator") if (innerXml == "on") DIWACalculator = true;
                            // The stored element name differs from the property it sets; WriteXml
                            // uses the same name when writing.
                            if (strName == "SORTuitpDriving") if (innerXml == "on") SORTDriver = true;

                            if (strName == "ResetFunctionAdaption") if (innerXml == "on") ResetFunctionAdaption = true;
                            if (strName == "ResetFunctionTIM") if (innerXml == "on") ResetFunctionTIM = true;
                            if (strName == "ResetFunctionRuntimeData") if (innerXml == "on") ResetFunctionRuntimeData = true;
                            if (strName == "ResetFunctionOilAging") if (innerXml == "on") ResetFunctionOilAging = true;
                            if (strName == "ResetFunctionServiceData") if (innerXml == "on") ResetFunctionServiceData = true;
                            if (strName == "ResetFunctionSPconfig") if (innerXml == "on") ResetFunctionSPconfig = true;
                            if (strName == "ResetFunctionOilTrend") if (innerXml == "on") ResetFunctionOilTrend = true;
                            if (strName == "ResetFunctionHistory") if (innerXml == "on") ResetFunctionHistory = true;
                            if (strName == "ResetFunctionSlip") if (innerXml == "on") ResetFunctionSlip = true;
                            if (strName == "ResetFunctionISO") if (innerXml == "on") ResetFunctionISO = true;
                            if (strName == "ResetFunctionAdaptionAppc") if (innerXml == "on") ResetFunctionAdaptionAppc = true;
                            // The full name is compared exactly, so this does not collide with
                            // ResetFunctionRuntimeData or other names that share a prefix.
                            if (strName == "ResetFunctionOilTemperatureRuntimeData") if (innerXml == "on") ResetFunctionOilTemperatureRuntimeData = true;

                            if (strName == "WriteTIM") if (innerXml == "on") WriteTIM = true;
                            if (strName == "WriteSP") if (innerXml == "on") WriteSP = true;
                            if (strName == "WriteEOL") if (innerXml == "on") WriteEOL = true;

                            if (strName == "ReportDifference") if (innerXml == "on") ReportDifference = true;
                            if (strName == "ReportFleet") if (innerXml == "on") ReportFleet = true;
                            if (strName == "ReportDriver") if (innerXml == "on") ReportDriver = true;

                            if (strName == "PageSORT") if (innerXml == "on") PageSORT = true;
                            if (strName == "PageAdaption") if (innerXml == "on") PageAdaption = true;
                            if (strName == "PageConfiguration") if (innerXml == "on") PageConfiguration = true;
                            if (strName == "PageDataSet") if (innerXml == "on") PageDataSet = true;
                            if (strName == "PageEOL") if (innerXml == "on") PageEOL = true;
                            if (strName == "PageEvent") if (innerXml == "on") PageEvent = true;
                            if (strName == "PageHistory") if (innerXml == "on") PageHistory = true;
                            if (strName == "PageIdent") if (innerXml == "on") PageIdent = true;
                            if (strName == "PageIdentScaling") if (innerXml == "on") PageIdentScaling = true;
                            if (strName == "PageKeydata") if (innerXml == "on") PageKeydata = true;
                            if (strName == "PageLIDs") if (innerXml == "on") PageLIDs = true;
                            if (strName == "PageOverview") if (innerXml == "on") PageOverview = true;
                            if (strName == "PageRuntime") if (innerXml == "on") PageRuntime = true;
                            if (strName == "PageScourcer") if (innerXml == "on") PageScourcer = true;
                            if (strName == "PageService") if (innerXml == "on") PageService = true;
                            if (strName == "PageStoptimes") if (innerXml == "on") PageStoptimes = true;
                            if (strName == "PageServiceReport") if (innerXml == "on") PageServiceReport = true;
                            if (strName == "PageBodeDoor") if (innerXml == "on") PageBodeDoor = true;

                            if (strName == "AdaptionTrafficLights") if (innerXml == "on") AdaptionTrafficLights = true;
                            if (strName == "RuntimeAdministratorMode") if (innerXml == "on") RuntimeAdministratorMode = true;
                            if (strName == "TemperatureAdministratorMode") if (innerXml == "on") TemperatureAdministratorMode = true;
                            if (strName == "E200atE300RuntimeData") if (innerXml == "on") E200atE300RuntimeData = true;
                            if (strName == "E200atE300Keydata") if (innerXml == "on") E200atE300Keydata = true;
                            if (strName == "ServiceComment") if (innerXml == "on") ServiceComment = true;
                            if (strName == "MirrorMemory") if (innerXml == "on") MirrorMemory = true;
                            if (strName == "EventPrio1") if (innerXml == "on") EventPrio1 = true;
                            if (strName == "EventPrio2") if (innerXml == "on") EventPrio2 = true;
                            if (strName == "EventPrio3") if (innerXml == "on") EventPrio3 = true;
                            if (strName == "EventPrio4") if (innerXml == "on") EventPrio4 = true;
                            if (strName == "EventPrio5") if (innerXml == "on") EventPrio5 = true;
                            if (strName == "EventPrio6") if (innerXml == "on") EventPrio6 = true;
                            if (strName == "EventPrio7") if (innerXml == "on") EventPrio7 = true;
                            if (strName == "EventPrio8") if (innerXml == "on") EventPrio8 = true;
                            if (strName == "EventCustomizationIsAllowd") if (innerXml == "on") EventCustomizationIsAllowd = true;
                            if (strName == "ReloadReport") if (innerXml == "on") ReloadReport = true;
                            if (strName == "AdaptionTrafficFleet") if (innerXml == "on") AdaptionTrafficFleet = true;
                            // This is the last of the plain flags in this group; any new flag
                            // needs a matching line here, in Reset and in WriteXml, or it will not
                            // read back.
                            if (strName == "SpecificParametersTrafficLights") if (innerXml == "on") SpecificParametersTrafficLights = true;


                            if (strName == "T100") if (innerXml == "on") T100 = true;
                            if (strName == "Tretarder") if (innerXml == "on") Tretarder = true;
                            if (strName == "TsumpMax") if (innerXml == "on") TsumpMax = true;
                            if (strName == "TretarderMax") if (innerXml == "on") TretarderMax = true;
                            
                            if (strName == "RB2500") if (innerXml == "on") RB2500 = true;
                            if (strName == "RB3000") if (innerXml == "on") RB3000 = true;
                            if (strName == "RB90n2") if (innerXml == "on") RB90n2 = true;
                            if (strName == "APPX") if (innerXml == "on") APPX = true;
                            if (strName == "G4to3") if (innerXml == "on") G4to3 = true;
                            if (strName == "V90") if (innerXml == "on") V90 = true;
                            if (strName == "SORT") if (innerXml == "on") SORT = true;
                            if (strName == "PressureReduction") if (innerXml == "on") PressureReduction = true;
                            if (strName == "ShowFuelCharts") if (innerXml == "on") ShowFuelCharts = true;
                            if (strName == "TopoAverage") if (innerXml == "on") TopoAverage = true;
                            if (strName == "TopoMaxUphill") if (innerXml == "on") TopoMaxUphill = true;
                            if (strName == "TopoMaxDownhill") if (innerXml == "on") TopoMaxDownhill = true;
                            if (strName == "TopoDeviation") if (innerXml == "on") TopoDeviation = true;
                            if (strName == "LOR") if (innerXml == "on") LOR = true;
                            if (strName == "iDriverAssisst") if (innerXml == "on") iDriverAssisst = true;
                            // This and the next line match the swapped element names that WriteXml
                            // emits for iDriverAssisstSettings and iDriverAssisstDetails.
                            if (strName == "iDriverSettingsAssisst") if (innerXml == "on") iDriverAssisstSettings = true;
                            if (strName == "iDriverDetailsAssisst") if (innerXml == "on") iDriverAssisstDetails = true;
                            if (strName == "iDriverAssisstReportingExport") if (innerXml == "on") iDriverAssisstReportingExport = true;
                            if (strName == "ResourceUpgrades") if (innerXml == "on") ResourceUpgrades = true;


                            // Checked for every element, after the flag comparisons. Contains is
                            // used rather than StartsWith, and the element must also hold "on" or
                            // it is ignored entirely.
                            if (strName.Contains("Runtime_ID_") && innerXml == "on")
                            {
                                try
                                {
                                    // 11 is the length of "Runtime_ID_". Example:
                                    // "Runtime_ID_0042" gives "0042", which converts to 42. If the
                                    // prefix is not at the very start of the name, the cut-off
                                    // text is not a plain number and the conversion throws.
                                    string strTmp = strName.Substring(11);
                                    // Throws FormatException for an empty rest (name exactly
                                    // "Runtime_ID_") or for non-digits, and OverflowException
                                    // beyond the int range; both land in the catch below.
                                    int id = Convert.ToInt32(strTmp);
                                    // "Runtime_ID_42" and "Runtime_ID_0042" both yield 42. The
                                    // check makes the second occurrence a silent no-op instead of
                                    // an ArgumentException from Add.
                                    if (!RuntimeAccessDict.ContainsKey(id))
                                    {
                                        // Only true is ever stored, so the reader never puts a
                                        // false entry in the map.
                                        RuntimeAccessDict.Add(id, true);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A bad runtime element is only logged. The loop carries on
                                    // with the next element and nothing is reset, unlike failures
                                    // caught by the outer catch.
                                    Logger log = new Logger();
                                    log.Log(ex);
                                }            
                            }
                        }
                        else if (!reader.Read())
                        {
                            // Read returns false at the end of the input. Without this break the
                            // loop would spin, because NodeType would never become EndElement.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                // Catches anything thrown outside the runtime-ID block, such as a missing
                // UserMailAdr attribute, a bad ExpireDate or an XmlException from the reader.
                Logger log = new Logger();
                log.Log(ex);

                // Discards the flags switched on by elements read before the failure, so a
                // half-read file grants nothing.
                this.Reset();             

                // Shows a modal WinForms error box and then returns normally. The caller gets no
                // exception; the failure is visible to it only as an object left at its defaults.
                System.Windows.Forms.MessageBox.Show("The licence file could not be read!", "Invalid Licence File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        

        /// <summary>
        /// Writes into the wrapper element the serializer has already opened: the attribute first,
        /// then ExpireDate if set, then one element per true flag, then the runtime IDs. ReadXml
        /// accepts these elements in any order.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Attributes must be written before any child element, since XmlWriter cannot add an
            // attribute once element content has started.
            writer.WriteAttributeString("UserMailAdr", UserMailAdr);

            // A tick-zero date is the no-date marker from Reset, so an object without a date
            // produces no ExpireDate element.
            if (ExpireDate != new DateTime(0))
            {
                // Uses the same fixed year-month-day pattern that ReadXml parses with ParseExact.
                writer.WriteElementString("ExpireDate", ExpireDate.ToString("yyyy-MM-dd"));
            }

            
            // A false flag writes nothing at all. Reading it back relies on ReadXml starting from
            // false defaults.
            if (FlashFeature == true) writer.WriteElementString("FlashFeature", "on");
            if (UploadFeature == true) writer.WriteElementString("UploadFeature", "on");
            if (ServiceFeature == true) writer.WriteElementString("ServiceFeature", "on");
            if (SettingsFeature == true) writer.WriteElementString("SettingsFeature", "on");
            if (ReportingFeature == true) writer.WriteElementString("ReportingFeature", "on");
            if (ResetFeature == true) writer.WriteElementString("ResetFeature", "on");
            if (TIMFeature == true) writer.WriteElementString("TIMFeature", "on");
            if (SPconfigFeature == true) writer.WriteElementString("SPconfigFeature", "on");
            if (EOLFeature == true) writer.WriteElementString("EOLFeature", "on");
            if (ActuatorTestFeature == true) writer.WriteElementString("ActuatorTestFeature", "on");
            if (EventMonitorFeature == true) writer.WriteElementString("EventMonitorFeature", "on");
            if (TransmissionMonitorFeature == true) writer.WriteElementString("TransmissionMonitorFeature", "on");
            if (ServiceDataFeature == true) writer.WriteElementString("ServiceDataFeature", "on");
            if (OilChangeFeature == true) writer.WriteElementString("OilChangeFeature", "on");
            if (EventListExportFeature == true) writer.WriteElementString("EventListExportFeature", "on");
            if (TestBoxFeature == true) writer.WriteElementString("TestBoxFeature", "on");
            if (LogFilesFeature == true) writer.WriteElementString("LogFilesFeature", "on");
            if (ECUExcelExportFeature == true) writer.WriteElementString("ECUExcelExportFeature", "on");
            
            if (GearRangeSelectorTest == true) writer.WriteElementString("GearRangeSelectorTest", "on");
            if (IOTest == true) writer.WriteElementString("IOTest", "on");
            if (BrakingTest == true) writer.WriteElementString("BrakingTest", "on");
            if (ThrottleTest == true) writer.WriteElementString("ThrottleTest", "on");
            if (SensorTest == true) writer.WriteElementString("SensorTest", "on");
            if (WarningLampTest == true) writer.WriteElementString("WarningLampTest", "on");
            if (EcuFileConverter == true) writer.WriteElementString("EcuFileConverter", "on");
            if (DIWACalculator == true) writer.WriteElementString("DIWACalculator", "on");
            // The property is SORTDriver, but the element is written as "SORTuitpDriving" to match
            // what ReadXml looks for.
            if (SORTDriver == true) writer.WriteElementString("SORTuitpDriving", "on");


            if (ResetFunctionAdaption == true) writer.WriteElementString("ResetFunctionAdaption", "on");
            if (ResetFunctionTIM == true) writer.WriteElementString("ResetFunctionTIM", "on");
            if (ResetFunctionRuntimeData == true) writer.WriteElementString("ResetFunctionRuntimeData", "on");
            if (ResetFunctionOilAging == true) writer.WriteElementString("ResetFunctionOilAging", "on");
            if (ResetFunctionServiceData == true) writer.WriteElementString("ResetFunctionServiceData", "on");
            if (ResetFunctionSPconfig == true) writer.WriteElementString("ResetFunctionSPconfig", "on");
            if (ResetFunctionOilTrend == true) writer.WriteElementString("ResetFunctionOilTrend", "on");
            if (ResetFunctionHistory == true) writer.WriteElementString("ResetFunctionHistory", "on");
            if (ResetFunctionSlip == true) writer.WriteElementString("ResetFunctionSlip", "on");
            if (ResetFunctionISO == true) writer.WriteElementString("ResetFunctionISO", "on");
            if (ResetFunctionAdaptionAppc == true) writer.WriteElementString("ResetFunctionAdaptionAppc", "on");
            if (ResetFunctionOilTemperatureRuntimeData == true) writer.WriteElementString("ResetFunctionOilTemperatureRuntimeData", "on");

            if (WriteTIM == true) writer.WriteElementString("WriteTIM", "on");
            if (WriteSP == true) writer.WriteElementString("WriteSP", "on");
            if (WriteEOL == true) writer.WriteElementString("WriteEOL", "on");

            if (ReportDifference == true) writer.WriteElementString("ReportDifference", "on");
            if (ReportFleet == true) writer.WriteElementString("ReportFleet", "on");
            if (ReportDriver == true) writer.WriteElementString("ReportDriver", "on");

            if (PageSORT == true) writer.WriteElementString("PageSORT", "on");
            if (PageAdaption == true) writer.WriteElementString("PageAdaption", "on");
            if (PageConfiguration == true) writer.WriteElementString("PageConfiguration", "on");
            if (PageDataSet == true) writer.WriteElementString("PageDataSet", "on");
            if (PageEOL == true) writer.WriteElementString("PageEOL", "on");
            if (PageEvent == true) writer.WriteElementString("PageEvent", "on");
            if (PageHistory == true) writer.WriteElementString("PageHistory", "on");
            if (PageIdent == true) writer.WriteElementString("PageIdent", "on");
            if (PageIdentScaling == true) writer.WriteElementString("PageIdentScaling", "on");
            if (PageKeydata == true) writer.WriteElementString("PageKeydata", "on");
            if (PageLIDs == true) writer.WriteElementString("PageLIDs", "on");
            if (PageOverview == true) writer.WriteElementString("PageOverview", "on");
            if (PageRuntime == true) writer.WriteElementString("PageRuntime", "on");
            if (PageScourcer == true) writer.WriteElementString("PageScourcer", "on");
            if (PageService == true) writer.WriteElementString("PageService", "on");
            if (PageStoptimes == true) writer.WriteElementString("PageStoptimes", "on");
            if (PageServiceReport == true) writer.WriteElementString("PageServiceReport", "on");
            if (PageBodeDoor == true) writer.WriteElementString("PageBodeDoor", "on");
            
            if (AdaptionTrafficLights == true) writer.WriteElementString("AdaptionTrafficLights", "on");
            if (RuntimeAdministratorMode == true) writer.WriteElementString("RuntimeAdministratorMode", "on");
            if (TemperatureAdministratorMode == true) writer.WriteElementString("TemperatureAdministratorMode", "on");
            if (E200atE300RuntimeData == true) writer.WriteElementString("E200atE300RuntimeData", "on");
            if (E200atE300Keydata == true) writer.WriteElementString("E200atE300Keydata", "on");
            if (ServiceComment == true) writer.WriteElementString("ServiceComment", "on");
            if (MirrorMemory == true) writer.WriteElementString("MirrorMemory", "on");
            if (EventPrio1 == true) writer.WriteElementString("EventPrio1", "on");
            if (EventPrio2 == true) writer.WriteElementString("EventPrio2", "on");
            if (EventPrio3 == true) writer.WriteElementString("EventPrio3", "on");
            if (EventPrio4 == true) writer.WriteElementString("EventPrio4", "on");
            if (EventPrio5 == true) writer.WriteElementString("EventPrio5", "on");
            if (EventPrio6 == true) writer.WriteElementString("EventPrio6", "on");
            if (EventPrio7 == true) writer.WriteElementString("EventPrio7", "on");
            if (EventPrio8 == true) writer.WriteElementString("EventPrio8", "on");
            if (EventCustomizationIsAllowd == true) writer.WriteElementString("EventCustomizationIsAllowd", "on");
            if (ReloadReport == true) writer.WriteElementString("ReloadReport", "on");

            // These two are written after ReloadReport here but are read among the other flags in
            // ReadXml; element order does not matter to the reader.
            if (AdaptionTrafficFleet == true) writer.WriteElementString("AdaptionTrafficFleet", "on");
            if (SpecificParametersTrafficLights == true) writer.WriteElementString("SpecificParametersTrafficLights", "on");

            if (T100 == true) writer.WriteElementString("T100", "on");
            if (Tretarder == true) writer.WriteElementString("Tretarder", "on");
            if (TsumpMax == true) writer.WriteElementString("TsumpMax", "on");
            if (TretarderMax == true) writer.WriteElementString("TretarderMax", "on");
            if (RB2500 == true) writer.WriteElementString("RB2500", "on");
            if (RB3000 == true) writer.WriteElementString("RB3000", "on");
            if (RB90n2 == true) writer.WriteElementString("RB90n2", "on");
            if (APPX == true) writer.WriteElementString("APPX", "on");
            if (G4to3 == true) writer.WriteElementString("G4to3", "on");
            if (V90 == true) writer.WriteElementString("V90", "on");
            if (SORT == true) writer.WriteElementString("SORT", "on");
            if (PressureReduction == true) writer.WriteElementString("PressureReduction", "on");
            if (ShowFuelCharts == true) writer.WriteElementString("ShowFuelCharts", "on");
            if (TopoAverage == true) writer.WriteElementString("TopoAverage", "on");
            if (TopoMaxUphill == true) writer.WriteElementString("TopoMaxUphill", "on");
            if (TopoMaxDownhill == true) writer.WriteElementString("TopoMaxDownhill", "on");
            if (TopoDeviation == true) writer.WriteElementString("TopoDeviation", "on");
            if (LOR == true) writer.WriteElementString("LOR", "on");
            if (iDriverAssisst == true) writer.WriteElementString("iDriverAssisst", "on");
            // This and the next line write the swapped element names that ReadXml maps back to
            // iDriverAssisstSettings and iDriverAssisstDetails.
            if (iDriverAssisstSettings == true) writer.WriteElementString("iDriverSettingsAssisst", "on");
            if (iDriverAssisstDetails == true) writer.WriteElementString("iDriverDetailsAssisst", "on");
            if (iDriverAssisstReportingExport == true) writer.WriteElementString("iDriverAssisstReportingExport", "on");
            if (ResourceUpgrades == true) writer.WriteElementString("ResourceUpgrades", "on");

            
            // Both a null map and an empty map write no runtime elements.
            if (RuntimeAccessDict != null && RuntimeAccessDict.Count > 0)
            {
                // Elements are written in the dictionary's enumeration order, which ReadXml does
                // not rely on.
                foreach (int key in RuntimeAccessDict.Keys)
                {
                    // Entries holding false are skipped, so they disappear after a write and read.
                    if (RuntimeAccessDict[key])
                    {
                        // D4 pads to at least four digits: key 42 becomes "Runtime_ID_0042", and
                        // 12345 becomes "Runtime_ID_12345". ReadXml strips the prefix and converts
                        // the digits back to the same int, so the padding is lost but the key is
                        // not.
                        writer.WriteElementString("Runtime_ID_" + key.ToString("D4"), "on");
                    }
                }
            }
        }

    }
}
