using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;


using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.XML;

using ECU = VALLAREX.DiagnosticLayer.ECUFile.ECUFileData.ECUFileDataUpload.ECU;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.ServiceData;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;

namespace VALLAREX.Service
{
    #region Class Export Manager

    /// <summary>
    /// This Class Implements the Excel Export
    /// </summary>
    public partial class ExcelExportManager : BaseClass
    {
        #region Form_Methods

        /// <summary>
        /// Builds one semicolon-separated row for one control unit and writes it to objStreamWrite
        /// only when its field count equals ZeilenLaenge. The sections follow a fixed order:
        /// identification, service data, SP configuration, specific parameters, key data, adaption
        /// data, runtime fields, EOL and dataset. Each section is written only when its export flag
        /// is set. Any exception is logged and swallowed, so that unit then gets no row.
        /// </summary>
        private void CreateECUDataExportCSF(ECU objDIWAECUEntry, StreamWriter objStreamWrite, bool ExportEventMem, bool ExportServiceData, bool ExportSPconfiguration, bool ExportSpecificPArameters, bool ExportKeyData, bool ExportKeyDataE200, bool ExportRuntimeData, bool ExportRuntimeDataE200, bool ExportAdaptionData, bool ExportAdaptionDataHybrid, bool ExportEOL, bool ExportDataSet, List<int> objRuntimeFields, int ZeilenLaenge)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();

                bool UploadError = false;
                bool EventMem = ExportEventMem;
                bool ServiceData = ExportServiceData;
                bool SPconfiguration = ExportSPconfiguration;
                bool SpecificParameters = ExportSpecificPArameters;
                bool RuntimeData = ExportRuntimeData;
                bool KeyData = ExportKeyData;
                bool AdaptionData = ExportAdaptionData;
                bool AdaptionDataHybrid = ExportAdaptionDataHybrid;
                bool EOL = ExportEOL;
                bool DataSet = ExportDataSet;

                string MileageDashBoard = "";
                string VIN = "";

                string BTRSerialnr = "";
                string BTRVersion = "";
                string BootloaderVersion = "";

                Dictionary<int, RuntimeDataField> RuntimeDataFields = null;
                EOLConfiguration eolData = null;
                DIWASPConfiguration objDIWASPConfiguration = null;
                KWP_DIWA5_ECUDataSetDataField objDataSetKWP = null;
                DIWA_E200_KeyFigures objDIWA_E200_KeyFigures = null;
                KWP_DIWA3_E200_EcuRuntimeDataField objRuntimeDataE200 = null;

                string DataSetVersion = "";

                DIWAServiceReportData objDIWAReportData = null;
                DIWAAdaptionAnalysis objDIWAAdaptionAnalysis = null;
                DIWA5HybridAdaptionAnalysis objDIWAAdaptionHybridAnalysis = null;
                ServiceDataManager objServiceManager = null;


