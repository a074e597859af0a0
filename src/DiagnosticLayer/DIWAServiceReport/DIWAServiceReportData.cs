/*
 * Gathers everything one diagnostic service report shows for a single unit into one mutable
 * object: source-file and unit identity strings, a display color, a project type, a timestamp, and
 * one sub-object per report section (key data, runtime data, classification, event memory,
 * selector configuration, GPS, adaption data and service data). The constructor creates a fresh
 * instance for every section and sets most identity strings to Constants.strNotAvailable, so a new
 * report can be read before anything is loaded. Callers then fill in or replace the sections
 * through the properties. The getters return references, so a change made through a getter lands
 * in this report. Eight Boolean flags and four state values are plain storage that other code sets
 * and reads.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ServiceData;
using System.Drawing;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Derives from ECUField, but unlike the section classes in this namespace its constructor
    /// never assigns DataIsValid, so the report as a whole keeps whatever value the base class
    /// starts with.
    /// </summary>
    public class DIWAServiceReportData : ECUField
    {
        
#region private
        /// <summary>
        /// The three file-name fields are independent: setting FullFilenameECUFile does not derive
        /// or update FilenameECUFile or PathECUFile, so a caller loading a file sets all three to
        /// keep them consistent.
        /// </summary>
        private String strFilenameECUFile ;
        private String strFullFilenameECUFile ;
        private String strPathECUFile ;

        /// <summary>
        /// The constructor never assigns User, Version, Software or Dataset, so they stay null
        /// until set, unlike the identity strings that start as Constants.strNotAvailable; code
        /// that formats them has to handle null.
        /// </summary>
        private String strUser;
        private String strVersion;
        private String strSoftware;
        private String strDataset;
        private String strWorkname;
        private String strSerialNumber;
        private String strDisplayname;
        private Color objecuColor;
        private ProjectTyp objProjektTyp;
        /// <summary>
        /// Set to DateTime.Now in the constructor, so it holds the local time the report object was
        /// created, not the time any data was read, unless a caller overwrites it.
        /// </summary>
        private DateTime objDateTime;

        /// <summary>
        /// Each section object is created in the constructor, so these are never null unless a
        /// caller assigns null through a setter.
        /// </summary>
        private DIWAServiceReportKeyData objServiceKeyData;
        private DIWAServiceReportRuntimeData objServiceRuntimeData;
        private DIWAServiceReportClassification objServiceClassification;
        private DIWAServiceReportEventMem objServiceReportEventMem;
        private DIWAServiceReportSPConfiguration objServiceReportSPConfiguration;
        private DIWAServiceReportGPS objServiceReportGPS;
        private DIWAServiceReportAdaptionData objAdaptionData;
        private ServiceData.ServiceData objServiceData;

        /// <summary>
        /// Per-section state values, all NotAvailable at construction; nothing in this class
        /// changes them or ties them to the contents of the section objects.
        /// </summary>
        private DIWAServiceReportDataState eventMemState;
        private DIWAServiceReportDataState adaptionState;
        private DIWAServiceReportDataState specificState;
        private DIWAServiceReportDataState vehicleState;

        /// <summary>
        /// Untyped slot for the data the report was built from; it starts null, and readers must
        /// cast it to whatever type the producer stored.
        /// </summary>
        private Object objOriginalDataObject;

        /// <summary>
        /// Backing fields for the Security* properties; both the initializers and the constructor
        /// set every flag to false, so each one stays false until a caller sets it.
        /// </summary>
        private Boolean bShowSpecificParametersTable = false;
        private Boolean bShowRuntimeData = false;
        private Boolean bShowServiceData = false;
        private Boolean bShowKeyDataData = false;
        private Boolean bShowAdaptionDataData = false;
        private Boolean bShowAdaptionDataTrafficLights = false;
        private Boolean bShowSpecificParametersTrafficLights = false;
        private Boolean bShowAdaptionFleetAnalysis = false ;
#endregion 
        public DIWAServiceReportData()
        {
            strFilenameECUFile = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strFullFilenameECUFile = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strPathECUFile = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strDisplayname = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strSerialNumber = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            
            objecuColor = System.Drawing.Color.Transparent;
            objProjektTyp = VALLAREX.DiagnosticLayer.Defines.ProjectTyp.NONE;
            objDateTime = DateTime.Now;

            // The work name defaults to the fixed text "Vehicle" rather than the not-available
            // marker used for the other identity strings.
            strWorkname = "Vehicle";
            objServiceKeyData = new DIWAServiceReportKeyData();
            objServiceRuntimeData = new DIWAServiceReportRuntimeData();
            objServiceClassification = new DIWAServiceReportClassification();
            objServiceReportEventMem = new DIWAServiceReportEventMem();
            objServiceReportSPConfiguration = new DIWAServiceReportSPConfiguration();
            objServiceReportGPS = new DIWAServiceReportGPS();
            objAdaptionData = new DIWAServiceReportAdaptionData();
            // Written as ServiceData.ServiceData because the namespace and the type inside it
            // share the name ServiceData.
            objServiceData = new ServiceData.ServiceData();

            eventMemState = DIWAServiceReportDataState.NotAvailable;
            adaptionState = DIWAServiceReportDataState.NotAvailable;
            specificState = DIWAServiceReportDataState.NotAvailable;
            vehicleState = DIWAServiceReportDataState.NotAvailable;

            bShowSpecificParametersTable = false;
            bShowRuntimeData = false;
            bShowServiceData = false;
            bShowKeyDataData = false;
            bShowAdaptionDataData = false;
            bShowAdaptionDataTrafficLights = false;
            bShowSpecificParametersTrafficLights = false;
            bShowAdaptionFleetAnalysis = false;

            objOriginalDataObject = null;
        }

        /// <summary>
        /// Plain get/set over the flags; no property here checks or combines them, so any rule
        /// about which flags may be on together lives with the callers.
        /// </summary>
        public Boolean SecurityShowAdaptionFleetAnalysis
        {
            get { return bShowAdaptionFleetAnalysis; }
            set { bShowAdaptionFleetAnalysis = value; }

        }

        public Boolean SecurityShowSpecificParametersTrafficLights
        {
            get { return bShowSpecificParametersTrafficLights; }
            set { bShowSpecificParametersTrafficLights = value; }

        }

        public Boolean SecurityShowAdaptionDataTrafficLights
        {
            get { return bShowAdaptionDataTrafficLights; }
            set { bShowAdaptionDataTrafficLights = value; }

        }

        public Boolean SecurityShowAdaptionDataData
        {
            get { return bShowAdaptionDataData; }
            set { bShowAdaptionDataData = value; }

        }

        public Boolean SecurityShowKeyDataData
        {
            get { return bShowKeyDataData; }
            set { bShowKeyDataData = value; }

        }

        public Boolean SecurityShowServiceData
        {
            get { return bShowServiceData; }
            set { bShowServiceData = value; }

        }

        public Boolean SecurityShowRuntimeData
        {
            get { return bShowRuntimeData; }
            set { bShowRuntimeData = value; }

        }



        public Boolean SecurityShowSpecificParametersTable
        {
            get { return bShowSpecificParametersTable; }
            set { bShowSpecificParametersTable = value; }

        }



        /// <summary>
        /// Section setters swap the whole reference without copying, so two reports given the same
        /// section object share it, and a change made through one shows in the other.
        /// </summary>
        public ServiceData.ServiceData ServiceData
        {
            get { return objServiceData; }
            set { objServiceData = value; }
        }

        public Object OriginalDataObject 
        {
            get { return objOriginalDataObject; }
            set { objOriginalDataObject = value; }
        }

        /// <summary>
        /// EventMemState is stored apart from ServiceReportEventMem.DataIsValid; setting one leaves
        /// the other unchanged.
        /// </summary>
        public DIWAServiceReportDataState EventMemState
        {
            get { return eventMemState; }
            set { eventMemState = value;}
        }

        public DIWAServiceReportDataState AdaptionState
        {
            get { return adaptionState; }
            set { adaptionState = value;}
        }

        public DIWAServiceReportDataState SpecificState
        {
            get { return specificState; }
            set { specificState = value; }
        }

        public DIWAServiceReportDataState VehicleState
        {
            get { return vehicleState; }
            set { vehicleState = value; }
        }

        public DIWAServiceReportGPS ServiceReportGPS
        {
            get { return objServiceReportGPS; }
            set { objServiceReportGPS = value; }
        }


        public DIWAServiceReportSPConfiguration ServiceReportSPConfiguration
        {
            get { return objServiceReportSPConfiguration; }
            set { objServiceReportSPConfiguration = value; }
        }

        public DIWAServiceReportEventMem ServiceReportEventMem
        {
            get { return objServiceReportEventMem; }
            set { objServiceReportEventMem = value; }
        }

        public DIWAServiceReportClassification ServiceClassification
        {
            get { return objServiceClassification; }
            set { objServiceClassification = value; }
        }

        public DIWAServiceReportRuntimeData ServiceRuntimeData
        {
            get { return objServiceRuntimeData; }
            set { objServiceRuntimeData = value; }
        }

        public DIWAServiceReportKeyData ServiceReportKeyData
        {
            get { return objServiceKeyData; }
            set { objServiceKeyData = value; }
        }

        public DIWAServiceReportAdaptionData AdaptionData
        {
            get { return objAdaptionData; }
            set { objAdaptionData = value; }
        }

        public String Workname
        {
            get { return strWorkname; }
            set { strWorkname = value; }
        }

        public String Displayname
        {
            get { return strDisplayname; }
            set { strDisplayname = value; }
        }

        public String SerialNumber
        {
            get { return strSerialNumber; }
            set { strSerialNumber = value; }
        }

        public Color ecuColor
        {
            get { return objecuColor; }
            set { objecuColor = value; }
        }
        public String User
        {
            get { return strUser; }
            set { strUser = value;}
        }

        public String Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }

        public String Software
        {
            get { return strSoftware; }
            set { strSoftware = value; }
        }

        public String Dataset
        {
            get { return strDataset; }
            set { strDataset = value; }
        }

        public String FilenameECUFile
        {
            get { return strFilenameECUFile; }
            set { strFilenameECUFile = value; }
        }

        public String FullFilenameECUFile
        {
            get { return strFullFilenameECUFile; }
            set { strFullFilenameECUFile = value; }
        }

        public String PathECUFile
        {
            get { return strPathECUFile; }
            set { strPathECUFile = value; }
        }

        public ProjectTyp ProjektTyp
        {
            get { return objProjektTyp; }
            set { objProjektTyp = value; }
        }

        /// <summary>
        /// Returns the stored timestamp from construction or from the last assignment; reading it
        /// does not refresh it.
        /// </summary>
        public DateTime DateTime
        {
            get { return objDateTime; }
            set { objDateTime = value; }
        }
    }
}