                //UDS
                if (objDIWAECUEntry.DataIsValid == true)
                {
                    var objEOLManager = new EOLManager();

                    // The reader is created once and kept in the field, so later calls reuse it.
                    if (xmlTextaccessBDaxels == null)
                        xmlTextaccessBDaxels = new XMLReader(FileNameMapping.Instance.FilenameReporterRuntimeXML_EN);

                    objRuntimeDataManager = new RuntimeDataManager();

                    // The type tests use exact GetType comparisons, so a subclass of one of these
                    // file types matches no branch and produces no row.
                    if (objDIWAECUEntry.Object.GetType() == typeof(UDS_DIWA6_ECUFile))
                    {
                        UDS_DIWA6_ECUFile objDIWA6ECUFile = objDIWAECUEntry.Object as UDS_DIWA6_ECUFile;

                        if (objDIWA6ECUFile.DataIsValid == true)
                        {
                            var objServiceReport = new ServiceReportManager();
                            objDIWAReportData = objServiceReport.GetServiceReportData(objDIWA6ECUFile);

                            MileageDashBoard = objDIWA6ECUFile.UploadInformationData.MileageDashBoard;

                            objServiceManager = new ServiceDataManager();
                            objServiceManager.SetServiceDataViaUpload(objDIWA6ECUFile.ServiceData.ServiceData);

                            var objAdaptionManager = new DIWAAdaptionManager();
                            objDIWAAdaptionAnalysis = objAdaptionManager.GetDIWAAdaptionAnalysis(objDIWA6ECUFile.AdaptionData);

                            RuntimeDataFields = objDIWA6ECUFile.RuntimeData.DataFields;

                            if (objDIWA6ECUFile.RuntimeData.E200RuntimeData.DataIsValid == true)
                                objRuntimeDataE200 = objDIWA6ECUFile.RuntimeData.E200RuntimeData;

                            // E200 key figures are kept only when both the overall result and its
                            // E200 part are valid. Otherwise the reference stays null.
                            if (ExportKeyDataE200 == true)
                            {
                                var objKeyFigureManager = new KeyFigureManager();
                                var objDIWAKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(objDIWA6ECUFile);

                                if (objDIWAKeyFigues.DataIsValid == true && objDIWAKeyFigues.E200keyData.DataIsValid == true)
                                    objDIWA_E200_KeyFigures = objDIWAKeyFigues.E200keyData;
                            }

                            objDataSetKWP = objDIWA6ECUFile.DataSetData;
                            BootloaderVersion = objDIWA6ECUFile.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value;
                        }
                    }
                    else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA5_ECUFile))//KWP 5
                    {
                        KWP_DIWA5_ECUFile objDIWA5ECUFile = objDIWAECUEntry.Object as KWP_DIWA5_ECUFile;

                        if (objDIWA5ECUFile.DataIsValid == true)
                        {
                            var objServiceReport = new ServiceReportManager();
                            objDIWAReportData = objServiceReport.GetServiceReportData(objDIWA5ECUFile);

                            if (objDIWA5ECUFile.UploadInformationData.DataIsValid)
                                MileageDashBoard = objDIWA5ECUFile.UploadInformationData.MileageDashBoard;

                            if (objDIWA5ECUFile.EventMemory.DataIsValid == true & ExportEventMem == true)
                            {
                                var _EventList = new List<EventMemEntrie>();
                                var objINIManager = new EventINIManager();
                                var EventTest = new List<string>();
                                EventTest.Add("|");

                                for (int i = 0; i < objDIWA5ECUFile.EventMemory.NumberOfEvents; i++)
                                {
                                    var _EventEntrie = new EventMemEntrie();
                                    // The event code is formed from two bytes, high byte times 256
                                    // plus low byte. For example, bytes 1 and 2 give 258.
                                    var objDIWAEventData = objINIManager.GetEventINIData(((int)objDIWA5ECUFile.EventMemory.ArrayOfEvents[i, 2] * 256) + (int)objDIWA5ECUFile.EventMemory.ArrayOfEvents[i, 3], ECUHardwareTyp.E300_1, ProjectTyp.DIWA_5, "???", EventTest);

                                    _EventEntrie.EventNumber = i + 1;
                                    _EventEntrie.DTC = objDIWAEventData.FaultCodeHex;
                                    _EventEntrie.Priority = (int)objDIWA5ECUFile.EventMemory.ArrayOfEvents[i, 5];
                                    _EventEntrie.EventTyp = objDIWAEventData.FaultType;
                                    _EventEntrie.EventLocation = objDIWAEventData.FaultLocation;

                                    _EventList.Add(_EventEntrie);
                                }
                            }

                            objServiceManager = new ServiceDataManager();
                            objServiceManager.SetServiceDataViaUpload(objDIWA5ECUFile.ServiceData.ServiceData);

                            if (objDIWA5ECUFile.IdentificationData.DataIsValid == true)
                            {
                                // The transmission version is also stored as the service
                                // transmission type and marked available, so the service columns
                                // show it.
                                objServiceManager.GetriebeTyp.Value = objDIWA5ECUFile.IdentificationData.ComponentTransmissionVersion;
                                objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                                BTRSerialnr = objDIWA5ECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                BTRVersion = objDIWA5ECUFile.IdentificationData.ComponentTransmissionVersion;
                                DataSetVersion = objDIWA5ECUFile.IdentificationData.DataSetVersion;

                                if (BTRSerialnr.Trim() == "" || BTRSerialnr.Trim() == "0")
                                {
                                    objServiceManager.GetriebeSeriennummer.Value = objDIWA5ECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                    objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                                }
                            }

                            // Only the scaling entry with identifier "90" is taken as VIN. If
                            // several match, the last one wins.
                            if (objDIWA5ECUFile.IdentificationDataScalingList.DataIsValid)
                                objDIWA5ECUFile.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") VIN = ScalingValue.Value; });

                            if (AdaptionData == true)
                            {
                                var objAdaptionManager = new DIWAAdaptionManager();
                                objDIWAAdaptionAnalysis = objAdaptionManager.GetDIWAAdaptionAnalysis(objDIWA5ECUFile.AdaptionData);
                            }

                            // Runtime fields are taken when either runtime flag is set. The E200
                            // block is kept only if it is valid itself.
                            if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                            {
                                RuntimeDataFields = objDIWA5ECUFile.RuntimeData.DataFields;

                                if (objDIWA5ECUFile.RuntimeData.E200RuntimeData.DataIsValid == true)
                                    objRuntimeDataE200 = objDIWA5ECUFile.RuntimeData.E200RuntimeData;
                            }

                            if (ExportKeyDataE200 == true)
                            {
                                var objKeyFigureManager = new KeyFigureManager();
                                var objDIWAKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(objDIWA5ECUFile);

                                if (objDIWAKeyFigues.DataIsValid == true && objDIWAKeyFigues.E200keyData.DataIsValid == true)
                                    objDIWA_E200_KeyFigures = objDIWAKeyFigues.E200keyData;
                            }

                            if (ExportEOL == true)
                            {
                                // EOL data is decoded from the SID values using the DIWA_5
                                // definitions. The same project type is used for the blank layout
                                // below.
                                eolData = objEOLManager.GetEOLData(objDIWA5ECUFile.SIDData.SIDValues, ProjectTyp.DIWA_5);
                            }

                            if (ExportSPconfiguration == true)
                            {
                                var objSPManager = new DIWASPManager();
                                objDIWASPConfiguration = objSPManager.GetDIWASPConfiguration(objDIWA5ECUFile.SIDData);
                            }

                            BootloaderVersion = objDIWA5ECUFile.IdentificationData.LoaderVersion;

                            if (ExportDataSet == true)
                                objDataSetKWP = objDIWA5ECUFile.DataSetData;
                        }
                    }
                    else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA5H_ECUFile))//KWP 5H
                    {
                        KWP_DIWA5H_ECUFile objDIWA5HECUFile = objDIWAECUEntry.Object as KWP_DIWA5H_ECUFile;

                        if (objDIWA5HECUFile.DataIsValid == true)
                        {
                            var objServiceReport = new ServiceReportManager();
                            objDIWAReportData = objServiceReport.GetServiceReportData(objDIWA5HECUFile);

                            if (objDIWA5HECUFile.UploadInformationData.DataIsValid)
                                MileageDashBoard = objDIWA5HECUFile.UploadInformationData.MileageDashBoard;

                            if (objDIWA5HECUFile.EventMemory.DataIsValid == true & ExportEventMem == true)
                            {
                                var _EventList = new List<EventMemEntrie>();
                                var objINIManager = new EventINIManager();
                                var EventTest = new List<string>();
                                EventTest.Add("|");

                                for (int i = 0; i < objDIWA5HECUFile.EventMemory.NumberOfEvents; i++)
                                {
                                    var _EventEntrie = new EventMemEntrie();
                                    var objDIWAEventData = objINIManager.GetEventINIData(((int)objDIWA5HECUFile.EventMemory.ArrayOfEvents[i, 2] * 256) + (int)objDIWA5HECUFile.EventMemory.ArrayOfEvents[i, 3], ECUHardwareTyp.E300_1, ProjectTyp.DIWA_5, "???", EventTest);

                                    _EventEntrie.EventNumber = i + 1;
                                    _EventEntrie.DTC = objDIWAEventData.FaultCodeHex;
                                    _EventEntrie.Priority = (int)objDIWA5HECUFile.EventMemory.ArrayOfEvents[i, 5];
                                    _EventEntrie.EventTyp = objDIWAEventData.FaultType;
                                    _EventEntrie.EventLocation = objDIWAEventData.FaultLocation;

                                    _EventList.Add(_EventEntrie);
                                }
                            }

                            objServiceManager = new ServiceDataManager();
                            objServiceManager.SetServiceDataViaUpload(objDIWA5HECUFile.ServiceData.ServiceData);

                            if (objDIWA5HECUFile.IdentificationData.DataIsValid == true)
                            {
                                objServiceManager.GetriebeTyp.Value = objDIWA5HECUFile.IdentificationData.ComponentTransmissionVersion;
                                objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                                DataSetVersion = objDIWA5HECUFile.IdentificationData.DataSetVersion;
                                BTRSerialnr = objDIWA5HECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                BTRVersion = objDIWA5HECUFile.IdentificationData.ComponentTransmissionVersion;
                                objServiceManager.GetriebeSeriennummer.Value = objDIWA5HECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                            }

                            if (objDIWA5HECUFile.IdentificationDataScalingList.DataIsValid)
                                objDIWA5HECUFile.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") VIN = ScalingValue.Value; });

                            if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                            {
                                RuntimeDataFields = objDIWA5HECUFile.RuntimeData.DataFields;

                                if (objDIWA5HECUFile.RuntimeData.E200RuntimeData.DataIsValid == true)
                                    objRuntimeDataE200 = objDIWA5HECUFile.RuntimeData.E200RuntimeData;
                            }

                            if (ExportKeyDataE200 == true)
                            {
                                var objKeyFigureManager = new KeyFigureManager();
                                var objDIWAKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(objDIWA5HECUFile);

                                if (objDIWAKeyFigues.DataIsValid == true && objDIWAKeyFigues.E200keyData.DataIsValid == true)
                                    objDIWA_E200_KeyFigures = objDIWAKeyFigues.E200keyData;
                            }

                            if (ExportEOL == true)
                            {
                                eolData = objEOLManager.GetEOLData(objDIWA5HECUFile.SIDData.SIDValues, ProjectTyp.DIWA_5);
                            }

                            if (SPconfiguration == true)
                            {
                                var objSPManager = new DIWASPManager();
                                objDIWASPConfiguration = objSPManager.GetDIWASPConfiguration(objDIWA5HECUFile.SIDData);
                            }

                            if (AdaptionData == true)
                            {
                                var objHybridAdaptionManager = new DIWAAdaptionManager();
                                objDIWAAdaptionHybridAnalysis = objHybridAdaptionManager.GetDIWAAdaptionAnalysis(objDIWA5HECUFile.AdaptionData);
                            }

                            if (DataSet == true)
                                objDataSetKWP = objDIWA5HECUFile.DataSetData;

                            BootloaderVersion = objDIWA5HECUFile.IdentificationData.LoaderVersion;
                        }
                    }
                    else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA3_E310_ECUFile))//KWP DIWA3_E310
                    {
                        KWP_DIWA3_E310_ECUFile objDIWA3E310ECUFile = objDIWAECUEntry.Object as KWP_DIWA3_E310_ECUFile;

                        if (objDIWA3E310ECUFile.DataIsValid == true)
                        {
                            var objServiceReport = new ServiceReportManager();
                            objDIWAReportData = objServiceReport.GetServiceReportData(objDIWA3E310ECUFile);

                            if (objDIWA3E310ECUFile.UploadInformationData.DataIsValid)
                                MileageDashBoard = objDIWA3E310ECUFile.UploadInformationData.MileageDashBoard;

                            if (objDIWA3E310ECUFile.EventMemory.DataIsValid == true & ExportEventMem == true)
                            {
                                var _EventList = new List<EventMemEntrie>();
                                var objINIManager = new EventINIManager();
                                var EventTest = new List<string>();
                                EventTest.Add("|");

                                for (int i = 0; i < objDIWA3E310ECUFile.EventMemory.NumberOfEvents; i++)
                                {
                                    var _EventEntrie = new EventMemEntrie();
                                    var objDIWAEventData = objINIManager.GetEventINIData(((int)objDIWA3E310ECUFile.EventMemory.ArrayOfEvents[i, 2] * 256) + (int)objDIWA3E310ECUFile.EventMemory.ArrayOfEvents[i, 3], ECUHardwareTyp.E300_1, ProjectTyp.DIWA_5, "???", EventTest);

                                    _EventEntrie.EventNumber = i + 1;
                                    _EventEntrie.DTC = objDIWAEventData.FaultCodeHex;
                                    _EventEntrie.Priority = (int)objDIWA3E310ECUFile.EventMemory.ArrayOfEvents[i, 5];
                                    _EventEntrie.EventTyp = objDIWAEventData.FaultType;
                                    _EventEntrie.EventLocation = objDIWAEventData.FaultLocation;

                                    _EventList.Add(_EventEntrie);
                                }
                            }

                            objServiceManager = new ServiceDataManager();
                            objServiceManager.SetServiceDataViaUpload(objDIWA3E310ECUFile.ServiceData.ServiceData);

                            if (objDIWA3E310ECUFile.IdentificationData.DataIsValid == true)
                            {
                                objServiceManager.GetriebeTyp.Value = objDIWA3E310ECUFile.IdentificationData.ComponentTransmissionVersion;
                                objServiceManager.GetriebeTyp.ValueIsAvailable = true;
                                DataSetVersion = objDIWA3E310ECUFile.IdentificationData.DataSetVersion;
                                BTRSerialnr = objDIWA3E310ECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                BTRVersion = objDIWA3E310ECUFile.IdentificationData.ComponentTransmissionVersion;
                                objServiceManager.GetriebeSeriennummer.Value = objDIWA3E310ECUFile.IdentificationData.ComponentTransmissionSerialNr;
                                objServiceManager.GetriebeSeriennummer.ValueIsAvailable = true;
                            }

                            if (objDIWA3E310ECUFile.IdentificationDataScalingList.DataIsValid)
                                objDIWA3E310ECUFile.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue => { if (ScalingValue.Identifier == "90") VIN = ScalingValue.Value; });

                            if (AdaptionData == true)
                            {
                                var objAdaptionManager = new DIWAAdaptionManager();
                                objDIWAAdaptionAnalysis = objAdaptionManager.GetDIWAAdaptionAnalysis(objDIWA3E310ECUFile.AdaptionData);
                            }

                            if (ExportRuntimeData == true || ExportRuntimeDataE200 == true)
                            {
                                RuntimeDataFields = objDIWA3E310ECUFile.RuntimeData.DataFields;

                                if (objDIWA3E310ECUFile.RuntimeData.E200RuntimeData.DataIsValid == true)
                                    objRuntimeDataE200 = objDIWA3E310ECUFile.RuntimeData.E200RuntimeData;
                            }

                            if (ExportKeyDataE200 == true)
                            {
                                var objKeyFigureManager = new KeyFigureManager();
                                var objDIWAKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(objDIWA3E310ECUFile);

                                if (objDIWAKeyFigues.DataIsValid == true && objDIWAKeyFigues.E200keyData.DataIsValid == true)
                                    objDIWA_E200_KeyFigures = objDIWAKeyFigues.E200keyData;
                            }

                            if (ExportEOL == true)
                            {
                                eolData = objEOLManager.GetEOLData(objDIWA3E310ECUFile.SIDData.SIDValues, ProjectTyp.DIWA_5);
                            }

                            if (ExportSPconfiguration == true)
                            {
                                var objSPManager = new DIWASPManager();
                                objDIWASPConfiguration = objSPManager.GetDIWASPConfiguration(objDIWA3E310ECUFile.SIDData);
                            }

                            if (DataSet == true)
                            {
                                // The E310 dataset is copied into a DIWA5 dataset object so the
                                // dataset section handles every file type through one type. Only
                                // the hex content and the validity flag are carried over.
                                objDataSetKWP = new KWP_DIWA5_ECUDataSetDataField();
                                objDataSetKWP.IntelHex = objDIWA3E310ECUFile.DataSetData.IntelHex;

                                if (objDIWA3E310ECUFile.DataSetData.DataIsValid) objDataSetKWP.DataIsValid = true;
                            }

                            BootloaderVersion = objDIWA3E310ECUFile.IdentificationData.LoaderVersion;
                        }
                    }
                    else if (objDIWAECUEntry.Object.GetType() == typeof(KWP_DIWA3_E200_ECUFile))//KWP DIWA3_E100//E200
                    {
                        KWP_DIWA3_E200_ECUFile objDIWA3E200ECUFile = objDIWAECUEntry.Object as KWP_DIWA3_E200_ECUFile;

                        if (objDIWA3E200ECUFile.DataIsValid == true)
                        {
                            var objServiceReport = new ServiceReportManager();
                            objDIWAReportData = objServiceReport.GetServiceReportData(objDIWA3E200ECUFile);

                            if (objDIWA3E200ECUFile.UploadInformationData.DataIsValid)
                                MileageDashBoard = objDIWA3E200ECUFile.UploadInformationData.MileageDashBoard;

                            if (objDIWA3E200ECUFile.EventMemoryData.DataIsValid == true)
                            {
                                var _EventList = new List<EventMemEntrie>();
                                var ListEvents = new List<string>();
                                ListEvents.Add("|");
                                int i = 0;
                                var objEventManager = new DiagnosticLayer.E200.EventDataManager();

                                foreach (E200_EcuEvent objE200_ECUEvent in objDIWA3E200ECUFile.EventMemoryData.EventList)
                                {
                                    var EventEntrie = new EventMemEntrie();
                                    var EventData = objEventManager.GetEventData(objE200_ECUEvent);

                                    EventEntrie.EventNumber = i + 1;
                                    // Location and type are printed as at least three upper-case
                                    // hex digits, each followed by "h". For example, 10 and 255
                                    // give "00Ah   0FFh".
                                    EventEntrie.DTC = objE200_ECUEvent.ErrorLocation.ToString("X3") + "h   " + objE200_ECUEvent.ErrorTyp.ToString("X3") + "h";
                                    EventEntrie.Priority = objE200_ECUEvent.Priority;
                                    EventEntrie.EventTyp = EventData.Fehlerart;
                                    EventEntrie.EventLocation = EventData.Fehlerort;

                                    _EventList.Add(EventEntrie);
                                }
                            }

                            if (ExportRuntimeDataE200 == true)
                            {
                                if (objDIWA3E200ECUFile.RuntimeData.DataIsValid == true)
                                    objRuntimeDataE200 = objDIWA3E200ECUFile.RuntimeData;
                            }

                            if (ExportKeyDataE200 == true)
                            {
                                var objKeyFigureManager = new KeyFigureManager();
                                // For this unit type, key figures are computed from the runtime
                                // data together with the axle and tyre radius from the smart box
                                // info, not from the whole file.
                                var objDIWAKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(objDIWA3E200ECUFile.RuntimeData, ProjectTyp.DIWA_3_E2, objDIWA3E200ECUFile.SmartBoxInfoData.Axle, objDIWA3E200ECUFile.SmartBoxInfoData.DynamicTyreRadius);

                                if (objDIWAKeyFigues.DataIsValid == true && objDIWAKeyFigues.E200keyData.DataIsValid == true)
                                    objDIWA_E200_KeyFigures = objDIWAKeyFigues.E200keyData;
                            }

                            // Adaption analysis for this type runs regardless of the AdaptionData
                            // flag. It is written only when ExportAdaptionData is set.
                            var objAdaptionManager = new DIWAAdaptionManager();
                            objDIWAAdaptionAnalysis = objAdaptionManager.GetDIWAAdaptionAnalysis(objDIWA3E200ECUFile.AdaptionData);
                        }
                    }
                }
                // Nothing is written unless a service report was obtained. That happens only for a
                // valid entry of one of the five exact file types checked above.
                if (objDIWAReportData != null)
                {
                    strBuilder.Append(iID.ToString());
                    strBuilder.Append(";Vehicle" + iID.ToString());
                    strBuilder.Append(";" + CheckString(objDIWAReportData.FilenameECUFile));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.Software));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.Dataset));
                    strBuilder.Append(";" + CheckString(BootloaderVersion));
                    strBuilder.Append(";" + CheckHardwareString(objDIWAECUEntry.HardwareTyp));
                    strBuilder.Append(";" + CheckProjectString(objDIWAECUEntry.ProjectTyp));
                    strBuilder.Append(";" + CheckString(objDIWAReportData.User));
                    strBuilder.Append(";" + CheckString(objDIWAECUEntry.BusNumber));
                    strBuilder.Append(";" + CheckString(objDIWAECUEntry.SerialNumber));
                    strBuilder.Append(";" + CheckString(BTRSerialnr));
                    strBuilder.Append(";" + CheckString(BTRVersion));
                    strBuilder.Append(";" + CheckString(MileageDashBoard));

                    if (ExportServiceData == true)
                    {
                        if (objServiceManager != null)
                        {
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugBauart.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugMaximalgeschwindigkeit.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugEinsatz.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugLeergewicht.Value));

                            // The VIN from the service data is used only when no scaling entry
                            // supplied one. This fallback happens only when service data is
                            // exported.
                            if (VIN == "")
                                VIN = objServiceManager.FahrzeugVIN.Value;

                            strBuilder.Append(";" + CheckString(VIN));
                            // Every "of" in the tyre type is replaced by "/". The replacement
                            // applies to the whole value, including any "of" inside words.
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugReifenTyp.Value).Replace("of", "/"));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugAchsuebersetzung.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.FahrzeugInbetriebnamedatum.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeBauart.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeBauvariante.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeSeriennummer.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeOelTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.GetriebeOelHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.Kunde.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeTelefon.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeStadt.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeLand.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeDepot.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeAnsprechpartner.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeEMail.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeGewaerleistungscode.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.KundeKennzeichen.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorAbgasnorm.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorHersteller.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorMaxDrehmoment.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorNenndrehzahl.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorLeistung.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorTyp.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorHubraum.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.MotorAnzahlZylinder.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.ServiceGesellschaft.Value));
                            strBuilder.Append(";" + CheckString(objServiceManager.ServiceBearbeiter.Value));
                        }
                        else
                        {
                            // This placeholder holds 35 semicolons, one for each of the 35 service
                            // fields written above. The spaces between them land inside empty
                            // cells and change no count.
                            strBuilder.Append("; ;;;;; ;;;; ;;; ;;; ;;; ;;; ;;;; ;;; ;;; ;;;");
                        }
                    }

                    if (ExportSPconfiguration == true)
                    {
                        if (objDIWASPConfiguration != null && objDIWASPConfiguration.DataIsValid)
                        {
                            int ActivSP = 0;
                            int ActivSPOpen = 0;
                            int ActivSPGND = 0;
                            int ActivSPV24 = 0;

                            if (objDIWASPConfiguration.ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) ActivSPGND = 1;
                            if (objDIWASPConfiguration.ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) ActivSPGND = 2;
                            if (objDIWASPConfiguration.ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) ActivSPGND = 3;
                            if (objDIWASPConfiguration.ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) ActivSPGND = 4;
                            if (objDIWASPConfiguration.ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) ActivSPGND = 5;
                            if (objDIWASPConfiguration.ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) ActivSPGND = 6;

                            if (objDIWASPConfiguration.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.Active) ActivSPOpen = 1;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.Active) ActivSPOpen = 2;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.Active) ActivSPOpen = 3;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.Active) ActivSPOpen = 4;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.Active) ActivSPOpen = 5;
                            if (objDIWASPConfiguration.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.Active) ActivSPOpen = 6;

                            if (objDIWASPConfiguration.ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) ActivSPV24 = 1;
                            if (objDIWASPConfiguration.ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) ActivSPV24 = 2;
                            if (objDIWASPConfiguration.ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) ActivSPV24 = 3;
                            if (objDIWASPConfiguration.ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) ActivSPV24 = 4;
                            if (objDIWASPConfiguration.ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) ActivSPV24 = 5;
                            if (objDIWASPConfiguration.ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) ActivSPV24 = 6;

                            // The active SP reported is the one belonging to the current SP
                            // position. It stays 0 if the position is none of GND, OPEN or V24.
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.GND) ActivSP = ActivSPGND;
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.OPEN) ActivSP = ActivSPOpen;
                            if (objDIWASPConfiguration.SPPosition == DIWASPPosition.V24) ActivSP = ActivSPV24;

                            strBuilder.Append(";" + objDIWASPConfiguration.SPPosition.ToString());
                            strBuilder.Append(";" + ActivSP.ToString()); //aktiver SP
                            strBuilder.Append(";" + ActivSPOpen.ToString()); //aktiver SP geöffnet
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.SensoTopSlider.ToString()); //OPEN_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatAsFix.ToString()); //OPEN_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatKickdown.ToString()); //OPEN_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterActivatAltTorqueLimit.ToString()); //OPEN_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterConsiderACClimit.ToString()); //OPEN_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //OPEN_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString()); //OPEN_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";" + ActivSPV24.ToString()); //aktiver SP V24
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.SensoTopSlider.ToString()); //V24_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatAsFix.ToString()); //V24_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatKickdown.ToString()); //V24_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterActivatAltTorqueLimit.ToString()); //V24_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterConsiderACClimit.ToString()); //V24_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //V24_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString()); //V24_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";" + ActivSPGND.ToString()); //GND_aktiver SP
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.SensoTopSlider.ToString()); //GND_SensoTopSlider
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatAsFix.ToString()); //GND_CharacterActivatAsFix
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatKickdown.ToString()); //GND_CharacterActivatKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterActivatAltTorqueLimit.ToString()); //GND_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterConsiderACClimit.ToString()); //GND_CharacterConsiderACClimit
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown.ToString()); //GND_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";" + objDIWASPConfiguration.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear.ToString());//GND_CharacterDrivelineDisengageWhileBrakingInFirstGear
                        }
                        else
                        {
                            // There are 25 empty columns here, matching the 25 fields of the
                            // filled branch: position, active SP, then eight each for OPEN, V24
                            // and GND.
                            strBuilder.Append(";"); //SP Position
                            strBuilder.Append(";"); //aktiver SP
                            strBuilder.Append(";"); //aktiver SP geöffnet
                            strBuilder.Append(";"); //OPEN_SensoTopSlider
                            strBuilder.Append(";"); //OPEN_CharacterActivatAsFix
                            strBuilder.Append(";"); //OPEN_CharacterActivatKickdown
                            strBuilder.Append(";"); //OPEN_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //OPEN_CharacterConsiderACClimit
                            strBuilder.Append(";"); //OPEN_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";"); //OPEN_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";"); //aktiver SP V24
                            strBuilder.Append(";"); //V24_SensoTopSlider
                            strBuilder.Append(";"); //V24_CharacterActivatAsFix
                            strBuilder.Append(";"); //V24_CharacterActivatKickdown
                            strBuilder.Append(";"); //V24_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //V24_CharacterConsiderACClimit
                            strBuilder.Append(";"); //V24_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";"); //V24_CharacterDrivelineDisengageWhileBrakingInFirstGear

                            strBuilder.Append(";"); //GND_aktiver SP
                            strBuilder.Append(";"); //GND_SensoTopSlider
                            strBuilder.Append(";"); //GND_CharacterActivatAsFix
                            strBuilder.Append(";"); //GND_CharacterActivatKickdown
                            strBuilder.Append(";"); //GND_CharacterActivatAltTorqueLimit
                            strBuilder.Append(";"); //GND_CharacterConsiderACClimit
                            strBuilder.Append(";"); //GND_CharacterDeactivateAccelerationLimitAtKickdown
                            strBuilder.Append(";");//GND_CharacterDrivelineDisengageWhileBrakingInFirstGear
                        }
                    }

                    if (ExportSpecificPArameters == true)
                    {
                        if (objDIWAReportData != null && objDIWAReportData.DataIsValid)
                        {
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.T100Value.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TretValue.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TsumpMax.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.TretMax.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB2500.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB3000.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.APPX.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.G4to3.Value));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceClassification.RB90n2.Value));
                            // This cell looks up the fourth-gear legend at the ninety-percent
                            // index, strips "km/h" and converts the rest to a number. For example,
                            // "45km/h" gives 45.
                            strBuilder.Append(";" + CheckValueCSV(String2Double(objDIWAReportData.ServiceClassification.SpeedProfilRating.FourthGearLegend[objDIWAReportData.ServiceClassification.SpeedProfilRating.NinetyPercentValue].ToString().Replace("km/h", "")))); //90%-4th gear
                        }
                        else
                        {
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.T100Value
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TretValue
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TsumpMax
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.TretMax
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB2500
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB3000
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.APPX
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.G4to3
                            strBuilder.Append(";"); //objDIWAReportData.ServiceClassification.RB90n2
                            strBuilder.Append(";"); //90%-4th gear
                        }
                    }

                    if (ExportKeyData == true)
                    {
                        if (objDIWAReportData != null && objDIWAReportData.DataIsValid)
                        {
                            // TotalTime is divided by 864000 to give days, as the trailing comment
                            // states; for example, 1728000 becomes 2.0. The custom format has no
                            // digit before the point, so 0.5 prints as ".5000000000000".
                            double CumulativeOperatingHours = ((double)objDIWAReportData.ServiceReportKeyData.TotalTime.ScaledValue / 864000);
                            strBuilder.Append(";" + CumulativeOperatingHours.ToString(".0000000000000")); //in Tagen
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.TotalMileage.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage1Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage2Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage3Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Mileage4Gear_km.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfBrakingsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfShiftingsPerKm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioDriveToStandstillTime.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedWithStops.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedWithoutStops.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageSpeedSORT.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioLoadTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioBrakeTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.RatioCruiseTimeToDriveTime_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfRetarderBraking_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageTemperatureTrmsOil.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AverageTemperatureRetOil.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShiftsPerHour.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts1_2.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts2_3.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.NumOfGearShifts3_4.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime1Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime2Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime3Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.PartOfDriveTime4Gear_pm.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.Festbremspunkt.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.AxisCorrectionValue.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.DynamicTireRadius.ScaledValue));
                            strBuilder.Append(";" + CheckValueCSV(objDIWAReportData.ServiceReportKeyData.FuelConsumptiomPer_100km.ScaledValue));
                            strBuilder.Append(";" + objDIWAReportData.ServiceReportKeyData.RuntimeVersion);
                        }
                        else
                        {
                            // There are 33 empty columns here, matching the operating-time column
                            // plus the 32 key figures of the filled branch.
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                        }
                    }

                    if (ExportAdaptionData == true)
                    {
                        if (objDIWAAdaptionAnalysis != null && objDIWAAdaptionAnalysis.DataIsValid)
                        {
                            //objDIWAAdaptionAnalysis.Shift_PA_1_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M0", objDIWAAdaptionAnalysis.Shift_PA_1_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M0", objDIWAAdaptionAnalysis.Shift_PA_2_1_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M0", objDIWAAdaptionAnalysis.Shift_PA_2_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M0", objDIWAAdaptionAnalysis.Shift_PA_3_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M0", objDIWAAdaptionAnalysis.Shift_PA_3_4_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M0", objDIWAAdaptionAnalysis.Shift_PA_4_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M0", objDIWAAdaptionAnalysis.Shift_PR_1_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M0", objDIWAAdaptionAnalysis.Shift_PR_2_1_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M0", objDIWAAdaptionAnalysis.Shift_PR_2_3_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M0", objDIWAAdaptionAnalysis.Shift_PR_3_2_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M0", objDIWAAdaptionAnalysis.Shift_PR_3_4_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M0", objDIWAAdaptionAnalysis.Shift_PR_4_3_M0.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M1", objDIWAAdaptionAnalysis.Shift_PA_1_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M1", objDIWAAdaptionAnalysis.Shift_PA_2_1_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M1", objDIWAAdaptionAnalysis.Shift_PA_2_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M1", objDIWAAdaptionAnalysis.Shift_PA_3_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M1", objDIWAAdaptionAnalysis.Shift_PA_3_4_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M1", objDIWAAdaptionAnalysis.Shift_PA_4_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M1", objDIWAAdaptionAnalysis.Shift_PR_1_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M1", objDIWAAdaptionAnalysis.Shift_PR_2_1_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M1", objDIWAAdaptionAnalysis.Shift_PR_2_3_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M1", objDIWAAdaptionAnalysis.Shift_PR_3_2_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M1", objDIWAAdaptionAnalysis.Shift_PR_3_4_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M1", objDIWAAdaptionAnalysis.Shift_PR_4_3_M1.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M2", objDIWAAdaptionAnalysis.Shift_PA_1_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M2", objDIWAAdaptionAnalysis.Shift_PA_2_1_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M2", objDIWAAdaptionAnalysis.Shift_PA_2_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M2", objDIWAAdaptionAnalysis.Shift_PA_3_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M2", objDIWAAdaptionAnalysis.Shift_PA_3_4_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M2", objDIWAAdaptionAnalysis.Shift_PA_4_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M2", objDIWAAdaptionAnalysis.Shift_PR_1_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M2", objDIWAAdaptionAnalysis.Shift_PR_2_1_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M2", objDIWAAdaptionAnalysis.Shift_PR_2_3_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M2", objDIWAAdaptionAnalysis.Shift_PR_3_2_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M2", objDIWAAdaptionAnalysis.Shift_PR_3_4_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M2", objDIWAAdaptionAnalysis.Shift_PR_4_3_M2.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M3", objDIWAAdaptionAnalysis.Shift_PA_1_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M3", objDIWAAdaptionAnalysis.Shift_PA_2_1_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M3", objDIWAAdaptionAnalysis.Shift_PA_2_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M3", objDIWAAdaptionAnalysis.Shift_PA_3_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M3", objDIWAAdaptionAnalysis.Shift_PA_3_4_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M3", objDIWAAdaptionAnalysis.Shift_PA_4_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M3", objDIWAAdaptionAnalysis.Shift_PR_1_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M3", objDIWAAdaptionAnalysis.Shift_PR_2_1_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M3", objDIWAAdaptionAnalysis.Shift_PR_2_3_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M3", objDIWAAdaptionAnalysis.Shift_PR_3_2_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M3", objDIWAAdaptionAnalysis.Shift_PR_3_4_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M3", objDIWAAdaptionAnalysis.Shift_PR_4_3_M3.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M4", objDIWAAdaptionAnalysis.Shift_PA_1_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M4", objDIWAAdaptionAnalysis.Shift_PA_2_1_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M4", objDIWAAdaptionAnalysis.Shift_PA_2_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M4", objDIWAAdaptionAnalysis.Shift_PA_3_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M4", objDIWAAdaptionAnalysis.Shift_PA_3_4_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M4", objDIWAAdaptionAnalysis.Shift_PA_4_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M4", objDIWAAdaptionAnalysis.Shift_PR_1_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M4", objDIWAAdaptionAnalysis.Shift_PR_2_1_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M4", objDIWAAdaptionAnalysis.Shift_PR_2_3_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M4", objDIWAAdaptionAnalysis.Shift_PR_3_2_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M4", objDIWAAdaptionAnalysis.Shift_PR_3_4_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M4", objDIWAAdaptionAnalysis.Shift_PR_4_3_M4.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M5", objDIWAAdaptionAnalysis.Shift_PA_1_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M5", objDIWAAdaptionAnalysis.Shift_PA_2_1_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M5", objDIWAAdaptionAnalysis.Shift_PA_2_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M5", objDIWAAdaptionAnalysis.Shift_PA_3_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M5", objDIWAAdaptionAnalysis.Shift_PA_3_4_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M5", objDIWAAdaptionAnalysis.Shift_PA_4_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M5", objDIWAAdaptionAnalysis.Shift_PR_1_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M5", objDIWAAdaptionAnalysis.Shift_PR_2_1_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M5", objDIWAAdaptionAnalysis.Shift_PR_2_3_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M5", objDIWAAdaptionAnalysis.Shift_PR_3_2_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M5", objDIWAAdaptionAnalysis.Shift_PR_3_4_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M5", objDIWAAdaptionAnalysis.Shift_PR_4_3_M5.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M6", objDIWAAdaptionAnalysis.Shift_PA_1_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M6", objDIWAAdaptionAnalysis.Shift_PA_2_1_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M6", objDIWAAdaptionAnalysis.Shift_PA_2_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M6", objDIWAAdaptionAnalysis.Shift_PA_3_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M6", objDIWAAdaptionAnalysis.Shift_PA_3_4_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M6", objDIWAAdaptionAnalysis.Shift_PA_4_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M6", objDIWAAdaptionAnalysis.Shift_PR_1_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M6", objDIWAAdaptionAnalysis.Shift_PR_2_1_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M6", objDIWAAdaptionAnalysis.Shift_PR_2_3_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M6", objDIWAAdaptionAnalysis.Shift_PR_3_2_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M6", objDIWAAdaptionAnalysis.Shift_PR_3_4_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M6", objDIWAAdaptionAnalysis.Shift_PR_4_3_M6.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_1_2_M7", objDIWAAdaptionAnalysis.Shift_PA_1_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_1_M7", objDIWAAdaptionAnalysis.Shift_PA_2_1_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_2_3_M7", objDIWAAdaptionAnalysis.Shift_PA_2_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_2_M7", objDIWAAdaptionAnalysis.Shift_PA_3_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_3_4_M7", objDIWAAdaptionAnalysis.Shift_PA_3_4_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PA_4_3_M7", objDIWAAdaptionAnalysis.Shift_PA_4_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_1_2_M7", objDIWAAdaptionAnalysis.Shift_PR_1_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_1_M7", objDIWAAdaptionAnalysis.Shift_PR_2_1_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_2_3_M7", objDIWAAdaptionAnalysis.Shift_PR_2_3_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_2_M7", objDIWAAdaptionAnalysis.Shift_PR_3_2_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_3_4_M7", objDIWAAdaptionAnalysis.Shift_PR_3_4_M7.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_PR_4_3_M7", objDIWAAdaptionAnalysis.Shift_PR_4_3_M7.Value));

                            //objDIWAAdaptionAnalysis.Shift_Counter_1_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M0", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M0", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M0", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M0", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M0", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M0", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M0));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M1", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M1", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M1", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M1", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M1", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M1", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M1));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M2", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M2", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M2", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M2", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M2", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M2", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M2));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M3", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M3", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M3", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M3", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M3", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M3", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M3));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M4", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M4", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M4", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M4", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M4", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M4", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M4));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M5", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M5", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M5", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M5", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M5", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M5", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M5));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M6", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M6", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M6", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M6", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M6", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M6", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M6));

                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_1_2_M7", objDIWAAdaptionAnalysis.ShiftCounter_1_2_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_1_M7", objDIWAAdaptionAnalysis.ShiftCounter_2_1_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_2_3_M7", objDIWAAdaptionAnalysis.ShiftCounter_2_3_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_2_M7", objDIWAAdaptionAnalysis.ShiftCounter_3_2_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_3_4_M7", objDIWAAdaptionAnalysis.ShiftCounter_3_4_M7));
                            strBuilder.Append(CreateAdaptioNValueCSV("Shift_Counter_4_3_M7", objDIWAAdaptionAnalysis.ShiftCounter_4_3_M7));

                            //objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M0", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M1", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M2", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M3", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M4", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M5", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M6", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_3_2_M7", objDIWAAdaptionAnalysis.ShiftPressureCurve_3_2_M7));

                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M0", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M1", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M2", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M3", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M4", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M5", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M6", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("ShiftPressureCurve_4_3_M7", objDIWAAdaptionAnalysis.ShiftPressureCurve_4_3_M7));

                            //objDIWAAdaptionAnalysis.Brake_PA_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M0", objDIWAAdaptionAnalysis.Brake_PA_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M1", objDIWAAdaptionAnalysis.Brake_PA_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M2", objDIWAAdaptionAnalysis.Brake_PA_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M3", objDIWAAdaptionAnalysis.Brake_PA_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M4", objDIWAAdaptionAnalysis.Brake_PA_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M5", objDIWAAdaptionAnalysis.Brake_PA_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M6", objDIWAAdaptionAnalysis.Brake_PA_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PA_M7", objDIWAAdaptionAnalysis.Brake_PA_M7.Value));

                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M0", objDIWAAdaptionAnalysis.Brake_PR_M0.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M1", objDIWAAdaptionAnalysis.Brake_PR_M1.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M2", objDIWAAdaptionAnalysis.Brake_PR_M2.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M3", objDIWAAdaptionAnalysis.Brake_PR_M3.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M4", objDIWAAdaptionAnalysis.Brake_PR_M4.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M5", objDIWAAdaptionAnalysis.Brake_PR_M5.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M6", objDIWAAdaptionAnalysis.Brake_PR_M6.Value));
                            strBuilder.Append(CreateAdaptioNValueCSV("Brake_PR_M7", objDIWAAdaptionAnalysis.Brake_PR_M7.Value));

                            //objDIWAAdaptionAnalysis.BrakeCounter_M0
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M0", objDIWAAdaptionAnalysis.BrakeCounter_M0));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M1", objDIWAAdaptionAnalysis.BrakeCounter_M1));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M2", objDIWAAdaptionAnalysis.BrakeCounter_M2));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M3", objDIWAAdaptionAnalysis.BrakeCounter_M3));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M4", objDIWAAdaptionAnalysis.BrakeCounter_M4));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M5", objDIWAAdaptionAnalysis.BrakeCounter_M5));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M6", objDIWAAdaptionAnalysis.BrakeCounter_M6));
                            strBuilder.Append(CreateAdaptioNValueCSV("BrakeCounter_M7", objDIWAAdaptionAnalysis.BrakeCounter_M7));

                            //objDIWAAdaptionAnalysis.TransmissionSlip_Retarder
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Retarder", objDIWAAdaptionAnalysis.TransmissionSlip_GearRetarder));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear1", objDIWAAdaptionAnalysis.TransmissionSlip_Gear1));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear2", objDIWAAdaptionAnalysis.TransmissionSlip_Gear2));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear3", objDIWAAdaptionAnalysis.TransmissionSlip_Gear3));
                            strBuilder.Append(CreateAdaptioNValueCSV("TransmissionSlip_Gear4", objDIWAAdaptionAnalysis.TransmissionSlip_Gear4));
                        }
                        else
                        {
                            //Shift_PA / Shift_PR M0
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M1
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M2
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M4
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M5
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M6
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_PA / Shift_PR M7
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M0 - M1
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M2 - M3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M4 - M5
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Shift_Counter M6 - M7
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //ShiftPressureCurve_3_2
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //ShiftPressureCurve_4_3
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Brake_PA
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //Brake_PR
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //BrakeCounter
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");

                            //TransmissionSlip
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                            strBuilder.Append(";");
                        }
                    }

                    if (ExportRuntimeData == true)
                    {
                        // Each requested runtime ID yields its columns in list order. An ID that
                        // the unit did not deliver still produces a field marked invalid, so the
                        // column layout stays the same for every unit.
                        if (objRuntimeFields != null)
                        {
                            foreach (int RuntimeID in objRuntimeFields)
                            {

                                bool DataFiledCheck = true;
                                if (objRuntimeFields != null)
                                {
                                    if (RuntimeDataFields.Keys.Contains(RuntimeID)) DataFiledCheck = true;
                                    else DataFiledCheck = false;
                                }

                                if (DataFiledCheck)
                                    CreateRuntimeFieldCSV(RuntimeDataFields[RuntimeID], strBuilder);
                                else
                                {
                                    // An ID-only field is passed through RuntimeUpdateForReport so
                                    // that CreateRuntimeFieldCSV writes it the same way as a real
                                    // one. DataIsValid is then cleared so it shows as unavailable.
                                    var EmptyField = new RuntimeDataField();
                                    EmptyField.ID = RuntimeID;

                                    var objRuntimeDataManager = new RuntimeDataManager();
                                    EmptyField = objRuntimeDataManager.RuntimeUpdateForReport(EmptyField);

                                    EmptyField.DataIsValid = false;
                                    CreateRuntimeFieldCSV(EmptyField, strBuilder);
                                }
                            }
                        }
                    }

                    if (ExportEOL == true)
                    {
                        if (eolData != null && eolData.DataIsOk)
                        {
                            foreach (string DigitalEOLParameters in eolData.EOLData.Keys)
                            {
                                if (eolData.EOLData[DigitalEOLParameters].IsAvailable)
                                {
                                    foreach (EOLParameter EOLentrie in eolData.EOLData[DigitalEOLParameters].EOLParameters)
                                    {
                                        string NameBaseEOLElement = ExcelExportHelpers.CreateEOLElementBasicName(EOLentrie.Name);

                                        if (EOLentrie.ParameterIsOK)
                                        {
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Min", EOLentrie.Min));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Max", EOLentrie.Max));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Default", EOLentrie.Default));
                                            strBuilder.Append(CreateEOLValueCSV(NameBaseEOLElement + "_Value", EOLentrie.Value));
                                        }
                                        else
                                        {
                                            // Every EOL parameter takes four columns (Min, Max,
                                            // Default, Value), whether it is valid, unavailable or
                                            // missing.
                                            strBuilder.Append(";;;;");
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (EOLParameter EOLentrie in eolData.EOLData[DigitalEOLParameters].EOLParameters)
                                    {
                                        strBuilder.Append(";;;;");
                                    }
                                }

                            }
                        }
                        else
                        {
                            // When no usable EOL data exists, the definition is used only to count
                            // parameters, so the same number of four-column blanks is written as
                            // for a unit with data.
                            var objEOLManager = new EOLManager();
                            var eolData1 = objEOLManager.GetEOLDefiniton(ProjectTyp.DIWA_5);

                            foreach (string DigitalEOLParameters in eolData1.EOLData.Keys)
                            {
                                foreach (EOLParameter EOLentrie in eolData1.EOLData[DigitalEOLParameters].EOLParameters)
                                {
                                    strBuilder.Append(";;;;");
                                }
                            }
                        }
                    }

                    if (ExportDataSet == true)
                    {
                        var objVDDFileManager = new VDDFileManager();
                        var objVDDFile = objVDDFileManager.GetVDDData(objDIWAReportData.Software, false);

                        var _IntelHex = "";
                        string HexFileWay = "";

                        //Suche im Datensatz, neuer hex-Pfad
                        if (objDataSetKWP.IntelHex == string.Empty)
                        {
                            HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgDataDataSet, DataSetVersion + ".hex");

                            //Kein Datensatz auf dem Board und im Uploadordner nicht gefunden dann versuche ihn im Programmverzeichnis zu finden
                            if (!File.Exists(HexFileWay))
                            {
                                HexFileWay = Path.Combine(FileNameMapping.Instance.PathProgFilesDataSet, DataSetVersion + ".hex");
                            }

                            if (File.Exists(HexFileWay))
                            {
                                _IntelHex = GetIntelHexCode(HexFileWay);
                            }
                            else
                            {
                                _IntelHex = "";
                            }

                        }

                        // Every entry of CSVdatasetMerkerArray yields exactly one column. If no
                        // VDD variable is found or no hex content is available, that column is
                        // left empty.
                        for (int dsCounter = 0; dsCounter < CSVdatasetMerkerArray.Length; dsCounter++)
                        {
                            if (objVDDFile.VDDDataList != null && objVDDFile.VDDDataList.Count > 0)
                            {
                                var VDDFileData = objVDDFile.VDDDataList.Find(x => x.VariableName == CSVdatasetMerkerArray[dsCounter]);
                                //neuer hex-Pfad
                                if (VDDFileData != null && objDataSetKWP.IntelHex != string.Empty)
                                {
                                    var ECUdata = ECUData.GetValues(VDDFileData.VariableStartAdr, 0x405E00, VDDFileData.ArraySize, VDDFileData.VariablenTyp, objDataSetKWP.IntelHex);
                                    var dsValue = ECUdata.DataString;
                                    strBuilder.Append(";" + dsValue);
                                }
                                else if (objDataSetKWP.IntelHex == string.Empty && _IntelHex != string.Empty && VDDFileData != null)//alter hex-Pfad
                                {
                                    var ECUdata = ECUData.GetValues(VDDFileData.VariableStartAdr, 0x405E00, VDDFileData.ArraySize, VDDFileData.VariablenTyp, _IntelHex);
                                    var dsValue = ECUdata.DataString;
                                    strBuilder.Append(";" + dsValue);
                                }
                                else strBuilder.Append(";");

                            }
                            else strBuilder.Append(";");
                        }
                    }

                    // iID advances whenever a row was built, even if the column check later drops
                    // it. Following rows therefore keep distinct, but possibly non-consecutive,
                    // numbers.
                    iID++;
                }



                // The row is accepted only when its field count equals ZeilenLaenge. Each field
                // after the first is written with a leading ";", so n fields split into n parts. A
                // row with a missing or extra column is dropped silently, so every empty branch
                // below must write exactly as many ";" as its filled branch writes fields.
                string strOut = strBuilder.ToString().Trim();
                int CheckAnzahlSpalten = strOut.Split(';').Length;

                //Prüfung, ob Anzahl der geschriebenen Spalten gleich der gegebenen ist, sonst keine
                if (CheckAnzahlSpalten == ZeilenLaenge)
                {
                    if (UploadError == false)
                    {
                        // Trim removes only leading and trailing whitespace. Inner blank cells
                        // such as "; ;" keep their separators.
                        objStreamWrite.WriteLine(strBuilder.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The caller continues with the next unit, and this unit
                // is missing from the file.
                objLogger.Log(ex);
                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.Source);
            }
        }

        #endregion Method
    }
    #endregion Class Upload
}
