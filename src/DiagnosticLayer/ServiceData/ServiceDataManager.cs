/*
 * Holds one editable set of vehicle, engine, transmission, customer, service and hybrid fields as
 * ServiceDataItem objects. It fills them from ECU upload data or an Intel HEX file and turns them
 * back into a marker-delimited byte stream for the FRAM service area or a saved ECU file. Every
 * item's PropertyChanged runs the write-readiness check, the per-group saved-flag cascade and the
 * lookup-filter cascade. Partial sets are kept as XML templates in five subfolders and reread
 * after each save. Producing write data needs an upload that supplied the FRAM start and length.
 * Saving to disk needs SetECUFile to have recorded the file and the upload and ECU indices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Windows;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Defines;


using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary>
    /// Implements INotifyPropertyChanged for its own properties. The items raise their own events,
    /// which the constructor routes to objServiceItem_PropertyChanged. One instance holds the
    /// current field set, the loaded templates, the FRAM location of the last upload and the ECU
    /// file position used by SaveECUFile. These pieces of state are changed together by the import
    /// and load methods below, so a change to one method should keep the others consistent.
    /// </summary>
    public class ServiceDataManager : INotifyPropertyChanged
    {
        #region Variablen

        #region private
        // Datenquellen
        private ServiceDataSourcesManager objSourcesManager = null;
        /// <summary>
        /// Lookup dictionaries and version strings obtained once in the constructor. It stays null
        /// if the constructor's try block fails before or during GetSources, and the DataSource
        /// assignments at the end of the constructor are then skipped.
        /// </summary>
        private ServiceDataSources objExternalSources = null;

        // Templates
        private string strPathServiceTemplates = String.Empty;

        /// <summary>
        /// Each template kind is held twice: a list of keys in the order Directory.GetFiles
        /// returned the files, and a dictionary from the same key to the deserialized container.
        /// The key is the file name without folder and extension, so Customers\North.ctx becomes
        /// North. The matching Read...Templates method replaces both as a pair.
        /// </summary>
        private List<String> objCustomersList = null;
        private Dictionary<String, ServiceCustomerContainer> objCustomerTemplates = null;
        private List<String> objVehiclesList = null;
        private Dictionary<String, ServiceVehicleContainer> objVehicleTemplates = null;
        private List<String> objEnginesList = null;
        private Dictionary<String, ServiceEngineContainer> objEngineTemplates = null;
        private List<String> objTransmissionsList = null;
        private Dictionary<String, ServiceTransmissionContainer> objTransmissionTemplates = null;
        /// <summary>
        /// Full service templates combine all five containers. When they are read, their VIN and
        /// transmission serial number are blanked, the same as in the single vehicle and
        /// transmission templates.
        /// </summary>
        private List<String> objFullTemplateList = null;
        private Dictionary<String, ServiceFullTemplateContainer> objFullTemplates = null;


        #endregion private

        // Daten
        private ServiceDataItem objFahrzeugHersteller = null;
        /// <summary>
        /// One ServiceDataItem per service field. The constructor creates each once and subscribes
        /// it to objServiceItem_PropertyChanged. The public properties can swap in another
        /// instance, but this class does not subscribe a swapped-in object, so edits inside it
        /// would not run the write, saved and dependency checks.
        /// </summary>
        private ServiceDataItem objFahrzeugTyp = null;
        private ServiceDataItem objFahrzeugBauart = null;
        private ServiceDataItem objFahrzeugVIN = null;
        private ServiceDataItem objFahrzeugBusNumber = null;
        private ServiceDataItem objFahrzeugInbetriebnamedatum = null;
        /// <summary>
        /// Exposed through the property FahrzeugLeergewicht and notified under that name, not under
        /// the name of this field.
        /// </summary>
        private ServiceDataItem objFahrzeugGewicht = null;
        private ServiceDataItem objFahrzeugMaximalgeschwindigkeit = null;
        private ServiceDataItem objFahrzeugEinsatz = null;
        private ServiceDataItem objFahrzeugReifenTyp = null;
        private ServiceDataItem objFahrzeugAchsuebersetzung = null;
        private ServiceDataItem objMotorHersteller = null;
        private ServiceDataItem objMotorTyp = null;
        private ServiceDataItem objMotorMaxDrehmoment = null;
        private ServiceDataItem objMotorLeistung = null;
        private ServiceDataItem objMotorNenndrehzahl = null;
        private ServiceDataItem objMotorHubraum = null;
        private ServiceDataItem objMotorAbgasnorm = null;
        private ServiceDataItem objMotorAnzahlZylinder = null;
        private ServiceDataItem objGetriebeSeriennummer = null;
        private ServiceDataItem objGetriebeTyp = null;
        private ServiceDataItem objGetriebeBauart = null;
        private ServiceDataItem objGetriebeBaumuster = null;
        private ServiceDataItem objGetriebeBauvariante = null;
        private ServiceDataItem objGetriebeOelTyp = null;
        private ServiceDataItem objGetriebeOelHersteller = null;
        private ServiceDataItem objGetriebeWinkelTriebSeriennummer = null;
        private ServiceDataItem objKunde = null;
        private ServiceDataItem objKundeLand = null;
        private ServiceDataItem objKundeStadt = null;
        private ServiceDataItem objKundeAnsprechpartner = null;
        private ServiceDataItem objKundeTelefon = null;
        private ServiceDataItem objKundeEMail = null;
        private ServiceDataItem objKundeBusnummer = null;
        private ServiceDataItem objKundeDepot = null;
        private ServiceDataItem objKundeKennzeichen = null;
        /// <summary>
        /// Exposed as KundeGewaerleistungscode. It is declared with the customer items, but vehicle
        /// templates store it as VehicleCode and CheckValuesForSaved puts it in the vehicle
        /// saved-flag group.
        /// </summary>
        private ServiceDataItem objKundeGewaehrleistungscode = null;
        private ServiceDataItem objServiceGesellschaft = null;
        private ServiceDataItem objServiceBearbeiter = null;
        private ServiceDataItem objServiceTelefon = null;
        private ServiceDataItem objServiceEMail = null;
        private ServiceDataItem objServiceEinbauortSteuerung = null;
        private ServiceDataItem objServiceDiagnosebuchse = null;
        private ServiceDataItem objServiceGPRSTelNummer = null;
        /// <summary>
        /// The last-user and fingerprint items are not stored in or loaded from any template. Only
        /// SetServiceDataViaUpload(List) fills them, and CreateIntelHexContent writes them back
        /// out.
        /// </summary>
        private ServiceDataItem objServiceLastUser = null;
        private ServiceDataItem objServiceKommentar = null;
        private ServiceDataItem objServiceFingerprint = null;
        /// <summary>
        /// The nine hybrid serial items are stored only in full templates, in a
        /// ServiceHybridContainer. They belong to no saved-flag group and to none of the mandatory
        /// checks in CheckValuesForWrite.
        /// </summary>
        private ServiceDataItem objHybridUmrichterSeriennummer = null;
        private ServiceDataItem objHybridEMotorSeriennummer = null;
        private ServiceDataItem objHybridRackSeriennummer = null;
        private ServiceDataItem objHybridEBOXSeriennummer = null;
        private ServiceDataItem objHybridSupcap1Seriennummer = null;
        private ServiceDataItem objHybridSupcap2Seriennummer = null;
        private ServiceDataItem objHybridSupcap3Seriennummer = null;
        private ServiceDataItem objHybridSupcap4Seriennummer = null;
        private ServiceDataItem objHybridSupcap5Seriennummer = null;

        #region Quellen
        /// <summary>
        /// Version texts of the external lookup sources, passed straight through from
        /// objExternalSources.
        /// </summary>
        public String VersInfoCountries { get { return objExternalSources.VersInfoCountries; } }
        public String VersInfoLubricants { get { return objExternalSources.VersInfoLubricants; } }
        public String VersInfoTyres { get { return objExternalSources.VersInfoTyres; } }
        public String VersInfoApplications { get { return objExternalSources.VersInfoApplications; } }
        public String VersInfoModels { get { return objExternalSources.VersInfoModels; } }
        public String VersInfoVehicleOverview { get { return objExternalSources.VersInfoVehicleOverview; } }
        #endregion Quellen

        #region Templates
        /// <summary>
        /// Search patterns that the Read...Templates methods give to Directory.GetFiles. Each
        /// template kind has its own extension, so the five folders never compete for the same
        /// files.
        /// </summary>
        private String strExtCustomerTemplates = "*.ctx";
        public String ExtCustomerTemplates { get { return strExtCustomerTemplates; } }
        private String strExtEngineTemplates = "*.etx";
        public String ExtEngineTemplates { get { return strExtEngineTemplates; } }
        private String strExtTransmissionTemplates = "*.ttx";
        public String ExtTransmissionTemplates { get { return strExtTransmissionTemplates; } }
        private String strExtVehicleTemplates = "*.vtx";
        public String ExtVehicleTemplates { get { return strExtVehicleTemplates; } }
        private String strExtFullTemplate = "*.stx";
        public String ExtFullTemplates { get { return strExtFullTemplate; } }

        /// <summary>
        /// Bare extensions that the Get...TemplateDefaultFilename methods append to a suggested
        /// name, so North plus .ctx gives North.ctx.
        /// </summary>
        private String strExtShortCustomerTemplates = ".ctx";
        private String strExtShortEngineTemplates = ".etx";
        private String strExtShortTransmissionTemplates = ".ttx";
        private String strExtShortVehicleTemplates = ".vtx";
        private String strExtShortFullTemplate = ".stx";

        /// <summary>
        /// File dialog filters in the usual label|pattern form, handed to callers through the
        /// Filter...Templates properties.
        /// </summary>
        private String strFilterCustomerTemplates = "Customer template|*.ctx";
        public String FilterCustomerTemplates { get { return strFilterCustomerTemplates; } }
        private String strFilterEngineTemplates = "Engine template|*.etx";
        public String FilterEngineTemplates { get { return strFilterEngineTemplates; } }
        private String strFilterTransmissionTemplates = "Transmission template|*.ttx";
        public String FilterTransmissionTemplates { get { return strFilterTransmissionTemplates; } }
        private String strFilterVehicleTemplates = "Vehicle template|*.vtx";
        public String FilterVehicleTemplates { get { return strFilterVehicleTemplates; } }
        private String strFilterFullTemplate = "Service template|*.stx";
        public String FilterFullTemplates { get { return strFilterFullTemplate; } }

        /// <summary>
        /// Starts as a bare folder name. The constructor prefixes it with the configured
        /// service-template root, so after construction it is a full path. The setter notifies only
        /// on a real change. A new path is first searched at the next ReadCustomerTemplates call,
        /// which happens only after a customer template is saved.
        /// </summary>
        private String strPathCustomerTemplates = "Customers";
        public String PathCustomerTemplates
        {
            get { return strPathCustomerTemplates; }
            set
            {
                if (strPathCustomerTemplates != value)
                {
                    strPathCustomerTemplates = value;
                    SendPropertyChanged("PathCustomerTemplates");
                }
            }
        }
        /// <summary>
        /// Vehicle template folder. The property and its notification are both spelled
        /// PathVehcileTemplates, and a binding to it must use that spelling.
        /// </summary>
        private String strPathVehcileTemplates = "Vehicle";
        public String PathVehcileTemplates
        {
            get { return strPathVehcileTemplates; }
            set
            {
                if (strPathVehcileTemplates != value)
                {
                    strPathVehcileTemplates = value;
                    SendPropertyChanged("PathVehcileTemplates");
                }
            }
        }
        private String strPathEngineTemplates = "Engine";
        public String PathEngineTemplates
        {
            get { return strPathEngineTemplates; }
            set
            {
                if (strPathEngineTemplates != value)
                {
                    strPathEngineTemplates = value;
                    SendPropertyChanged("PathEngineTemplates");
                }
            }
        }
        private String strPathTransmissionTemplates = "Transmission";
        public String PathTransmissionTemplates
        {
            get { return strPathTransmissionTemplates; }
            set
            {
                if (strPathTransmissionTemplates != value)
                {
                    strPathTransmissionTemplates = value;
                    SendPropertyChanged("PathTransmissionTemplates");
                }
            }
        }
        private String strPathFullTemplates = "ServiceTemplate";
        public String PathFullTemplates
        {
            get { return strPathFullTemplates; }
            set
            {
                if (strPathFullTemplates != value)
                {
                    strPathFullTemplates = value;
                    SendPropertyChanged("PathFullTemplates");
                }
            }
        }

        /// <summary>
        /// These return the live collections, not copies. Each Read...Templates call replaces them
        /// with new objects and then raises PropertyChanged for both names, so a holder of an old
        /// reference keeps the old set until it reads the property again.
        /// </summary>
        public List<String> CustomersList { get { return objCustomersList; } }
        public Dictionary<String, ServiceCustomerContainer> CustomerTemplates { get { return objCustomerTemplates; } }

        public List<String> VehiclesList { get { return objVehiclesList; } }
        public Dictionary<String, ServiceVehicleContainer> VehicleTemplates { get { return objVehicleTemplates; } }

        public List<String> EnginesList { get { return objEnginesList; } }
        public Dictionary<String, ServiceEngineContainer> EngineTemplates { get { return objEngineTemplates; } }

        public List<String> TransmissionsList { get { return objTransmissionsList; } }
        public Dictionary<String, ServiceTransmissionContainer> TransmissionTemplates { get { return objTransmissionTemplates; } }


        public List<String> FullTemplateList { get { return objFullTemplateList; } }
        public Dictionary<String, ServiceFullTemplateContainer> FullTemplates { get { return objFullTemplates; } }
        #endregion Templates

        #region Datenbasis
        /// <summary>
        /// Computed by CheckValuesForWrite. It is true only when the FRAM offset and length are
        /// known, every mandatory item has a value and the VIN passes its 17-character check.
        /// </summary>
        private Boolean bDataready2Write = false;
        public Boolean DataReady2Write
        {
            get { return bDataready2Write; }
            set
            {
                if (bDataready2Write != value)
                {
                    bDataready2Write = value;
                    SendPropertyChanged("DataReady2Write");
                }
            }
        }

        /// <summary>
        /// Startadresse der ServiceDaten im FRAM
        /// </summary>
        private int iServiceDataFRAMStartAdr = Constants.i32NotAvailable;
        /// <summary>
        /// Stays i32NotAvailable until SetServiceDataViaUpload(ECU) gets an ECU whose service data
        /// reports a FRAM length. The list-based import and a null ECU set it back to
        /// i32NotAvailable.
        /// </summary>
        public int ServiceDataFRAMStartAdr { get { return iServiceDataFRAMStartAdr; } }

        /// <summary>
        /// True while the offset and length of the FRAM service area are known. CheckValuesForWrite
        /// sets it in both of its branches on every item event, so a value assigned by another
        /// method lasts only until the next check.
        /// </summary>
        private Boolean bUploadIsValid = false;
        public Boolean UploadIsValid
        {
            get { return bUploadIsValid; }
            set
            {
                if (bUploadIsValid != value)
                {
                    bUploadIsValid = value;
                    SendPropertyChanged("UploadIsValid");
                }
            }
        }

        /// <summary>
        /// Its value carries no meaning. CheckValuesForWrite inverts it on each run, so the setter
        /// always sees a different value and always raises PropertyChanged. Observers can treat it
        /// as a pulse meaning that some item changed.
        /// </summary>
        private Boolean bValueChanged = false;
        public Boolean ValueChanged
        {
            get { return bValueChanged; }
            set
            {
                if (bValueChanged != value)
                {
                    bValueChanged = value;
                    SendPropertyChanged("ValueChanged");
                }
            }
        }

        /// <summary>
        /// Mirrors whether strECUFilename is non-empty, that is, whether SetECUFile succeeded and
        /// SaveECUFile has a target. Only CheckValuesForWrite refreshes it. The constructor writes
        /// the backing field directly, so no event is raised for it there.
        /// </summary>
        private Boolean bECUFileIsSet = false;
        public Boolean ECUFileIsSet
        {
            get { return bECUFileIsSet; }
            set
            {
                if (bECUFileIsSet != value)
                {
                    bECUFileIsSet = value;
                    SendPropertyChanged("ECUFileIsSet");
                }
            }
        }
        #endregion Datenbasis

        #region Datenfelder

        /// <summary>
        /// Assigning replaces the whole item object. The reference comparison makes assigning the
        /// same instance a no-op. A different instance raises PropertyChanged and reruns
        /// CheckValuesForWrite, which reads flags of every item.
        /// </summary>
        public ServiceDataItem FahrzeugHersteller
        {
            get
            {
                return objFahrzeugHersteller;
            }
            set
            {
                if (objFahrzeugHersteller != value)
                {
                    objFahrzeugHersteller = value;
                    SendPropertyChanged("FahrzeugHersteller");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugTyp
        {
            get
            {
                return objFahrzeugTyp;
            }
            set
            {
                if (objFahrzeugTyp != value)
                {
                    objFahrzeugTyp = value;
                    SendPropertyChanged("FahrzeugTyp");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugBauart
        {
            get
            {
                return objFahrzeugBauart;
            }
            set
            {
                if (objFahrzeugBauart != value)
                {
                    objFahrzeugBauart = value;
                    SendPropertyChanged("FahrzeugBauart");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugVIN
        {
            get
            {
                return objFahrzeugVIN;
            }
            set
            {
                if (objFahrzeugVIN != value)
                {
                    objFahrzeugVIN = value;
                    SendPropertyChanged("FahrzeugVIN");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugBusNumber
        {
            get
            {
                return objFahrzeugBusNumber;
            }
            set
            {
                if (objFahrzeugBusNumber != value)
                {
                    objFahrzeugBusNumber = value;
                    SendPropertyChanged("FahrzeugBusNumber");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugInbetriebnamedatum
        {
            get
            {
                return objFahrzeugInbetriebnamedatum;
            }
            set
            {
                if (objFahrzeugInbetriebnamedatum != value)
                {
                    objFahrzeugInbetriebnamedatum = value;
                    SendPropertyChanged("FahrzeugInbetriebnamedatum");
                    CheckValuesForWrite();
                }
            }
        }
        /// <summary>
        /// Backed by objFahrzeugGewicht. Templates, notifications and CheckValuesForSaved all use
        /// this property name.
        /// </summary>
        public ServiceDataItem FahrzeugLeergewicht
        {
            get
            {
                return objFahrzeugGewicht;
            }
            set
            {
                if (objFahrzeugGewicht != value)
                {
                    objFahrzeugGewicht = value;
                    SendPropertyChanged("FahrzeugLeergewicht");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugMaximalgeschwindigkeit
        {
            get
            {
                return objFahrzeugMaximalgeschwindigkeit;
            }
            set
            {
                if (objFahrzeugMaximalgeschwindigkeit != value)
                {
                    objFahrzeugMaximalgeschwindigkeit = value;
                    SendPropertyChanged("FahrzeugMaximalgeschwindigkeit");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugEinsatz
        {
            get
            {
                return objFahrzeugEinsatz;
            }
            set
            {
                if (objFahrzeugEinsatz != value)
                {
                    objFahrzeugEinsatz = value;
                    SendPropertyChanged("FahrzeugEinsatz");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugReifenTyp
        {
            get
            {
                return objFahrzeugReifenTyp;
            }
            set
            {
                if (objFahrzeugReifenTyp != value)
                {
                    objFahrzeugReifenTyp = value;
                    SendPropertyChanged("FahrzeugReifenTyp");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem FahrzeugAchsuebersetzung
        {
            get
            {
                return objFahrzeugAchsuebersetzung;
            }
            set
            {
                if (objFahrzeugAchsuebersetzung != value)
                {
                    objFahrzeugAchsuebersetzung = value;
                    SendPropertyChanged("FahrzeugAchsuebersetzung");
                    CheckValuesForWrite();
                }
            }
        }
        /// <summary>
        /// Engine items follow the same pattern. CheckDataDependencies filters MotorHersteller by
        /// the vehicle manufacturer, and the value of MotorHersteller in turn filters MotorTyp.
        /// </summary>
        public ServiceDataItem MotorHersteller
        {
            get
            {
                return objMotorHersteller;
            }
            set
            {
                if (objMotorHersteller != value)
                {
                    objMotorHersteller = value;
                    SendPropertyChanged("MotorHersteller");
                    CheckValuesForWrite();
                }
            }
        }


        public ServiceDataItem MotorMaxDrehmoment
        {
            get
            {
                return objMotorMaxDrehmoment;
            }
            set
            {
                if (objMotorMaxDrehmoment != value)
                {
                    objMotorMaxDrehmoment = value;
                    SendPropertyChanged("MotorMaxDrehmoment");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorLeistung
        {
            get
            {
                return objMotorLeistung;
            }
            set
            {
                if (objMotorLeistung != value)
                {
                    objMotorLeistung = value;
                    SendPropertyChanged("MotorLeistung");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorNenndrehzahl
        {
            get
            {
                return objMotorNenndrehzahl;
            }
            set
            {
                if (objMotorNenndrehzahl != value)
                {
                    objMotorNenndrehzahl = value;
                    SendPropertyChanged("MotorNenndrehzahl");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorHubraum
        {
            get
            {
                return objMotorHubraum;
            }
            set
            {
                if (objMotorHubraum != value)
                {
                    objMotorHubraum = value;
                    SendPropertyChanged("MotorHubraum");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorAbgasnorm
        {
            get
            {
                return objMotorAbgasnorm;
            }
            set
            {
                if (objMotorAbgasnorm != value)
                {
                    objMotorAbgasnorm = value;
                    SendPropertyChanged("MotorAbgasnorm");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorAnzahlZylinder
        {
            get
            {
                return objMotorAnzahlZylinder;
            }
            set
            {
                if (objMotorAnzahlZylinder != value)
                {
                    objMotorAnzahlZylinder = value;
                    SendPropertyChanged("MotorAnzahlZylinder");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem MotorTyp
        {
            get
            {
                return objMotorTyp;
            }
            set
            {
                if (objMotorTyp != value)
                {
                    objMotorTyp = value;
                    SendPropertyChanged("MotorTyp");
                    CheckValuesForWrite();
                }
            }
        }

        /// <summary>
        /// Output-angle serial number. CreateIntelHexContent writes it and full templates store it,
        /// but it is in no transmission saved-flag group and in no mandatory check.
        /// </summary>
        public ServiceDataItem GetriebeWinkelTriebSeriennummer
        {
            get
            {
                return objGetriebeWinkelTriebSeriennummer;
            }
            set
            {
                if (objGetriebeWinkelTriebSeriennummer != value)
                {
                    objGetriebeWinkelTriebSeriennummer = value;
                    SendPropertyChanged("GetriebeWinkelTriebSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeSeriennummer
        {
            get
            {
                return objGetriebeSeriennummer;
            }
            set
            {
                if (objGetriebeSeriennummer != value)
                {
                    objGetriebeSeriennummer = value;
                    SendPropertyChanged("GetriebeSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeTyp
        {
            get
            {
                return objGetriebeTyp;
            }
            set
            {
                if (objGetriebeTyp != value)
                {
                    objGetriebeTyp = value;
                    SendPropertyChanged("GetriebeTyp");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeBauart
        {
            get
            {
                return objGetriebeBauart;
            }
            set
            {
                if (objGetriebeBauart != value)
                {
                    objGetriebeBauart = value;
                    SendPropertyChanged("GetriebeBauart");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeBaumuster
        {
            get
            {
                return objGetriebeBaumuster;
            }
            set
            {
                if (objGetriebeBaumuster != value)
                {
                    objGetriebeBaumuster = value;
                    SendPropertyChanged("GetriebeBaumuster");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeBauvariante
        {
            get
            {
                return objGetriebeBauvariante;
            }
            set
            {
                if (objGetriebeBauvariante != value)
                {
                    objGetriebeBauvariante = value;
                    SendPropertyChanged("GetriebeBauvariante");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeOelTyp
        {
            get
            {
                return objGetriebeOelTyp;
            }
            set
            {
                if (objGetriebeOelTyp != value)
                {
                    objGetriebeOelTyp = value;
                    SendPropertyChanged("GetriebeOelTyp");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem GetriebeOelHersteller
        {
            get
            {
                return objGetriebeOelHersteller;
            }
            set
            {
                if (objGetriebeOelHersteller != value)
                {
                    objGetriebeOelHersteller = value;
                    SendPropertyChanged("GetriebeOelHersteller");
                    CheckValuesForWrite();
                }
            }
        }
        /// <summary>
        /// Kunde is the only customer item the constructor marks mandatory. Its value is also the
        /// base of the suggested customer and full template file names.
        /// </summary>
        public ServiceDataItem Kunde
        {
            get
            {
                return objKunde;
            }
            set
            {
                if (objKunde != value)
                {
                    objKunde = value;
                    SendPropertyChanged("Kunde");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeLand
        {
            get
            {
                return objKundeLand;
            }
            set
            {
                if (objKundeLand != value)
                {
                    objKundeLand = value;
                    SendPropertyChanged("KundeLand");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeStadt
        {
            get
            {
                return objKundeStadt;
            }
            set
            {
                if (objKundeStadt != value)
                {
                    objKundeStadt = value;
                    SendPropertyChanged("KundeStadt");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeAnsprechpartner
        {
            get
            {
                return objKundeAnsprechpartner;
            }
            set
            {
                if (objKundeAnsprechpartner != value)
                {
                    objKundeAnsprechpartner = value;
                    SendPropertyChanged("KundeAnsprechpartner");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeTelefon
        {
            get
            {
                return objKundeTelefon;
            }
            set
            {
                if (objKundeTelefon != value)
                {
                    objKundeTelefon = value;
                    SendPropertyChanged("KundeTelefon");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeEMail
        {
            get
            {
                return objKundeEMail;
            }
            set
            {
                if (objKundeEMail != value)
                {
                    objKundeEMail = value;
                    SendPropertyChanged("KundeEMail");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeBusnummer
        {
            get
            {
                return objKundeBusnummer;
            }
            set
            {
                if (objKundeBusnummer != value)
                {
                    objKundeBusnummer = value;
                    SendPropertyChanged("KundeBusnummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeDepot
        {
            get
            {
                return objKundeDepot;
            }
            set
            {
                if (objKundeDepot != value)
                {
                    objKundeDepot = value;
                    SendPropertyChanged("KundeDepot");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem KundeKennzeichen
        {
            get
            {
                return objKundeKennzeichen;
            }
            set
            {
                if (objKundeKennzeichen != value)
                {
                    objKundeKennzeichen = value;
                    SendPropertyChanged("KundeKennzeichen");
                    CheckValuesForWrite();
                }
            }
        }
        /// <summary>
        /// The property and its notification use the spelling KundeGewaerleistungscode, while the
        /// backing field is objKundeGewaehrleistungscode.
        /// </summary>
        public ServiceDataItem KundeGewaerleistungscode
        {
            get
            {
                return objKundeGewaehrleistungscode;
            }
            set
            {
                if (objKundeGewaehrleistungscode != value)
                {
                    objKundeGewaehrleistungscode = value;
                    SendPropertyChanged("KundeGewaerleistungscode");
                    CheckValuesForWrite();
                }
            }

        }

        /// <summary>
        /// Belongs to group ServiceComment together with the fingerprint. Line breaks in the
        /// comment survive the byte stream only as the text |CRLF|; see
        /// ServiceDataItemToIntelHexContent.
        /// </summary>
        public ServiceDataItem ServiceKommentar
        {
            get
            {
                return objServiceKommentar;
            }
            set
            {
                if (objServiceKommentar != value)
                {
                    objServiceKommentar = value;
                    SendPropertyChanged("ServiceKommentar");
                    CheckValuesForWrite();
                }
            }
        }
        /// <summary>
        /// Filled from upload lists through the ServiceFingerprint field and written out by
        /// CreateIntelHexContent. No template or editing method in this class sets it.
        /// </summary>
        public ServiceDataItem ServiceFingerprint
        {
            get
            {
                return objServiceFingerprint;
            }
            set
            {
                if (objServiceFingerprint != value)
                {
                    objServiceFingerprint = value;
                    SendPropertyChanged("ServiceFingerprint");
                    CheckValuesForWrite();
                }
            }
        }

        public ServiceDataItem ServiceGesellschaft
        {
            get
            {
                return objServiceGesellschaft;
            }
            set
            {
                if (objServiceGesellschaft != value)
                {
                    objServiceGesellschaft = value;
                    SendPropertyChanged("ServiceGesellschaft");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceBearbeiter
        {
            get
            {
                return objServiceBearbeiter;
            }
            set
            {
                if (objServiceBearbeiter != value)
                {
                    objServiceBearbeiter = value;
                    SendPropertyChanged("ServiceBearbeiter");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceTelefon
        {
            get
            {
                return objServiceTelefon;
            }
            set
            {
                if (objServiceTelefon != value)
                {
                    objServiceTelefon = value;
                    SendPropertyChanged("ServiceTelefon");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceEMail
        {
            get
            {
                return objServiceEMail;
            }
            set
            {
                if (objServiceEMail != value)
                {
                    objServiceEMail = value;
                    SendPropertyChanged("ServiceEMail");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceEinbauortSteuerung
        {
            get
            {
                return objServiceEinbauortSteuerung;
            }
            set
            {
                if (objServiceEinbauortSteuerung != value)
                {
                    objServiceEinbauortSteuerung = value;
                    SendPropertyChanged("ServiceEinbauortSteuerung");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceDiagnosebuchse
        {
            get
            {
                return objServiceDiagnosebuchse;
            }
            set
            {
                if (objServiceDiagnosebuchse != value)
                {
                    objServiceDiagnosebuchse = value;
                    SendPropertyChanged("ServiceDiagnosebuchse");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceGPRSTelNummer
        {
            get
            {
                return objServiceGPRSTelNummer;
            }
            set
            {
                if (objServiceGPRSTelNummer != value)
                {
                    objServiceGPRSTelNummer = value;
                    SendPropertyChanged("ServiceGPRSTelNummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem ServiceLastUser
        {
            get
            {
                return objServiceLastUser;
            }
            set
            {
                if (objServiceLastUser != value)
                {
                    objServiceLastUser = value;
                    SendPropertyChanged("ServiceLastUser");
                    CheckValuesForWrite();
                }
            }
        }

        /// <summary>
        /// Hybrid serial properties. Like all item properties they only swap the item object,
        /// followed by the usual notification and write check.
        /// </summary>
        public ServiceDataItem HybridUmrichterSeriennummer
        {
            get
            {
                return objHybridUmrichterSeriennummer;
            }
            set
            {
                if (objHybridUmrichterSeriennummer != value)
                {
                    objHybridUmrichterSeriennummer = value;
                    SendPropertyChanged("HybridUmrichterSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridEMotorSeriennummer
        {
            get
            {
                return objHybridEMotorSeriennummer;
            }
            set
            {
                if (objHybridEMotorSeriennummer != value)
                {
                    objHybridEMotorSeriennummer = value;
                    SendPropertyChanged("HybridEMotorSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridRackSeriennummer
        {
            get
            {
                return objHybridRackSeriennummer;
            }
            set
            {
                if (objHybridRackSeriennummer != value)
                {
                    objHybridRackSeriennummer = value;
                    SendPropertyChanged("HybridRackSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridEBOXSeriennummer
        {
            get
            {
                return objHybridEBOXSeriennummer;
            }
            set
            {
                if (objHybridEBOXSeriennummer != value)
                {
                    objHybridEBOXSeriennummer = value;
                    SendPropertyChanged("HybridEBOXSeriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridSupcap1Seriennummer
        {
            get
            {
                return objHybridSupcap1Seriennummer;
            }
            set
            {
                if (objHybridSupcap1Seriennummer != value)
                {
                    objHybridSupcap1Seriennummer = value;
                    SendPropertyChanged("HybridSupcap1Seriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridSupcap2Seriennummer
        {
            get
            {
                return objHybridSupcap2Seriennummer;
            }
            set
            {
                if (objHybridSupcap2Seriennummer != value)
                {
                    objHybridSupcap2Seriennummer = value;
                    SendPropertyChanged("HybridSupcap2Seriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridSupcap3Seriennummer
        {
            get
            {
                return objHybridSupcap3Seriennummer;
            }
            set
            {
                if (objHybridSupcap3Seriennummer != value)
                {
                    objHybridSupcap3Seriennummer = value;
                    SendPropertyChanged("HybridSupcap3Seriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridSupcap4Seriennummer
        {
            get
            {
                return objHybridSupcap4Seriennummer;
            }
            set
            {
                if (objHybridSupcap4Seriennummer != value)
                {
                    objHybridSupcap4Seriennummer = value;
                    SendPropertyChanged("HybridSupcap4Seriennummer");
                    CheckValuesForWrite();
                }
            }
        }
        public ServiceDataItem HybridSupcap5Seriennummer
        {
            get
            {
                return objHybridSupcap5Seriennummer;
            }
            set
            {
                if (objHybridSupcap5Seriennummer != value)
                {
                    objHybridSupcap5Seriennummer = value;
                    SendPropertyChanged("HybridSupcap5Seriennummer");
                    CheckValuesForWrite();
                }
            }
        }

        #endregion Datenfelder
        /// <summary>
        /// Offset of the service area inside the whole FRAM image, computed as the start address
        /// minus StartAdrFRAMComplete. While it holds the sentinel i32NotAvailable,
        /// CheckValuesForWrite, GetDownloadIntelHEXContent and GetHexContent all refuse to produce
        /// write data.
        /// </summary>
        private int OffsetServiceData = Constants.i32NotAvailable;
        /// <summary>
        /// Largest byte count the service area takes. GetHexContent returns an empty list when the
        /// encoded stream has more bytes than this. For example, a limit of 512 and a 530-byte
        /// stream give an empty list, not a shortened one.
        /// </summary>
        private int MaxLengthServiceData = Constants.i32NotAvailable;

        /// <summary>
        /// Base that reported FRAM start addresses are measured from. A reported start of 0x400200
        /// gives an offset of 0x200.
        /// </summary>
        private const int StartAdrFRAMComplete = 0x400000;

        /// <summary>
        /// Path of the ECU file chosen by SetECUFile. Empty means there is no target: ECUFileIsSet
        /// is false and SaveECUFile returns false without touching any file.
        /// </summary>
        private String strECUFilename = String.Empty;

        /// <summary>
        /// Zero-based index of the selected upload inside that ECU file, or -1 when none is
        /// selected. SaveECUFile compares it with its running upload counter.
        /// </summary>
        private int iUploadNR = -1;

        /// <summary>
        /// Zero-based index of the ECU inside the selected upload, or -1 when none. Together with
        /// iUploadNR it picks the one ECU whose content SaveECUFile replaces.
        /// </summary>
        private int iECUNR = -1;

        /// <summary>
        /// File format reported by the ECU that SetECUFile chose.
        /// </summary>
        private ECUfileFormat ecuFileFormat = ECUfileFormat.FormatTypStandard;
        #endregion Variablen

        /// <summary>
        /// Order matters here. Paths are made absolute and folders created before the template
        /// readers run. Every item is created and subscribed before ResetDataFields touches any
        /// value. Lookup lists are attached last. A failure in the try block is only logged and
        /// construction goes on, so the readers may then search the unprefixed relative folder
        /// names.
        /// </summary>
        public ServiceDataManager()
        {
            // The setter raises a notification here, though no subscriber can exist yet. The file
            // name and the file flag are reset directly.
            UploadIsValid = false;
            strECUFilename = String.Empty;
            bECUFileIsSet = false;
            try
            {
                // GetSources supplies the lookup dictionaries and version strings. If it throws,
                // objExternalSources stays null.
                objSourcesManager = new ServiceDataSourcesManager();
                objExternalSources = objSourcesManager.GetSources();

                // Root folder from the application settings. Each template kind gets its own
                // subfolder below it, for example root\Customers.
                strPathServiceTemplates = BasicApplicationLayer.Settings.Settings.Instance.AllSettings.PathsAndFilesSets.PathServiceTemplates;
                // The initial values are bare folder names, so Path.Combine turns each into the
                // root followed by that folder.
                strPathCustomerTemplates = Path.Combine(strPathServiceTemplates, strPathCustomerTemplates);
                strPathVehcileTemplates = Path.Combine(strPathServiceTemplates, strPathVehcileTemplates);
                strPathEngineTemplates = Path.Combine(strPathServiceTemplates, strPathEngineTemplates);
                strPathTransmissionTemplates = Path.Combine(strPathServiceTemplates, strPathTransmissionTemplates);
                strPathFullTemplates = Path.Combine(strPathServiceTemplates, strPathFullTemplates);

                // Missing folders are created so that Directory.GetFiles in the readers finds an
                // existing folder on a fresh setup. Existing folders and their files are left as
                // they are.
                if (!Directory.Exists(strPathCustomerTemplates))
                {
                    Directory.CreateDirectory(strPathCustomerTemplates);
                }
                if (!Directory.Exists(strPathVehcileTemplates))
                {
                    Directory.CreateDirectory(strPathVehcileTemplates);
                }
                if (!Directory.Exists(strPathEngineTemplates))
                {
                    Directory.CreateDirectory(strPathEngineTemplates);
                }
                if (!Directory.Exists(strPathTransmissionTemplates))
                {
                    Directory.CreateDirectory(strPathTransmissionTemplates);
                }
                if (!Directory.Exists(strPathFullTemplates))
                {
                    Directory.CreateDirectory(strPathFullTemplates);
                }
            }
            catch (Exception Ex)
            {
                // A failure in source loading, path setup or folder creation is logged to the log
                // and to the debug output, and the constructor carries on.
                Logger lLog = new Logger();
                lLog.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception in ServiceDataManager: " + Ex.Message + " " + Ex.StackTrace);
            }
            // Each reader catches its own errors and falls back to empty collections. A bad folder
            // or file therefore leaves an empty template list rather than aborting construction.
            ReadEngineTemplates();
            ReadCustomerTemplates();
            ReadVehicleTemplates();
            ReadTransmissionTemplates();
            ReadFullTemplates();

            // Each item gets a field ID and a group. Eighteen items are explicitly set to
            // ValueIsMandatory = true: vehicle manufacturer, type, model, VIN and tyre type;
            // engine manufacturer, type, torque, power and nominal speed; transmission serial,
            // type and model; customer; and service provider, editor, phone and mail.
            // CheckValuesForWrite blocks writing only on mandatory items and the VIN format.
            objFahrzeugHersteller = new ServiceDataItem() { Field = ServiceFields.VehicleManufacturer, Group = ServiceGroups.Vehicle, ValueIsMandatory = true };
            objFahrzeugHersteller.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
            // The nested braces below are plain statement blocks with no conditions, so every item
            // is created and subscribed in sequence.
            objFahrzeugTyp = new ServiceDataItem();
            {
                objFahrzeugTyp.Field = ServiceFields.VehicleTypeDesignation;
                objFahrzeugTyp.Group = ServiceGroups.Vehicle;
                objFahrzeugTyp.ValueIsMandatory = true;
                objFahrzeugTyp.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                objFahrzeugBauart = new ServiceDataItem();
                {
                    objFahrzeugBauart.Field = ServiceFields.VehicleModel;
                    objFahrzeugBauart.Group = ServiceGroups.Vehicle;
                    objFahrzeugBauart.ValueIsMandatory = true;
                    objFahrzeugBauart.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                    objFahrzeugVIN = new ServiceDataItem();
                    {
                        objFahrzeugVIN.Field = ServiceFields.VehicleVIN;
                        objFahrzeugVIN.Group = ServiceGroups.Vehicle;
                        objFahrzeugVIN.ValueIsMandatory = true;
                        objFahrzeugVIN.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                        objFahrzeugBusNumber = new ServiceDataItem();
                        {
                            objFahrzeugBusNumber.Field = ServiceFields.VehicleBusNr;
                            objFahrzeugBusNumber.Group = ServiceGroups.Vehicle;
                            // Bus numbers are set explicitly optional. Items with no
                            // ValueIsMandatory assignment keep the ServiceDataItem default.
                            objFahrzeugBusNumber.ValueIsMandatory = false;
                            objFahrzeugBusNumber.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                            objFahrzeugInbetriebnamedatum = new ServiceDataItem();
                            {
                                objFahrzeugInbetriebnamedatum.Field = ServiceFields.VehicleCommissioningDate;
                                objFahrzeugInbetriebnamedatum.Group = ServiceGroups.Vehicle;
                                objFahrzeugInbetriebnamedatum.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                objFahrzeugGewicht = new ServiceDataItem();
                                {
                                    objFahrzeugGewicht.Field = ServiceFields.VehicleCurbWeight;
                                    objFahrzeugGewicht.Group = ServiceGroups.Vehicle;
                                    objFahrzeugGewicht.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                    objFahrzeugMaximalgeschwindigkeit = new ServiceDataItem();
                                    {
                                        objFahrzeugMaximalgeschwindigkeit.Field = ServiceFields.VehicleMaximumSpeed;
                                        objFahrzeugMaximalgeschwindigkeit.Group = ServiceGroups.Vehicle;
                                        objFahrzeugMaximalgeschwindigkeit.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                        objFahrzeugEinsatz = new ServiceDataItem();
                                        {
                                            objFahrzeugEinsatz.Field = ServiceFields.VehicleApplication;
                                            objFahrzeugEinsatz.Group = ServiceGroups.Vehicle;
                                            objFahrzeugEinsatz.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                            objFahrzeugReifenTyp = new ServiceDataItem();
                                            {
                                                objFahrzeugReifenTyp.Field = ServiceFields.VehicleTyreType;
                                                objFahrzeugReifenTyp.Group = ServiceGroups.Vehicle;
                                                objFahrzeugReifenTyp.ValueIsMandatory = true;
                                                objFahrzeugReifenTyp.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                objFahrzeugAchsuebersetzung = new ServiceDataItem();
                                                {
                                                    objFahrzeugAchsuebersetzung.Field = ServiceFields.VehicleAxleRatio;
                                                    objFahrzeugAchsuebersetzung.Group = ServiceGroups.Vehicle;
                                                    objFahrzeugAchsuebersetzung.ValueIsMandatory = false;
                                                    objFahrzeugAchsuebersetzung.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                    objMotorHersteller = new ServiceDataItem();
                                                    {
                                                        objMotorHersteller.Field = ServiceFields.EngineManufacturer;
                                                        objMotorHersteller.Group = ServiceGroups.Engine;
                                                        objMotorHersteller.ValueIsMandatory = true;
                                                        objMotorHersteller.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                        objMotorMaxDrehmoment = new ServiceDataItem();
                                                        {
                                                            objMotorMaxDrehmoment.Field = ServiceFields.EngineMaxTorque;
                                                            objMotorMaxDrehmoment.Group = ServiceGroups.Engine;
                                                            objMotorMaxDrehmoment.ValueIsMandatory = true;
                                                            objMotorMaxDrehmoment.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                            objMotorLeistung = new ServiceDataItem();
                                                            {
                                                                objMotorLeistung.Field = ServiceFields.EnginePower;
                                                                objMotorLeistung.Group = ServiceGroups.Engine;
                                                                objMotorLeistung.ValueIsMandatory = true;
                                                                objMotorLeistung.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                objMotorNenndrehzahl = new ServiceDataItem();
                                                                {
                                                                    objMotorNenndrehzahl.Field = ServiceFields.EngineNominalSpeed;
                                                                    objMotorNenndrehzahl.Group = ServiceGroups.Engine;
                                                                    objMotorNenndrehzahl.ValueIsMandatory = true;
                                                                    objMotorNenndrehzahl.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                    objMotorHubraum = new ServiceDataItem();
                                                                    {
                                                                        objMotorHubraum.Field = ServiceFields.EngineCubicCapacity;
                                                                        objMotorHubraum.Group = ServiceGroups.Engine;
                                                                        objMotorHubraum.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                        objMotorAbgasnorm = new ServiceDataItem();
                                                                        {
                                                                            objMotorAbgasnorm.Field = ServiceFields.EngineExhaustEmissionStandard;
                                                                            objMotorAbgasnorm.Group = ServiceGroups.Engine;
                                                                            objMotorAbgasnorm.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                            objMotorAnzahlZylinder = new ServiceDataItem();
                                                                            {
                                                                                objMotorAnzahlZylinder.Field = ServiceFields.EngineNrOfCylinders;
                                                                                objMotorAnzahlZylinder.Group = ServiceGroups.Engine;
                                                                                objMotorAnzahlZylinder.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                objMotorTyp = new ServiceDataItem();
                                                                                {
                                                                                    objMotorTyp.Field = ServiceFields.EngineTypeDesignation;
                                                                                    objMotorTyp.Group = ServiceGroups.Engine;
                                                                                    objMotorTyp.ValueIsMandatory = true;
                                                                                    objMotorTyp.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                    objGetriebeSeriennummer = new ServiceDataItem();
                                                                                    {
                                                                                        objGetriebeSeriennummer.Field = ServiceFields.TransmissionSerialNr;
                                                                                        objGetriebeSeriennummer.Group = ServiceGroups.Transmission;
                                                                                        objGetriebeSeriennummer.ValueIsMandatory = true;
                                                                                        objGetriebeSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                        objGetriebeTyp = new ServiceDataItem();
                                                                                        {
                                                                                            objGetriebeTyp.Field = ServiceFields.TransmissionType;
                                                                                            objGetriebeTyp.Group = ServiceGroups.Transmission;
                                                                                            objGetriebeTyp.ValueIsMandatory = true;
                                                                                            objGetriebeTyp.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                            objGetriebeBauart = new ServiceDataItem();
                                                                                            {
                                                                                                objGetriebeBauart.Field = ServiceFields.TransmissionModel;
                                                                                                objGetriebeBauart.Group = ServiceGroups.Transmission;
                                                                                                objGetriebeBauart.ValueIsMandatory = true;
                                                                                                objGetriebeBauart.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                objGetriebeBaumuster = new ServiceDataItem();
                                                                                                {
                                                                                                    objGetriebeBaumuster.Field = ServiceFields.TransmissionTypeText;
                                                                                                    objGetriebeBaumuster.Group = ServiceGroups.Transmission;
                                                                                                    objGetriebeBaumuster.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                    objGetriebeBauvariante = new ServiceDataItem();
                                                                                                    {
                                                                                                        objGetriebeBauvariante.Field = ServiceFields.TransmissionVersion;
                                                                                                        objGetriebeBauvariante.Group = ServiceGroups.Transmission;
                                                                                                        objGetriebeBauvariante.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                        objGetriebeOelTyp = new ServiceDataItem();
                                                                                                        {
                                                                                                            objGetriebeOelTyp.Field = ServiceFields.TransmissionOilTypeLong;
                                                                                                            objGetriebeOelTyp.Group = ServiceGroups.Transmission;
                                                                                                            objGetriebeOelTyp.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                            objGetriebeOelHersteller = new ServiceDataItem();
                                                                                                            {
                                                                                                                objGetriebeOelHersteller.Field = ServiceFields.TransmissionOilManufacturerLong;
                                                                                                                objGetriebeOelHersteller.Group = ServiceGroups.Transmission;
                                                                                                                objGetriebeOelHersteller.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                objGetriebeWinkelTriebSeriennummer = new ServiceDataItem();
                                                                                                                {
                                                                                                                    objGetriebeWinkelTriebSeriennummer.Field = ServiceFields.TransmissionOutputAngelSerialNr;
                                                                                                                    objGetriebeWinkelTriebSeriennummer.Group = ServiceGroups.Transmission;
                                                                                                                    objGetriebeWinkelTriebSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                    objKunde = new ServiceDataItem();
                                                                                                                    {
                                                                                                                        objKunde.Field = ServiceFields.Customer;
                                                                                                                        objKunde.Group = ServiceGroups.Customer;
                                                                                                                        objKunde.ValueIsMandatory = true;
                                                                                                                        objKunde.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                        objKundeLand = new ServiceDataItem();
                                                                                                                        {
                                                                                                                            objKundeLand.Field = ServiceFields.CustomerCountry;
                                                                                                                            objKundeLand.Group = ServiceGroups.Customer;
                                                                                                                            objKundeLand.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                            objKundeStadt = new ServiceDataItem();
                                                                                                                            {
                                                                                                                                objKundeStadt.Field = ServiceFields.CustomerTown;
                                                                                                                                objKundeStadt.Group = ServiceGroups.Customer;
                                                                                                                                objKundeStadt.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                objKundeAnsprechpartner = new ServiceDataItem();
                                                                                                                                {
                                                                                                                                    objKundeAnsprechpartner.Field = ServiceFields.CustomerContact;
                                                                                                                                    objKundeAnsprechpartner.Group = ServiceGroups.Customer;
                                                                                                                                    objKundeAnsprechpartner.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                    objKundeTelefon = new ServiceDataItem();
                                                                                                                                    {
                                                                                                                                        objKundeTelefon.Field = ServiceFields.CustomerPhone;
                                                                                                                                        objKundeTelefon.Group = ServiceGroups.Customer;
                                                                                                                                        objKundeTelefon.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                        objKundeEMail = new ServiceDataItem();
                                                                                                                                        {
                                                                                                                                            objKundeEMail.Field = ServiceFields.CustomerMail;
                                                                                                                                            objKundeEMail.Group = ServiceGroups.Customer;
                                                                                                                                            objKundeEMail.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                            objKundeBusnummer = new ServiceDataItem();
                                                                                                                                            {
                                                                                                                                                objKundeBusnummer.Field = ServiceFields.CustomerBusNr;
                                                                                                                                                objKundeBusnummer.Group = ServiceGroups.Customer;
                                                                                                                                                objKundeBusnummer.ValueIsMandatory = false;
                                                                                                                                                objKundeBusnummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                objKundeDepot = new ServiceDataItem();
                                                                                                                                                {
                                                                                                                                                    objKundeDepot.Field = ServiceFields.CustomerDepot;
                                                                                                                                                    objKundeDepot.Group = ServiceGroups.Customer;
                                                                                                                                                    objKundeDepot.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                    objKundeKennzeichen = new ServiceDataItem();
                                                                                                                                                    {
                                                                                                                                                        objKundeKennzeichen.Field = ServiceFields.CustomerRegistrationNr;
                                                                                                                                                        objKundeKennzeichen.Group = ServiceGroups.Customer;
                                                                                                                                                        objKundeKennzeichen.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                        objKundeGewaehrleistungscode = new ServiceDataItem();
                                                                                                                                                        {
                                                                                                                                                            objKundeGewaehrleistungscode.Field = ServiceFields.CustomerWarrantyCode;
                                                                                                                                                            objKundeGewaehrleistungscode.Group = ServiceGroups.Customer;
                                                                                                                                                            objKundeGewaehrleistungscode.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                            objServiceGesellschaft = new ServiceDataItem();
                                                                                                                                                            {
                                                                                                                                                                objServiceGesellschaft.Field = ServiceFields.ServiceProvider;
                                                                                                                                                                objServiceGesellschaft.Group = ServiceGroups.Service;
                                                                                                                                                                objServiceGesellschaft.ValueIsMandatory = true;
                                                                                                                                                                objServiceGesellschaft.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                objServiceBearbeiter = new ServiceDataItem();
                                                                                                                                                                {
                                                                                                                                                                    objServiceBearbeiter.Field = ServiceFields.ServiceEditor;
                                                                                                                                                                    objServiceBearbeiter.Group = ServiceGroups.Service;
                                                                                                                                                                    objServiceBearbeiter.ValueIsMandatory = true;
                                                                                                                                                                    objServiceBearbeiter.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                    objServiceTelefon = new ServiceDataItem();
                                                                                                                                                                    {
                                                                                                                                                                        objServiceTelefon.Field = ServiceFields.ServicePhone;
                                                                                                                                                                        objServiceTelefon.Group = ServiceGroups.Service;
                                                                                                                                                                        objServiceTelefon.ValueIsMandatory = true;
                                                                                                                                                                        objServiceTelefon.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                        objServiceEMail = new ServiceDataItem();
                                                                                                                                                                        {
                                                                                                                                                                            objServiceEMail.Field = ServiceFields.ServiceMail;
                                                                                                                                                                            objServiceEMail.Group = ServiceGroups.Service;
                                                                                                                                                                            objServiceEMail.ValueIsMandatory = true;
                                                                                                                                                                            objServiceEMail.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                            objServiceEinbauortSteuerung = new ServiceDataItem();
                                                                                                                                                                            {
                                                                                                                                                                                objServiceEinbauortSteuerung.Field = ServiceFields.ServiceLocationOfControlUnit;
                                                                                                                                                                                objServiceEinbauortSteuerung.Group = ServiceGroups.Service;
                                                                                                                                                                                objServiceEinbauortSteuerung.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                objServiceDiagnosebuchse = new ServiceDataItem();
                                                                                                                                                                                {
                                                                                                                                                                                    objServiceDiagnosebuchse.Field = ServiceFields.ServiceLocationOfDiagnosticTermir;
                                                                                                                                                                                    objServiceDiagnosebuchse.Group = ServiceGroups.Service;
                                                                                                                                                                                    objServiceDiagnosebuchse.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                    objServiceGPRSTelNummer = new ServiceDataItem();
                                                                                                                                                                                    {
                                                                                                                                                                                        objServiceGPRSTelNummer.Field = ServiceFields.ServiceGPRSModem;
                                                                                                                                                                                        objServiceGPRSTelNummer.Group = ServiceGroups.Service;
                                                                                                                                                                                        objServiceGPRSTelNummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                        objServiceKommentar = new ServiceDataItem();
                                                                                                                                                                                        {
                                                                                                                                                                                            objServiceKommentar.Field = ServiceFields.ServiceComment;
                                                                                                                                                                                            // The comment and the fingerprint use group
                                                                                                                                                                                            // ServiceComment. The last-user item stays in group
                                                                                                                                                                                            // Service.
                                                                                                                                                                                            objServiceKommentar.Group = ServiceGroups.ServiceComment;
                                                                                                                                                                                            objServiceKommentar.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                            objServiceFingerprint = new ServiceDataItem();
                                                                                                                                                                                            {
                                                                                                                                                                                                objServiceFingerprint.Field = ServiceFields.ServiceFingerprint;
                                                                                                                                                                                                objServiceFingerprint.Group = ServiceGroups.ServiceComment;
                                                                                                                                                                                                objServiceFingerprint.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                objServiceLastUser = new ServiceDataItem();
                                                                                                                                                                                                {
                                                                                                                                                                                                    objServiceLastUser.Field = ServiceFields.ServiceLastUser;
                                                                                                                                                                                                    objServiceLastUser.Group = ServiceGroups.Service;
                                                                                                                                                                                                    objServiceLastUser.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                    objHybridUmrichterSeriennummer = new ServiceDataItem();
                                                                                                                                                                                                    {
                                                                                                                                                                                                        objHybridUmrichterSeriennummer.Field = ServiceFields.InverterSerial;
                                                                                                                                                                                                        objHybridUmrichterSeriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                        objHybridUmrichterSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                        objHybridEMotorSeriennummer = new ServiceDataItem();
                                                                                                                                                                                                        {
                                                                                                                                                                                                            objHybridEMotorSeriennummer.Field = ServiceFields.InverterEngineSerial;
                                                                                                                                                                                                            objHybridEMotorSeriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                            objHybridEMotorSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                            objHybridRackSeriennummer = new ServiceDataItem();
                                                                                                                                                                                                            {
                                                                                                                                                                                                                objHybridRackSeriennummer.Field = ServiceFields.InverterRackSerial;
                                                                                                                                                                                                                objHybridRackSeriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                objHybridRackSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                objHybridEBOXSeriennummer = new ServiceDataItem();
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    objHybridEBOXSeriennummer.Field = ServiceFields.InverterEBoxSerial;
                                                                                                                                                                                                                    objHybridEBOXSeriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                    objHybridEBOXSeriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                    objHybridSupcap1Seriennummer = new ServiceDataItem();
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        objHybridSupcap1Seriennummer.Field = ServiceFields.InverterSuperCap1Serial;
                                                                                                                                                                                                                        objHybridSupcap1Seriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                        objHybridSupcap1Seriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                        objHybridSupcap2Seriennummer = new ServiceDataItem();
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            objHybridSupcap2Seriennummer.Field = ServiceFields.InverterSuperCap2Serial;
                                                                                                                                                                                                                            objHybridSupcap2Seriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                            objHybridSupcap2Seriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                            objHybridSupcap3Seriennummer = new ServiceDataItem();
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                objHybridSupcap3Seriennummer.Field = ServiceFields.InverterSuperCap3Serial;
                                                                                                                                                                                                                                objHybridSupcap3Seriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                                objHybridSupcap3Seriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                                objHybridSupcap4Seriennummer = new ServiceDataItem();
                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                    objHybridSupcap4Seriennummer.Field = ServiceFields.InverterSuperCap4Serial;
                                                                                                                                                                                                                                    objHybridSupcap4Seriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                                    objHybridSupcap4Seriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                                    objHybridSupcap5Seriennummer = new ServiceDataItem();
                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                        objHybridSupcap5Seriennummer.Field = ServiceFields.InverterSuperCap5Serial;
                                                                                                                                                                                                                                        objHybridSupcap5Seriennummer.Group = ServiceGroups.Hybrid;
                                                                                                                                                                                                                                        objHybridSupcap5Seriennummer.PropertyChanged += new PropertyChangedEventHandler(objServiceItem_PropertyChanged);
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Gives every item an empty value once all items exist and are subscribed.
            // ValueIsAvailable is not touched.
            ResetDataFields();
            FireAllServiceFieldNotifies();
            // Lookup data is attached only when the sources loaded. Seventeen items receive a
            // DataSource; the remaining items get none from this class. Items with a DataSource
            // are the ones CheckDataDependencies filters and auto-fills.
            if (objExternalSources != null)
            {
                objKundeLand.DataSource = objExternalSources.CountryDict;
                objGetriebeOelHersteller.DataSource = objExternalSources.OilSupplierDict;
                objGetriebeOelTyp.DataSource = objExternalSources.OilSortDict;
                objFahrzeugReifenTyp.DataSource = objExternalSources.TyresDict;
                objFahrzeugEinsatz.DataSource = objExternalSources.VehcileApplicationsDict;
                objFahrzeugHersteller.DataSource = objExternalSources.VehicleManufacturers;
                objFahrzeugTyp.DataSource = objExternalSources.VehicleTyp;
                objFahrzeugBauart.DataSource = objExternalSources.VehicleModel;
                objFahrzeugGewicht.DataSource = objExternalSources.VehicleWeight;
                objFahrzeugMaximalgeschwindigkeit.DataSource = objExternalSources.VehicleMaxSpeed;
                objMotorHersteller.DataSource = objExternalSources.EngineManufacturer;
                objMotorTyp.DataSource = objExternalSources.EngineTyp;
                objMotorMaxDrehmoment.DataSource = objExternalSources.EngineTorque;
                objMotorLeistung.DataSource = objExternalSources.EnginePower;
                objMotorNenndrehzahl.DataSource = objExternalSources.EngineSpeed;
                objMotorHubraum.DataSource = objExternalSources.EngineCubicCapacity;
                objMotorAbgasnorm.DataSource = objExternalSources.EngineExhaustEmission;
            }
        }

        /// <summary>
        /// Shared handler for every subscribed item's event, whatever property changed. First the
        /// write-readiness flags are recomputed. Then a lost saved flag is spread to the item's
        /// template group. Last, dependent lookup filters are updated. An auto-filled value from
        /// that last step comes back through here if the item raises an event for it.
        /// </summary>
        void objServiceItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CheckValuesForWrite();
            CheckValuesForSaved(sender, e);
            CheckDataDependencies(sender, e);
        }

        /// <summary>
        /// Rebuilds both customer collections from scratch. A file that deserializes to null is
        /// skipped. Any exception, including one from a duplicate key or an unreadable folder,
        /// discards everything read so far and leaves both collections empty. PropertyChanged is
        /// raised for both names in every case.
        /// </summary>
        private void ReadCustomerTemplates()
        {
            try
            {
                objCustomersList = new List<string>();
                objCustomerTemplates = new Dictionary<string, ServiceCustomerContainer>();
                // The wildcard pattern returns full paths of the matching files in this folder
                // only, not in its subfolders.
                String[] FileList = Directory.GetFiles(strPathCustomerTemplates, strExtCustomerTemplates);
                if (FileList != null)
                {
                    foreach (String strFilename in FileList)
                    {
                        // Read as UTF-8, the same encoding the Set...Template methods use when
                        // they write templates.
                        Object TempData = XMLSerializer.Deserialize(typeof(ServiceCustomerContainer), strFilename, System.Text.Encoding.UTF8);
                        if(TempData != null)
                        {
                            ServiceCustomerContainer TempContainer = TempData as ServiceCustomerContainer;
                            // The key is the file name without extension, so
                            // ...\Customers\North.ctx gives North. LoadCustomerTemplate expects
                            // exactly this key.
                            String strContainerKey = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                            objCustomerTemplates.Add(strContainerKey, TempContainer);
                            objCustomersList.Add(strContainerKey);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                objCustomersList = new List<string>();
                objCustomerTemplates = new Dictionary<string, ServiceCustomerContainer>();
            }
            // Raised outside the try, so listeners are told even when the read failed and the
            // collections were emptied.
            SendPropertyChanged("CustomersList");
            SendPropertyChanged("CustomerTemplates");
        }

        /// <summary>
        /// Same procedure as ReadCustomerTemplates, for *.vtx files in the vehicle folder.
        /// </summary>
        private void ReadVehicleTemplates()
        {
            try
            {
                objVehiclesList = new List<string>();
                objVehicleTemplates = new Dictionary<string, ServiceVehicleContainer>();
                String[] FileList = Directory.GetFiles(strPathVehcileTemplates, strExtVehicleTemplates);
                if (FileList != null)
                {
                    foreach (String strFilename in FileList)
                    {
                        Object TempData = XMLSerializer.Deserialize(typeof(ServiceVehicleContainer), strFilename, System.Text.Encoding.UTF8);
                        if (TempData != null)
                        {
                            ServiceVehicleContainer TempContainer = TempData as ServiceVehicleContainer;
                            // The VIN is blanked on read, so no vehicle template brings a VIN into
                            // the fields. LoadVehicleTemplate then assigns this empty string to
                            // FahrzeugVIN.
                            TempContainer.VIN = "";
                            String strContainerKey = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                            objVehicleTemplates.Add(strContainerKey, TempContainer);
                            objVehiclesList.Add(strContainerKey);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                objVehiclesList = new List<string>();
                objVehicleTemplates = new Dictionary<string, ServiceVehicleContainer>();
            }
            SendPropertyChanged("VehiclesList");
            SendPropertyChanged("VehicleTemplates");
        }

        /// <summary>
        /// Same procedure for *.etx engine templates. Engine templates keep all their values.
        /// </summary>
        private void ReadEngineTemplates()
        {
            try
            {
                objEnginesList = new List<string>();
                objEngineTemplates = new Dictionary<string, ServiceEngineContainer>();
                String[] FileList = Directory.GetFiles(strPathEngineTemplates, strExtEngineTemplates);
                if (FileList != null)
                {
                    foreach (String strFilename in FileList)
                    {
                        Object TempData = XMLSerializer.Deserialize(typeof(ServiceEngineContainer), strFilename, System.Text.Encoding.UTF8);
                        if (TempData != null)
                        {
                            ServiceEngineContainer TempContainer = TempData as ServiceEngineContainer;
                            String strContainerKey = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                            objEngineTemplates.Add(strContainerKey, TempContainer);
                            objEnginesList.Add(strContainerKey);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                objEnginesList = new List<string>();
                objEngineTemplates = new Dictionary<string, ServiceEngineContainer>();
            }
            SendPropertyChanged("EnginesList");
            SendPropertyChanged("EngineTemplates");
        }

        /// <summary>
        /// Same procedure for *.ttx transmission templates.
        /// </summary>
        private void ReadTransmissionTemplates()
        {
            try
            {
                objTransmissionsList = new List<string>();
                objTransmissionTemplates = new Dictionary<string, ServiceTransmissionContainer>();
                String[] FileList = Directory.GetFiles(strPathTransmissionTemplates, strExtTransmissionTemplates);
                if (FileList != null)
                {
                    foreach (String strFilename in FileList)
                    {
                        Object TempData = XMLSerializer.Deserialize(typeof(ServiceTransmissionContainer), strFilename, System.Text.Encoding.UTF8);
                        if (TempData != null)
                        {
                            ServiceTransmissionContainer TempContainer = TempData as ServiceTransmissionContainer;
                            String strContainerKey = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                            // The serial number is blanked in the same way as the VIN of vehicle
                            // templates. LoadTransmissionTemplate assigns the empty value to
                            // GetriebeSeriennummer.
                            TempContainer.GetriebeSeriennummer = "";
                            objTransmissionTemplates.Add(strContainerKey, TempContainer);
                            objTransmissionsList.Add(strContainerKey);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                objTransmissionsList = new List<string>();
                objTransmissionTemplates = new Dictionary<string, ServiceTransmissionContainer>();
            }
            SendPropertyChanged("TransmissionsList");
            SendPropertyChanged("TransmissionTemplates");
        }

        /// <summary>
        /// Same procedure for *.stx full templates.
        /// </summary>
        private void ReadFullTemplates()
        {
            try
            {
                objFullTemplateList = new List<string>();
                objFullTemplates = new Dictionary<string, ServiceFullTemplateContainer>();
                String[] FileList = Directory.GetFiles(strPathFullTemplates, strExtFullTemplate);
                if (FileList != null)
                {
                    foreach (String strFilename in FileList)
                    {
                        Object TempData = XMLSerializer.Deserialize(typeof(ServiceFullTemplateContainer), strFilename, System.Text.Encoding.UTF8);
                        if (TempData != null)
                        {
                            ServiceFullTemplateContainer TempContainer = TempData as ServiceFullTemplateContainer;
                            // Both per-unit identifiers are cleared on read. If a full template
                            // lacks its vehicle or transmission part, this line throws, and the
                            // catch then empties the whole full-template list.
                            TempContainer.VehicleContainer.VIN = "";
                            TempContainer.TransmissionContainer.GetriebeSeriennummer = "";
                            String strContainerKey = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                            objFullTemplates.Add(strContainerKey, TempContainer);
                            objFullTemplateList.Add(strContainerKey);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                objFullTemplateList = new List<string>();
                objFullTemplates = new Dictionary<string, ServiceFullTemplateContainer>();
            }
            SendPropertyChanged("FullTemplateList");
            SendPropertyChanged("FullTemplates");
        }

        /// <summary>
        /// Blanks the value of every item. The availability, saved and mandatory flags stay as they
        /// were. An item marked available by an earlier import therefore stays available with an
        /// empty value, and CreateIntelHexContent skips it only because the value is blank.
        /// </summary>
        private void ResetDataFields()
        {
            objFahrzeugHersteller.Value = "";
            objFahrzeugTyp.Value = "";
            objFahrzeugBauart.Value = "";
            objFahrzeugVIN.Value = "";
            objFahrzeugBusNumber.Value = "";
            objFahrzeugInbetriebnamedatum.Value = "";
            objFahrzeugGewicht.Value = "";
            objFahrzeugMaximalgeschwindigkeit.Value = "";
            objFahrzeugEinsatz.Value = "";
            objFahrzeugReifenTyp.Value = "";
            objFahrzeugAchsuebersetzung.Value = "";
            objMotorHersteller.Value = "";
            objMotorMaxDrehmoment.Value = "";
            objMotorLeistung.Value = "";
            objMotorNenndrehzahl.Value = "";
            objMotorHubraum.Value = "";
            objMotorAbgasnorm.Value = "";
            objMotorAnzahlZylinder.Value = "";
            objMotorTyp.Value = "";
            objGetriebeSeriennummer.Value = "";
            objGetriebeTyp.Value = "";
            objGetriebeBauart.Value = "";
            objGetriebeBaumuster.Value = "";
            objGetriebeBauvariante.Value = "";
            objGetriebeOelTyp.Value = "";
            objGetriebeOelHersteller.Value = "";
            objGetriebeWinkelTriebSeriennummer.Value = "";
            objKunde.Value = "";
            objKundeLand.Value = "";
            objKundeStadt.Value = "";
            objKundeAnsprechpartner.Value = "";
            objKundeTelefon.Value = "";
            objKundeEMail.Value = "";
            objKundeBusnummer.Value = "";
            objKundeDepot.Value = "";
            objKundeKennzeichen.Value = "";
            objKundeGewaehrleistungscode.Value = "";
            objServiceGesellschaft.Value = "";
            objServiceBearbeiter.Value = "";
            objServiceTelefon.Value = "";
            objServiceEMail.Value = "";
            objServiceEinbauortSteuerung.Value = "";
            objServiceDiagnosebuchse.Value = "";
            objServiceGPRSTelNummer.Value = "";
            objServiceKommentar.Value = "";
            objServiceFingerprint.Value = "";
            objServiceLastUser.Value = "";
            objHybridUmrichterSeriennummer.Value = "";
            objHybridEMotorSeriennummer.Value = "";
            objHybridRackSeriennummer.Value = "";
            objHybridEBOXSeriennummer.Value = "";
            objHybridSupcap1Seriennummer.Value = "";
            objHybridSupcap2Seriennummer.Value = "";
            objHybridSupcap3Seriennummer.Value = "";
            objHybridSupcap4Seriennummer.Value = "";
            objHybridSupcap5Seriennummer.Value = "";
        }

        /// <summary>
        /// Raises PropertyChanged for the item properties by their public names, such as
        /// FahrzeugLeergewicht for objFahrzeugGewicht. Bound views then fetch the items again after
        /// a bulk reset or import.
        /// </summary>
        private void FireAllServiceFieldNotifies()
        {
            SendPropertyChanged("FahrzeugHersteller");
            SendPropertyChanged("FahrzeugTyp");
            SendPropertyChanged("FahrzeugBauart");
            SendPropertyChanged("FahrzeugVIN");
            SendPropertyChanged("FahrzeugBusNumber"); 
            SendPropertyChanged("FahrzeugInbetriebnamedatum");
            SendPropertyChanged("FahrzeugLeergewicht");
            SendPropertyChanged("FahrzeugMaximalgeschwindigkeit");
            SendPropertyChanged("FahrzeugEinsatz");
            SendPropertyChanged("FahrzeugReifenTyp");
            SendPropertyChanged("FahrzeugAchsuebersetzung");
            SendPropertyChanged("MotorHersteller");
            SendPropertyChanged("MotorMaxDrehmoment");
            SendPropertyChanged("MotorLeistung");
            SendPropertyChanged("MotorNenndrehzahl");
            SendPropertyChanged("MotorHubraum");
            SendPropertyChanged("MotorAbgasnorm");
            SendPropertyChanged("GetriebeSeriennummer");
            SendPropertyChanged("GetriebeTyp");
            SendPropertyChanged("GetriebeBauart");
            SendPropertyChanged("GetriebeBaumuster");
            SendPropertyChanged("GetriebeBauvariante");
            SendPropertyChanged("GetriebeOelTyp");
            SendPropertyChanged("GetriebeOelHersteller");
            SendPropertyChanged("GetriebeWinkelTriebSeriennummer");
            SendPropertyChanged("Kunde");
            SendPropertyChanged("KundeLand");
            SendPropertyChanged("KundeStadt");
            SendPropertyChanged("KundeAnsprechpartner");
            SendPropertyChanged("KundeTelefon");
            SendPropertyChanged("KundeEMail");
            SendPropertyChanged("KundeBusnummer");
            SendPropertyChanged("KundeDepot");
            SendPropertyChanged("KundeKennzeichen");
            SendPropertyChanged("KundeGewaerleistungscode");
            SendPropertyChanged("ServiceKommentar");
            SendPropertyChanged("ServiceGesellschaft");
            SendPropertyChanged("ServiceBearbeiter");
            SendPropertyChanged("ServiceTelefon");
            SendPropertyChanged("ServiceEMail");
            SendPropertyChanged("ServiceEinbauortSteuerung");
            SendPropertyChanged("ServiceDiagnosebuchse");
            SendPropertyChanged("ServiceGPRSTelNummer");
            SendPropertyChanged("HybridUmrichterSeriennummer");
            SendPropertyChanged("HybridEMotorSeriennummer");
            SendPropertyChanged("HybridRackSeriennummer");
            SendPropertyChanged("HybridEBOXSeriennummer");
            SendPropertyChanged("HybridSupcap1Seriennummer");
            SendPropertyChanged("HybridSupcap2Seriennummer");
            SendPropertyChanged("HybridSupcap3Seriennummer");
            SendPropertyChanged("HybridSupcap4Seriennummer");
            SendPropertyChanged("HybridSupcap5Seriennummer");
        }

        /// <summary>
        /// Builds the service byte stream as a hex string: a 0C start byte, a 01 version byte, one
        /// record per available non-blank item in the fixed order below, and an FF end byte. With
        /// the single record 0A01104142 the result is 0C010A01104142FF. On an exception
        /// Constants.strError is returned, and callers test for it before use.
        /// </summary>
        private String CreateIntelHexContent()
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                //begin serivce data (0C)
                strBuilder.Append("0C");

                //version of service data (01)
                strBuilder.Append("01");

                //vehicle data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugHersteller));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugTyp));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugBauart));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugVIN));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugInbetriebnamedatum));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugGewicht));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugMaximalgeschwindigkeit));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugEinsatz));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugReifenTyp));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugAchsuebersetzung));
                // The bus number is written last in the vehicle block, after the axle ratio, so
                // the byte order here differs from the order of the field declarations.
                strBuilder.Append(ServiceDataItemToIntelHexContent(objFahrzeugBusNumber));
                //engine data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorHersteller));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorTyp));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorMaxDrehmoment));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorLeistung));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorNenndrehzahl));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorHubraum));
                // The cylinder count is written before the emission standard.
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorAnzahlZylinder));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objMotorAbgasnorm));
                //transmission data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeSeriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeTyp));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeBauart));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeBaumuster));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeBauvariante));
                // The oil manufacturer is written before the oil type.
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeOelHersteller));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeOelTyp));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objGetriebeWinkelTriebSeriennummer));
                //customer data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKunde));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeLand));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeStadt));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeAnsprechpartner));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeTelefon));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeEMail));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeBusnummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeDepot));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeKennzeichen));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objKundeGewaehrleistungscode));
                //service data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceGesellschaft));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceBearbeiter));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceTelefon));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceEMail));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceEinbauortSteuerung));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceDiagnosebuchse));
                // In the service block the comment comes before the GPRS number, the fingerprint
                // and the last user.
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceKommentar));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceGPRSTelNummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceFingerprint));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objServiceLastUser));
                //hybrid data
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridUmrichterSeriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridEMotorSeriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridRackSeriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridEBOXSeriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridSupcap1Seriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridSupcap2Seriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridSupcap3Seriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridSupcap4Seriennummer));
                strBuilder.Append(ServiceDataItemToIntelHexContent(objHybridSupcap5Seriennummer));

                //end data (FF)
                strBuilder.Append("FF");
                return strBuilder.ToString();
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // The error result is an ordinary string, so callers compare with
                // Constants.strError rather than testing for null or empty.
                return Constants.strError;
            }
        }

        /// <summary>
        /// Encodes one item as 0A, then its GroupID and FieldID as two hex digits each, then the
        /// text bytes from Char2Hex. GroupID 1, FieldID 16 and value AB give 0A01104142. An item
        /// that is not available, or whose value is blank after trimming, gives an empty string and
        /// leaves no trace in the stream.
        /// </summary>
        private String ServiceDataItemToIntelHexContent(ServiceDataItem data)
        {
            try
            {
                String strValue = "";
                // Both conditions are needed. A blank value on an available item, as
                // ResetDataFields leaves it, must not produce a record with no data.
                if (data.ValueIsAvailable && data.Value.Trim() != "")
                {
                    // start of line
                    strValue += "0A";
                    // group of item
                    strValue += data.GroupID.ToString("X2");
                    // field of item
                    strValue += data.FieldID.ToString("X2");
                    // Line breaks become the literal text |CRLF| before encoding, because a raw LF
                    // is byte 0A, the record-start marker. Environment.NewLine is replaced first,
                    // then CR LF, a lone CR and a lone LF, so mixed endings all map to one marker.
                    // For example, a, LF, b becomes a|CRLF|b, hex 617C43524C467C62.
                    String strDataValue = data.Value.Replace(Environment.NewLine, "|CRLF|");
                    strDataValue = strDataValue.Replace("\r\n", "|CRLF|");
                    strDataValue = strDataValue.Replace("\r", "|CRLF|");
                    strDataValue = strDataValue.Replace("\n", "|CRLF|");
                    // data
                    strValue += Char2Hex(strDataValue);

                    return strValue;
                }
                return "";
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // A failing item is logged and dropped from the stream instead of aborting the
                // whole build.
                return "";
            }
        }

        /// <summary>
        /// Trims the value, then writes each character's code as one byte (two hex digits). For
        /// example, "Ab" gives 4162, and leading or trailing spaces are lost. Characters beyond one
        /// byte and the stream's marker bytes 0A, 0C and FF are written as '?' (3F), so they can
        /// neither misalign the byte stream nor split an item.
        /// </summary>
        private String Char2Hex(String value)
        {
            value = value.Trim();
            String strNewValue = "";
            int Len = value.Length;
            for (int i = 0; i < Len; i++)
            {
                try
                {
                    char test = value[i];
                    int num = Convert.ToInt32(test);
                    if (num > 0xFF || num == 0x0A || num == 0x0C || num == 0xFF)
                        num = '?';
                    // After the replacement num is at most 0xFF, so X2 always gives exactly two
                    // digits; 9 becomes 09.
                    strNewValue += num.ToString("X2");
                }
                catch (Exception Ex)
                {
                    Logger lLog = new Logger();
                    lLog.Log(Ex);
                }
            }
            return strNewValue;
        }

        /// <summary>
        /// Recomputes ECUFileIsSet, UploadIsValid and DataReady2Write, then pulses ValueChanged. If
        /// the FRAM offset or length is unknown, both write flags are false. Otherwise writing is
        /// allowed unless a mandatory item reports ValueIsMissing or the VIN fails its format rule.
        /// It runs after every item event and at the end of each import.
        /// </summary>
        private void CheckValuesForWrite()
        {
            // The file name alone decides ECUFileIsSet. SetECUFile stores it, and
            // SetServiceDataViaUpload(ECU) and the failure paths clear it.
            if(strECUFilename != String.Empty)
            {
                ECUFileIsSet = true;
            }
            else
            {
                ECUFileIsSet = false;
            }

            // Both values come only from SetServiceDataViaUpload(ECU). Every other import path
            // leaves them at i32NotAvailable, so only that path can enable writing.
            if (OffsetServiceData != Constants.i32NotAvailable && MaxLengthServiceData != Constants.i32NotAvailable)
            {
                // DataReady2Write starts true, and each failed check below can only clear it.
                // Nothing later in this pass sets it back to true.
                UploadIsValid = true;
                DataReady2Write = true;
                //Fahrzeug
                if (objFahrzeugHersteller.ValueIsMandatory && objFahrzeugHersteller.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugTyp.ValueIsMandatory && objFahrzeugTyp.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugBauart.ValueIsMandatory && objFahrzeugBauart.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugVIN.ValueIsMandatory && objFahrzeugVIN.ValueIsMissing)
                    DataReady2Write = false;
                // The VIN is checked regardless of its mandatory flag. It must have exactly 17
                // characters from 0-9, A-Z and a-z. 1234567890ABCDEFG passes; an empty VIN, one
                // with 16 characters, or one containing a hyphen each block writing.
                if (objFahrzeugVIN.Value.Length != 17 || ContainsSpecialSigns(objFahrzeugVIN.Value))
                {
                    DataReady2Write = false;
                }
                if (objFahrzeugBusNumber.ValueIsMandatory && objFahrzeugBusNumber.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugInbetriebnamedatum.ValueIsMandatory && objFahrzeugInbetriebnamedatum.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugGewicht.ValueIsMandatory && objFahrzeugGewicht.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugMaximalgeschwindigkeit.ValueIsMandatory && objFahrzeugMaximalgeschwindigkeit.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugEinsatz.ValueIsMandatory && objFahrzeugEinsatz.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugReifenTyp.ValueIsMandatory && objFahrzeugReifenTyp.ValueIsMissing)
                    DataReady2Write = false;
                if (objFahrzeugAchsuebersetzung.ValueIsMandatory && objFahrzeugAchsuebersetzung.ValueIsMissing)
                    DataReady2Write = false;
                //Motor
                if (objMotorHersteller.ValueIsMandatory && objMotorHersteller.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorTyp.ValueIsMandatory && objMotorTyp.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorMaxDrehmoment.ValueIsMandatory && objMotorMaxDrehmoment.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorLeistung.ValueIsMandatory && objMotorLeistung.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorNenndrehzahl.ValueIsMandatory && objMotorNenndrehzahl.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorHubraum.ValueIsMandatory && objMotorHubraum.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorAbgasnorm.ValueIsMandatory && objMotorAbgasnorm.ValueIsMissing)
                    DataReady2Write = false;
                if (objMotorAnzahlZylinder.ValueIsMandatory && objMotorAnzahlZylinder.ValueIsMissing)
                    DataReady2Write = false;
                //Getriebe
                if (objGetriebeTyp.ValueIsMandatory && objGetriebeTyp.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeSeriennummer.ValueIsMandatory && objGetriebeSeriennummer.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeBauart.ValueIsMandatory && objGetriebeBauart.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeBaumuster.ValueIsMandatory && objGetriebeBaumuster.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeBauvariante.ValueIsMandatory && objGetriebeBauvariante.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeOelTyp.ValueIsMandatory && objGetriebeOelTyp.ValueIsMissing)
                    DataReady2Write = false;
                if (objGetriebeOelHersteller.ValueIsMandatory && objGetriebeOelHersteller.ValueIsMissing)
                    DataReady2Write = false;
                //Kunde
                if (objKunde.ValueIsMandatory && objKunde.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeLand.ValueIsMandatory && objKundeLand.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeStadt.ValueIsMandatory && objKundeStadt.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeAnsprechpartner.ValueIsMandatory && objKundeAnsprechpartner.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeTelefon.ValueIsMandatory && objKundeTelefon.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeEMail.ValueIsMandatory && objKundeEMail.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeBusnummer.ValueIsMandatory && objKundeBusnummer.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeDepot.ValueIsMandatory && objKundeDepot.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeKennzeichen.ValueIsMandatory && objKundeKennzeichen.ValueIsMissing)
                    DataReady2Write = false;
                if (objKundeGewaehrleistungscode.ValueIsMandatory && objKundeGewaehrleistungscode.ValueIsMissing)
                    DataReady2Write = false;
                //Service
                if (objServiceGesellschaft.ValueIsMandatory && objServiceGesellschaft.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceBearbeiter.ValueIsMandatory && objServiceBearbeiter.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceTelefon.ValueIsMandatory && objServiceTelefon.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceEMail.ValueIsMandatory && objServiceEMail.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceEinbauortSteuerung.ValueIsMandatory && objServiceEinbauortSteuerung.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceDiagnosebuchse.ValueIsMandatory && objServiceDiagnosebuchse.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceGPRSTelNummer.ValueIsMandatory && objServiceGPRSTelNummer.ValueIsMissing)
                    DataReady2Write = false;
                if (objServiceKommentar.ValueIsMandatory && objServiceKommentar.ValueIsMissing)
                    DataReady2Write = false;
            }
            else
            {
                DataReady2Write = false;
                UploadIsValid = false;
            }
            // Inverting, rather than assigning true, guarantees a change notification on every
            // call.
            ValueChanged = !ValueChanged;
        }

        /// <summary>
        /// Returns true at the first character outside the 62 ASCII letters and digits, and false
        /// otherwise. An empty string has no characters and gives false, so an empty VIN is caught
        /// by the length test in CheckValuesForWrite, not here. Umlauts, spaces and punctuation all
        /// count as special signs.
        /// </summary>
        private Boolean ContainsSpecialSigns(String value)
        {
            String strValue = value.ToString();
            String strASCHIISigns = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            foreach(char item in strValue)
            {
                if(strASCHIISigns.IndexOf(item) < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps saved flags consistent per template group. When an item reports that its
        /// ValueIsSaved turned false, every item of the same group is set unsaved too, because the
        /// group is saved as one template. Events for other properties, or a flag turning true,
        /// change nothing. The groups match what SetCustomerTemplate, SetVehicleTemplate,
        /// SetTransmissionTemplate and SetEngineTemplate write.
        /// </summary>
        private void CheckValuesForSaved(object sender, PropertyChangedEventArgs e)
        {
            // The cast assumes the sender is a ServiceDataItem, which holds for every event the
            // constructor routes here.
            ServiceDataItem tempObjServiceDataItem = sender as ServiceDataItem;
            ///Kunde
            if (tempObjServiceDataItem.Field == ServiceFields.CustomerContact || tempObjServiceDataItem.Field == ServiceFields.CustomerCountry ||
                tempObjServiceDataItem.Field == ServiceFields.Customer || tempObjServiceDataItem.Field == ServiceFields.CustomerDepot ||
                tempObjServiceDataItem.Field == ServiceFields.CustomerMail || tempObjServiceDataItem.Field == ServiceFields.CustomerPhone ||
                tempObjServiceDataItem.Field == ServiceFields.CustomerTown)
            {
                // Both tests are needed: the event name confirms that this notification is about
                // the saved flag, and the current value shows that the flag was cleared.
                if (!tempObjServiceDataItem.ValueIsSaved && e.PropertyName == "ValueIsSaved")
                {
                    objKundeAnsprechpartner.ValueIsSaved = false;
                    objKundeLand.ValueIsSaved = false;
                    objKunde.ValueIsSaved = false;
                    objKundeDepot.ValueIsSaved = false;
                    objKundeEMail.ValueIsSaved = false;
                    objKundeTelefon.ValueIsSaved = false;
                    objKundeStadt.ValueIsSaved = false;
                }
            }
            ///Fahrzeug
            if (tempObjServiceDataItem.Field == ServiceFields.VehicleManufacturer || tempObjServiceDataItem.Field == ServiceFields.VehicleTypeDesignation ||
                tempObjServiceDataItem.Field == ServiceFields.VehicleModel || tempObjServiceDataItem.Field == ServiceFields.VehicleCurbWeight
                 || tempObjServiceDataItem.Field == ServiceFields.VehicleMaximumSpeed || tempObjServiceDataItem.Field == ServiceFields.VehicleTyreType ||
                tempObjServiceDataItem.Field == ServiceFields.CustomerWarrantyCode || tempObjServiceDataItem.Field == ServiceFields.VehicleAxleRatio)
            {
                // CustomerWarrantyCode sits in the vehicle group because SetVehicleTemplate stores
                // it as VehicleCode.
                if (!tempObjServiceDataItem.ValueIsSaved && e.PropertyName == "ValueIsSaved")
                {
                    FahrzeugHersteller.ValueIsSaved = false;
                    FahrzeugTyp.ValueIsSaved = false;
                    FahrzeugBauart.ValueIsSaved = false;
                    FahrzeugLeergewicht.ValueIsSaved = false;
                    FahrzeugMaximalgeschwindigkeit.ValueIsSaved = false;
                    FahrzeugReifenTyp.ValueIsSaved = false;
                    FahrzeugAchsuebersetzung.ValueIsSaved = false;
                    KundeGewaerleistungscode.ValueIsSaved = false; 
             }
            }
            //// Getriebe
            if(tempObjServiceDataItem.Field == ServiceFields.TransmissionModel ||
                tempObjServiceDataItem.Field == ServiceFields.TransmissionOilManufacturerLong ||
                tempObjServiceDataItem.Field == ServiceFields.TransmissionOilTypeLong ||
                tempObjServiceDataItem.Field == ServiceFields.TransmissionType ||
                tempObjServiceDataItem.Field == ServiceFields.TransmissionTypeText ||
                tempObjServiceDataItem.Field == ServiceFields.TransmissionVersion)
            {
                // The transmission serial and the output-angle serial are not in this group,
                // because single transmission templates do not store them.
                if (!tempObjServiceDataItem.ValueIsSaved && e.PropertyName == "ValueIsSaved")
                {
                    GetriebeBauart.ValueIsSaved = false;
                    GetriebeBaumuster.ValueIsSaved = false;
                    GetriebeBauvariante.ValueIsSaved = false;
                    GetriebeOelHersteller.ValueIsSaved = false;
                    GetriebeOelTyp.ValueIsSaved = false;
                    GetriebeTyp.ValueIsSaved = false;
                }
            }
            /// Engine
            if(tempObjServiceDataItem.Field == ServiceFields.EngineCubicCapacity ||
                tempObjServiceDataItem.Field == ServiceFields.EngineExhaustEmissionStandard ||
                tempObjServiceDataItem.Field == ServiceFields.EngineManufacturer ||
                tempObjServiceDataItem.Field == ServiceFields.EngineMaxTorque ||
                tempObjServiceDataItem.Field == ServiceFields.EngineNominalSpeed ||
                tempObjServiceDataItem.Field == ServiceFields.EngineNrOfCylinders ||
                tempObjServiceDataItem.Field == ServiceFields.EnginePower ||
                tempObjServiceDataItem.Field == ServiceFields.EngineTypeDesignation)
            {
                // All eight engine items form one group, matching the eight values
                // SetEngineTemplate stores.
                if (!tempObjServiceDataItem.ValueIsSaved && e.PropertyName == "ValueIsSaved")
                {
                    MotorHersteller.ValueIsSaved = false;
                    MotorTyp.ValueIsSaved = false;
                    MotorHubraum.ValueIsSaved = false;
                    MotorAbgasnorm.ValueIsSaved = false;
                    MotorMaxDrehmoment.ValueIsSaved = false;
                    MotorAnzahlZylinder.ValueIsSaved = false;
                    MotorLeistung.ValueIsSaved = false;
                    MotorNenndrehzahl.ValueIsSaved = false;
            }
        }
        }
        #region Vorlagen
            
        #region Customer

        /// <summary>
        /// Ermittelt den vorgeschlagenen Standarddateinamen der Kundenvorlage
        /// </summary>
        /// <returns>Standarddateiname im string Format</returns>
        public String GetCustomerTemplateDefaultFilename()
        {
            // Suggests the customer name plus .ctx. While a file of that name exists in the
            // customer folder, it tries name_1.ctx, name_2.ctx and so on. With North.ctx and
            // North_1.ctx present, North_2.ctx is returned. Only the file name is returned,
            // without the folder. An empty customer gives .ctx.
            String strDefaultFilename = objKunde.Value + strExtShortCustomerTemplates;
            int i = 1;
            try
            {
                String fn = Path.Combine(strPathCustomerTemplates, strDefaultFilename);
                while (File.Exists(fn))
                {
                    strDefaultFilename = objKunde.Value + "_" + i.ToString() + strExtShortCustomerTemplates;
                    fn = Path.Combine(strPathCustomerTemplates, strDefaultFilename);
                    i++;
                }
                return strDefaultFilename;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // Fallback name used when probing fails, for example on characters that
                // Path.Combine rejects. It is not checked for existence.
                return "Customer" + strExtShortCustomerTemplates;
            }
        }
        /// <summary>
        /// Speichert einen neuen Kundendatensatz
        /// </summary>
        /// <param name="Filename">Dateiname des Kundendatensatzes das erzeugt und gespeichert werden soll</param>
        public void SetCustomerTemplate(String Filename)
        {
            // Copies the seven customer values into a new container and writes it as UTF-8 XML to
            // Filename as given. Registration number, bus number and warranty code are not part of
            // customer templates. The template list is reread afterwards whether or not the write
            // succeeded, so a new file appears in CustomersList at once.
            try
            {
                ServiceCustomerContainer TempContainer = new ServiceCustomerContainer();
                TempContainer.Contact = objKundeAnsprechpartner.Value;
                TempContainer.Country = objKundeLand.Value;
                TempContainer.Customer = objKunde.Value;
                TempContainer.Depot = objKundeDepot.Value;
                TempContainer.Mail = objKundeEMail.Value;
                TempContainer.Phone = objKundeTelefon.Value;
                TempContainer.Town = objKundeStadt.Value;
                XMLSerializer.Serialize(TempContainer, Filename, null, System.Text.Encoding.UTF8);
                // Saved flags are set only after Serialize returned. An exception skips them, so
                // the items keep showing as unsaved.
                objKundeAnsprechpartner.ValueIsSaved = true;
                objKundeLand.ValueIsSaved = true;
                objKunde.ValueIsSaved = true;
                objKundeDepot.ValueIsSaved = true;
                objKundeEMail.ValueIsSaved = true;
                objKundeTelefon.ValueIsSaved = true;
                objKundeStadt.ValueIsSaved = true;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // Unlike the other template savers, this one shows errors to the user in a message
                // box together with the stack trace.
                System.Windows.Forms.MessageBox.Show(Ex.Message.ToString() + Environment.NewLine + Ex.StackTrace.ToString(), "Error");
            }
            ReadCustomerTemplates();
        }
     
        /// <summary>
        /// Copies the seven stored values back through ValueAutoSet when the key exists. An unknown
        /// key changes nothing. The keys are the file names listed in CustomersList.
        /// </summary>
        public void LoadCustomerTemplate(String CustomerKey)
        {
            if (CustomerTemplates.ContainsKey(CustomerKey))
            {
                KundeAnsprechpartner.ValueAutoSet = CustomerTemplates[CustomerKey].Contact;
                KundeLand.ValueAutoSet = CustomerTemplates[CustomerKey].Country;
                Kunde.ValueAutoSet = CustomerTemplates[CustomerKey].Customer;
                KundeDepot.ValueAutoSet = CustomerTemplates[CustomerKey].Depot;
                KundeEMail.ValueAutoSet = CustomerTemplates[CustomerKey].Mail;
                KundeTelefon.ValueAutoSet = CustomerTemplates[CustomerKey].Phone;
                KundeStadt.ValueAutoSet = CustomerTemplates[CustomerKey].Town;
            }
        }
        #endregion Customer

        #region Vehicle
        /// <summary>
        /// Ermittelt den vorgeschlagenen Standarddateinamen der Vehiclevorlage
        /// </summary>
        /// <returns>Standarddateiname im string Format</returns>
        public String GetVehicleTemplateDefaultFilename()
        {
            // Suggests Manufacturer_Type.vtx, then Manufacturer_Type_1.vtx and upward while that
            // file exists in the vehicle folder. On an exception it returns Vehicle.vtx.
            String strDefaultFilename = objFahrzeugHersteller.Value + "_" + objFahrzeugTyp.Value + strExtShortVehicleTemplates;
            int i = 1;
            try
            {
                String fn = Path.Combine(strPathVehcileTemplates, strDefaultFilename);
                while (File.Exists(fn))
                {
                    strDefaultFilename = objFahrzeugHersteller.Value + "_" + objFahrzeugTyp.Value + "_" + i.ToString() + strExtShortVehicleTemplates;
                    fn = Path.Combine(strPathVehcileTemplates, strDefaultFilename);
                    i++;
                }
                return strDefaultFilename;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "Vehicle" + strExtShortVehicleTemplates;
            }
        }


        /// <summary>
        /// Speichert einen neuen Fahrzeugdatensatz
        /// </summary>
        /// <param name="Filename">Dateiname des Fahrzeugdatensatzes das erzeugt und gespeichert werden soll</param>
        public void SetVehicleTemplate(String Filename)
        {
            // Writes eight values into a vehicle template, including the warranty code as
            // VehicleCode. VIN, commissioning date, application and bus number are not stored.
            // Saved flags are set only after a successful write. Errors go to the log and the
            // debug output, with no message box.
            try
            {
                ServiceVehicleContainer TempContainer = new ServiceVehicleContainer();
                TempContainer.Manufacturer = FahrzeugHersteller.Value;
                TempContainer.Typ = FahrzeugTyp.Value;
                TempContainer.Design = FahrzeugBauart.Value;
                TempContainer.CurbWeight = FahrzeugLeergewicht.Value;
                TempContainer.MaxSpeed = FahrzeugMaximalgeschwindigkeit.Value;
                TempContainer.Tyre = FahrzeugReifenTyp.Value;
                TempContainer.Axle = FahrzeugAchsuebersetzung.Value;
                TempContainer.VehicleCode = KundeGewaerleistungscode.Value;
                XMLSerializer.Serialize(TempContainer, Filename, null, System.Text.Encoding.UTF8);
                FahrzeugHersteller.ValueIsSaved = true;
                FahrzeugTyp.ValueIsSaved = true;
                FahrzeugBauart.ValueIsSaved = true;
                FahrzeugLeergewicht.ValueIsSaved = true;
                FahrzeugMaximalgeschwindigkeit.ValueIsSaved = true;
                FahrzeugReifenTyp.ValueIsSaved = true;
                FahrzeugAchsuebersetzung.ValueIsSaved = true;
                KundeGewaerleistungscode.ValueIsSaved = true;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception in ServiceDataManager: " + Ex.Message + " in: " + Ex.Source);
            }
            ReadVehicleTemplates();
        }

        /// <summary>
        /// Besides the eight stored values it assigns the template's VIN. ReadVehicleTemplates
        /// blanked that VIN, so loading a vehicle template clears the VIN field.
        /// </summary>
        public void LoadVehicleTemplate(String VehicleKey)
        {
            if (VehicleTemplates.ContainsKey(VehicleKey))
            {
                FahrzeugHersteller.ValueAutoSet = VehicleTemplates[VehicleKey].Manufacturer;
                FahrzeugTyp.ValueAutoSet = VehicleTemplates[VehicleKey].Typ;
                FahrzeugBauart.ValueAutoSet = VehicleTemplates[VehicleKey].Design;
                FahrzeugLeergewicht.ValueAutoSet = VehicleTemplates[VehicleKey].CurbWeight;
                FahrzeugMaximalgeschwindigkeit.ValueAutoSet = VehicleTemplates[VehicleKey].MaxSpeed;
                FahrzeugReifenTyp.ValueAutoSet = VehicleTemplates[VehicleKey].Tyre;
                FahrzeugAchsuebersetzung.ValueAutoSet = VehicleTemplates[VehicleKey].Axle;
                FahrzeugVIN.ValueAutoSet = VehicleTemplates[VehicleKey].VIN;
                KundeGewaerleistungscode.ValueAutoSet = VehicleTemplates[VehicleKey].VehicleCode;
            }
        }
        #endregion Vehicle

        #region Engine
        /// <summary>
        /// Ermittelt den vorgeschlagenen Standarddateinamen der Enginevorlage
        /// </summary>
        /// <returns>Standarddateiname im string Format</returns>
        public String GetEngineTemplateDefaultFilename()
        {
            // Suggests Manufacturer_Type.etx from the engine items and numbers it like the other
            // templates while the name is taken. The fallback is Engine.etx.
            String strDefaultFilename = objMotorHersteller.Value + "_" + objMotorTyp.Value + strExtShortEngineTemplates;
            int i = 1;
            try
            {
                String fn = Path.Combine(strPathEngineTemplates, strDefaultFilename);
                while (File.Exists(fn))
                {
                    strDefaultFilename = objMotorHersteller.Value + "_" + MotorTyp.Value + "_" + i.ToString() + strExtShortEngineTemplates;
                    fn = Path.Combine(strPathEngineTemplates, strDefaultFilename);
                    i++;
                }
                return strDefaultFilename;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "Engine" + strExtShortEngineTemplates;
            }
        }

        /// <summary>
        /// Speichert einen neuen Motordatensatz
        /// </summary>
        /// <param name="Filename">Dateiname des Motordatensatzes das erzeugt und gespeichert werden soll</param>
        public void SetEngineTemplate(String Filename)
        {
            // Stores all eight engine values. The saved flags are set after a successful write,
            // and then the engine list is reread.
            try
            {
                ServiceEngineContainer TempContainer = new ServiceEngineContainer();
                TempContainer.Manufacturer = MotorHersteller.Value;
                TempContainer.Typ = MotorTyp.Value;
                TempContainer.CylinderCapacity = MotorHubraum.Value;
                TempContainer.ExhaustEmissionStandard = MotorAbgasnorm.Value;
                TempContainer.MaxTorque = MotorMaxDrehmoment.Value;
                TempContainer.NrOfCylinders = MotorAnzahlZylinder.Value;
                TempContainer.Power = MotorLeistung.Value;
                TempContainer.Speed = MotorNenndrehzahl.Value;
                XMLSerializer.Serialize(TempContainer, Filename, null, System.Text.Encoding.UTF8);
                MotorHersteller.ValueIsSaved = true;
                MotorTyp.ValueIsSaved = true;
                MotorHubraum.ValueIsSaved = true;
                MotorAbgasnorm.ValueIsSaved = true;
                MotorMaxDrehmoment.ValueIsSaved = true;
                MotorAnzahlZylinder.ValueIsSaved = true;
                MotorLeistung.ValueIsSaved = true;
                MotorNenndrehzahl.ValueIsSaved = true;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception: " + Ex.Message + "in: " + Ex.Source);
            }
            ReadEngineTemplates();
        }
        /// <summary>
        /// Reads the dictionary through the field objEngineTemplates. An unknown key is ignored.
        /// </summary>
        public void LoadEngineTemplate(String EngineKey)
        {
            if (objEngineTemplates.ContainsKey(EngineKey))
            {
                MotorHersteller.ValueAutoSet = objEngineTemplates[EngineKey].Manufacturer;
                MotorTyp.ValueAutoSet = objEngineTemplates[EngineKey].Typ;
                MotorHubraum.ValueAutoSet = objEngineTemplates[EngineKey].CylinderCapacity;
                MotorAbgasnorm.ValueAutoSet = objEngineTemplates[EngineKey].ExhaustEmissionStandard;
                MotorMaxDrehmoment.ValueAutoSet = objEngineTemplates[EngineKey].MaxTorque;
                MotorAnzahlZylinder.ValueAutoSet = objEngineTemplates[EngineKey].NrOfCylinders;
                MotorLeistung.ValueAutoSet = objEngineTemplates[EngineKey].Power;
                MotorNenndrehzahl.ValueAutoSet = objEngineTemplates[EngineKey].Speed;
            }
        }
        #endregion Engine

        #region Transmission
        /// <summary>
        /// Ermittelt den vorgeschlagenen Standarddateinamen der Transmissionvorlage
        /// </summary>
        /// <returns>Standarddateiname im string Format</returns>
        public String GetTransmissionTemplateDefaultFilename()
        {
            // Suggests Type_Model.ttx from GetriebeTyp and GetriebeBauart, for example T1_M2.ttx,
            // then T1_M2_1.ttx while that is taken. The fallback is Transmission.ttx.
            String strDefaultFilename = objGetriebeTyp.Value + "_" + objGetriebeBauart.Value + strExtShortTransmissionTemplates;
            int i = 1;
            try
            {
                String fn = Path.Combine(strPathTransmissionTemplates, strDefaultFilename);
                while (File.Exists(fn))
                {
                    strDefaultFilename = objGetriebeTyp.Value + "_" + objGetriebeBauart.Value + "_" + i.ToString() + strExtShortTransmissionTemplates;
                    fn = Path.Combine(strPathTransmissionTemplates, strDefaultFilename);
                    i++;
                }
                return strDefaultFilename;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "Transmission" + strExtShortTransmissionTemplates;
            }
        }

        /// <summary>
        /// Speichert einen neuen Getriebedatensatz
        /// </summary>
        /// <param name="Filename">Dateiname des Getriebedatensatzes das erzeugt und gespeichert werden soll</param>
        public void SetTransmissionTemplate(String Filename)
        {
            // Stores six transmission values. The serial number and the output-angle serial are
            // left out.
            try
            {
                ServiceTransmissionContainer TempContainer = new ServiceTransmissionContainer();
                TempContainer.GetriebeBauart = GetriebeBauart.Value;
                TempContainer.GetriebeBaumuster = GetriebeBaumuster.Value;
                TempContainer.GetriebeBauvariante = GetriebeBauvariante.Value;
                TempContainer.GetriebeOelHersteller = GetriebeOelHersteller.Value;
                TempContainer.GetriebeOelSorte = GetriebeOelTyp.Value;
                TempContainer.GetriebeTyp = GetriebeTyp.Value;
                XMLSerializer.Serialize(TempContainer, Filename, null, System.Text.Encoding.UTF8);
                GetriebeBauart.ValueIsSaved = true;
                GetriebeBaumuster.ValueIsSaved = true;
                GetriebeBauvariante.ValueIsSaved = true;
                GetriebeOelHersteller.ValueIsSaved = true;
                GetriebeOelTyp.ValueIsSaved = true;
                GetriebeTyp.ValueIsSaved = true;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception: " + Ex.Message + " in: " + Ex.Source);
            }
            ReadTransmissionTemplates();
        }
        /// <summary>
        /// Also assigns GetriebeSeriennummer from the template. ReadTransmissionTemplates blanked
        /// that value, so loading clears the serial field.
        /// </summary>
        public void LoadTransmissionTemplate(String TransmissionKey)
        {
            if (objTransmissionTemplates.ContainsKey(TransmissionKey))
            {
                GetriebeBauart.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeBauart;
                GetriebeBaumuster.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeBaumuster;
                GetriebeBauvariante.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeBauvariante;
                GetriebeOelHersteller.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeOelHersteller;
                GetriebeOelTyp.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeOelSorte;
                GetriebeTyp.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeTyp;
                GetriebeSeriennummer.ValueAutoSet = objTransmissionTemplates[TransmissionKey].GetriebeSeriennummer;
            }
        }
        #endregion Transmission


        #region Full

        /// <summary>
        /// Suggests Manufacturer_Type_Customer.stx. If that name exists, the numbered candidates
        /// put the customer first: Customer_Manufacturer_Type_1.stx,
        /// Customer_Manufacturer_Type_2.stx and so on. With M_T_C.stx present, the first free name
        /// such as C_M_T_1.stx is returned. The fallback is FullTemplate.stx.
        /// </summary>
        public String GetFullTemplateDefaultFilename()
        {
            String strDefaultFilename = objFahrzeugHersteller.Value + "_" + objFahrzeugTyp.Value + "_" + objKunde.Value + strExtShortFullTemplate;
            int i = 1;
            try
            {
                String fn = Path.Combine(strPathFullTemplates, strDefaultFilename);
                while (File.Exists(fn))
                {
                    strDefaultFilename = objKunde.Value + "_" + objFahrzeugHersteller.Value + "_" + objFahrzeugTyp.Value + "_" + i.ToString() + strExtShortFullTemplate;
                    fn = Path.Combine(strPathFullTemplates, strDefaultFilename);
                    i++;
                }
                return strDefaultFilename;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "FullTemplate" + strExtShortFullTemplate;
            }
        }

        /// <summary>
        /// Speichert eine neue Servicevorlage
        /// </summary>
        /// <param name="Filename">Dateiname der Servicevorlage die erzeugt und gespeichert werden soll</param>
        public void SetFullTemplate(String Filename)
        {
            // Builds one container per group plus the top-level service values and writes them all
            // as one XML file. Besides the single-template values it also stores VIN, transmission
            // serial, output-angle serial, commissioning date, vehicle application, plate, bus
            // number and the hybrid serials. Saved flags are set while each block is filled,
            // before the file is written. The full list is reread afterwards whether or not the
            // write succeeded.
            try
            {
                #region Getriebe
                ServiceTransmissionContainer TransmissionContainer = new ServiceTransmissionContainer();
                TransmissionContainer.GetriebeSeriennummer = GetriebeSeriennummer.Value;
                TransmissionContainer.GetriebeBauart = GetriebeBauart.Value;
                TransmissionContainer.GetriebeBaumuster = GetriebeBaumuster.Value;
                TransmissionContainer.GetriebeBauvariante = GetriebeBauvariante.Value;
                TransmissionContainer.GetriebeOelHersteller = GetriebeOelHersteller.Value;
                TransmissionContainer.GetriebeOelSorte = GetriebeOelTyp.Value;
                TransmissionContainer.GetriebeTyp = GetriebeTyp.Value;
                // The output-angle serial and the transmission serial are stored only in full
                // templates.
                TransmissionContainer.GetriebeWinkeltriebSerielNumber = GetriebeWinkelTriebSeriennummer.Value;
                GetriebeSeriennummer.ValueIsSaved = true;
                GetriebeBauart.ValueIsSaved = true;
                GetriebeBaumuster.ValueIsSaved = true;
                GetriebeBauvariante.ValueIsSaved = true;
                GetriebeOelHersteller.ValueIsSaved = true;
                GetriebeOelTyp.ValueIsSaved = true;
                GetriebeTyp.ValueIsSaved = true;
                GetriebeWinkelTriebSeriennummer.ValueIsSaved = true;
                #endregion Getriebe
                #region Motor
                ServiceEngineContainer EngineContainer = new ServiceEngineContainer();
                EngineContainer.Manufacturer = MotorHersteller.Value;
                EngineContainer.Typ = MotorTyp.Value;
                EngineContainer.CylinderCapacity = MotorHubraum.Value;
                EngineContainer.ExhaustEmissionStandard = MotorAbgasnorm.Value;
                EngineContainer.MaxTorque = MotorMaxDrehmoment.Value;
                EngineContainer.NrOfCylinders = MotorAnzahlZylinder.Value;
                EngineContainer.Power = MotorLeistung.Value;
                EngineContainer.Speed = MotorNenndrehzahl.Value;
                MotorHersteller.ValueIsSaved = true;
                MotorTyp.ValueIsSaved = true;
                MotorHubraum.ValueIsSaved = true;
                MotorAbgasnorm.ValueIsSaved = true;
                MotorMaxDrehmoment.ValueIsSaved = true;
                MotorAnzahlZylinder.ValueIsSaved = true;
                MotorLeistung.ValueIsSaved = true;
                MotorNenndrehzahl.ValueIsSaved = true;
                #endregion Motor
                #region Fahrzeug
                ServiceVehicleContainer VehicleContainer = new ServiceVehicleContainer();
                VehicleContainer.Manufacturer = FahrzeugHersteller.Value;
                VehicleContainer.Typ = FahrzeugTyp.Value;
                VehicleContainer.Design = FahrzeugBauart.Value;
                VehicleContainer.CurbWeight = FahrzeugLeergewicht.Value;
                VehicleContainer.MaxSpeed = FahrzeugMaximalgeschwindigkeit.Value;
                VehicleContainer.Tyre = FahrzeugReifenTyp.Value;
                VehicleContainer.Axle = FahrzeugAchsuebersetzung.Value;
                VehicleContainer.VehicleCode = KundeGewaerleistungscode.Value;
                // VIN, commissioning date and application are stored here but not in vehicle
                // templates. ReadFullTemplates blanks the VIN again when the file is read.
                VehicleContainer.VIN = FahrzeugVIN.Value;
                VehicleContainer.Date = FahrzeugInbetriebnamedatum.Value;
                VehicleContainer.Fahrzeugeinsatz = FahrzeugEinsatz.Value;
                FahrzeugHersteller.ValueIsSaved = true;
                FahrzeugTyp.ValueIsSaved = true;
                FahrzeugBauart.ValueIsSaved = true;
                FahrzeugLeergewicht.ValueIsSaved = true;
                FahrzeugMaximalgeschwindigkeit.ValueIsSaved = true;
                FahrzeugReifenTyp.ValueIsSaved = true;
                FahrzeugAchsuebersetzung.ValueIsSaved = true;
                KundeGewaerleistungscode.ValueIsSaved = true;
                FahrzeugVIN.ValueIsSaved = true;
                FahrzeugInbetriebnamedatum.ValueIsSaved = true;
                FahrzeugEinsatz.ValueIsSaved = true;
                #endregion Fahrzeug
                #region Kunde
                ServiceCustomerContainer CustomerContainer = new ServiceCustomerContainer();
                #region Kunde
                CustomerContainer.Contact = objKundeAnsprechpartner.Value;
                CustomerContainer.Country = objKundeLand.Value;
                CustomerContainer.Customer = objKunde.Value;
                CustomerContainer.Depot = objKundeDepot.Value;
                CustomerContainer.Mail = objKundeEMail.Value;
                CustomerContainer.Phone = objKundeTelefon.Value;
                CustomerContainer.Town = objKundeStadt.Value;
                // Plate and bus number are customer values that only full templates store.
                CustomerContainer.Plate = objKundeKennzeichen.Value;
                CustomerContainer.BusNumber = objKundeBusnummer.Value;
                objKundeAnsprechpartner.ValueIsSaved = true;
                objKundeLand.ValueIsSaved = true;
                objKunde.ValueIsSaved = true;
                objKundeDepot.ValueIsSaved = true;
                objKundeEMail.ValueIsSaved = true;
                objKundeTelefon.ValueIsSaved = true;
                objKundeStadt.ValueIsSaved = true;
                objKundeBusnummer.ValueIsSaved = true;
                objKundeKennzeichen.ValueIsSaved = true;
                #endregion Kunde
                #region Hybrid
                // Hybrid serials are stored only in full templates.
                ServiceHybridContainer HybridData = new ServiceHybridContainer();
                HybridData.UmrichterSeriennummer = HybridUmrichterSeriennummer.Value;
                HybridData.EMotorSeriennummer = HybridEMotorSeriennummer.Value;
                HybridData.RackSeriennummer = HybridRackSeriennummer.Value;
                HybridData.EBoxSeriennummer = HybridEBOXSeriennummer.Value;
                HybridData.SuperCap1Serial = HybridSupcap1Seriennummer.Value;
                HybridData.SuperCap2Serial = HybridSupcap2Seriennummer.Value;
                HybridData.SuperCap3Serial = HybridSupcap3Seriennummer.Value;
                HybridData.SuperCap4Serial = HybridSupcap4Seriennummer.Value;
                HybridData.SuperCap5Serial = HybridSupcap5Seriennummer.Value;
                HybridUmrichterSeriennummer.ValueIsSaved = true;
                HybridEMotorSeriennummer.ValueIsSaved = true;
                HybridRackSeriennummer.ValueIsSaved = true;
                HybridEBOXSeriennummer.ValueIsSaved = true;
                HybridSupcap1Seriennummer.ValueIsSaved = true;
                HybridSupcap2Seriennummer.ValueIsSaved = true;
                HybridSupcap3Seriennummer.ValueIsSaved = true;
                HybridSupcap4Seriennummer.ValueIsSaved = true;
                HybridSupcap5Seriennummer.ValueIsSaved = true;
                #endregion Hybrid
                #region Service
                // Provider, editor, phone, mail, the two location fields, the comment and the GPRS
                // number go to the top level of the full-template container. Fingerprint and last
                // user are not stored.
                ServiceFullTemplateContainer ServiceData = new ServiceFullTemplateContainer();
                ServiceData.ServiceTelefon = ServiceTelefon.Value;
                ServiceData.ServiceBearbeiter = ServiceBearbeiter.Value;
                ServiceData.ServiceDiagnosebuchse = ServiceDiagnosebuchse.Value;
                ServiceData.ServiceEinbauortSteuerung = ServiceEinbauortSteuerung.Value;
                ServiceData.ServiceEMail = ServiceEMail.Value;
                ServiceData.ServiceGesellschaft = ServiceGesellschaft.Value;
                ServiceData.ServiceTelefon = ServiceTelefon.Value;
                ServiceData.ServiceComment = ServiceKommentar.Value;
                ServiceData.ServiceGPRS = ServiceGPRSTelNummer.Value;
                ServiceTelefon.ValueIsSaved = true;
                ServiceBearbeiter.ValueIsSaved = true;
                ServiceDiagnosebuchse.ValueIsSaved = true;
                ServiceEinbauortSteuerung.ValueIsSaved = true;
                ServiceEMail.ValueIsSaved = true;
                ServiceGesellschaft.ValueIsSaved = true;
                ServiceTelefon.ValueIsSaved = true;
                ServiceKommentar.ValueIsSaved = true;
                ServiceGPRSTelNummer.ValueIsSaved = true;
                #endregion Service
                
                // The sub-containers are attached last. ReadFullTemplates later expects
                // VehicleContainer and TransmissionContainer to be present in the file.
                ServiceData.HybridContainer = HybridData;
                ServiceData.CustomerContainer = CustomerContainer;
                ServiceData.EngineContainer = EngineContainer;
                ServiceData.TransmissionContainer = TransmissionContainer;
                ServiceData.VehicleContainer = VehicleContainer;

                // Written as one UTF-8 XML file. Failures go only to the log and the debug output.
                XMLSerializer.Serialize(ServiceData, Filename, null, System.Text.Encoding.UTF8);
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                System.Diagnostics.Debug.WriteLine("Exception: " + Ex.Message + " in: " + Ex.Source);
            }
            // Rereading refreshes FullTemplateList, so a new file is offered at once.
            ReadFullTemplates();
        }

        /// <summary>
        /// Restores every group from a full-template key. Unknown keys are ignored. VIN and
        /// transmission serial come from the copy that ReadFullTemplates blanked, so those two
        /// fields end up empty. The other per-unit values, such as date, plate and the hybrid
        /// serials, are restored.
        /// </summary>
        public void LoadFullTemplate(String FullTemplateKey)
        {
            if (objFullTemplates.ContainsKey(FullTemplateKey))
            {

                #region Getriebe
                // The transmission part comes first. The serial assigned here is the blank left by
                // ReadFullTemplates.
                GetriebeSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeSeriennummer;
                GetriebeBauart.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeBauart;
                GetriebeBaumuster.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeBaumuster;
                GetriebeBauvariante.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeBauvariante;
                GetriebeOelHersteller.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeOelHersteller;
                GetriebeOelTyp.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeOelSorte;
                GetriebeTyp.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeTyp;
                GetriebeWinkelTriebSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].TransmissionContainer.GetriebeWinkeltriebSerielNumber;
                #endregion Getriebe
                #region Motor
                MotorAbgasnorm.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.ExhaustEmissionStandard;
                MotorMaxDrehmoment.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.MaxTorque;
                MotorAnzahlZylinder.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.NrOfCylinders;
                MotorLeistung.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.Power;
                MotorNenndrehzahl.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.Speed;
                MotorHubraum.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.CylinderCapacity;
                MotorTyp.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.Typ;
                MotorHersteller.ValueAutoSet = objFullTemplates[FullTemplateKey].EngineContainer.Manufacturer;
                #endregion Motor
                #region Fahrzeug
                FahrzeugBauart.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Design;
                FahrzeugLeergewicht.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.CurbWeight;
                FahrzeugMaximalgeschwindigkeit.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.MaxSpeed;
                FahrzeugReifenTyp.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Tyre;
                FahrzeugAchsuebersetzung.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Axle;
                KundeGewaerleistungscode.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.VehicleCode;
                // The VIN likewise arrives blank, while the commissioning date and application are
                // restored.
                FahrzeugVIN.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.VIN;
                FahrzeugInbetriebnamedatum.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Date;
                FahrzeugEinsatz.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Fahrzeugeinsatz;
                FahrzeugHersteller.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Manufacturer;
                FahrzeugTyp.ValueAutoSet = objFullTemplates[FullTemplateKey].VehicleContainer.Typ;
                #endregion Fahrzeug
                #region Customer
                KundeAnsprechpartner.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Contact;
                KundeLand.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Country;
                Kunde.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Customer;
                KundeDepot.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Depot;
                KundeEMail.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Mail;
                KundeTelefon.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Phone;
                KundeStadt.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Town;
                objKundeKennzeichen.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.Plate;
                objKundeBusnummer.ValueAutoSet = objFullTemplates[FullTemplateKey].CustomerContainer.BusNumber;
                #endregion Customer
                #region Service
                ServiceTelefon.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceTelefon;
                ServiceBearbeiter.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceBearbeiter;
                ServiceDiagnosebuchse.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceDiagnosebuchse;
                ServiceEinbauortSteuerung.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceEinbauortSteuerung;
                ServiceEMail.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceEMail;
                ServiceGesellschaft.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceGesellschaft;
                ServiceTelefon.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceTelefon;
                ServiceKommentar.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceComment;
                ServiceGPRSTelNummer.ValueAutoSet = objFullTemplates[FullTemplateKey].ServiceGPRS;
                #endregion Service
                #region Hybrid
                // Hybrid serials are restored only from full templates; no other loader touches
                // them.
                HybridUmrichterSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.UmrichterSeriennummer;
                HybridEMotorSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.EMotorSeriennummer;
                HybridRackSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.RackSeriennummer;
                HybridEBOXSeriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.EBoxSeriennummer;
                HybridSupcap1Seriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.SuperCap1Serial;
                HybridSupcap2Seriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.SuperCap2Serial;
                HybridSupcap3Seriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.SuperCap3Serial;
                HybridSupcap4Seriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.SuperCap4Serial;
                HybridSupcap5Seriennummer.ValueAutoSet = objFullTemplates[FullTemplateKey].HybridContainer.SuperCap5Serial;
                #endregion Hybrid
            }
        }
        #endregion Full

        #endregion Vorlagen
        #region ALA3Upload
        /// <summary>
        /// Lesen der Datenfelder aus der ALADIN 3 Upload Datei
        /// </summary>
        /// <param name="Filename">Dateiname der Uploaddatei</param>
        public void LoadALADIN3Template(String Filename)
        {
            // Imports service values from an Intel HEX file. The data records are joined into one
            // hex string, split into items, and each recognised field is assigned through
            // ValueAutoSet and marked available. Fields are not reset first, so items absent from
            // the file keep their previous values. A missing file does nothing, and an exception
            // is logged and stops the import midway.
            try
            {
                if (File.Exists(Filename))
                {
                    // Joined payload of all data records, or an empty string if the file could not
                    // be parsed.
                    String strIntelHexContent = GetIntelHexContentString(Filename);
                    // Each entry is a three-string array from CreateServiceDataList.
                    ArrayList ServiceDataList = CreateServiceDataList(strIntelHexContent);
                    for (int i = 0; i < ServiceDataList.Count; i++)
                    {
                        String strID = "";
                        String strField = "";
                        String strValue = "";
                        // Element 0 holds the length byte as decimal text, element 1 the field key
                        // such as ID_010010, and element 2 the decoded text.
                        strID = ((String[])ServiceDataList[i])[0];
                        strField = ((String[])ServiceDataList[i])[1];
                        strValue = ((String[])ServiceDataList[i])[2];
                        // Trimming removes spaces around the decoded text; spaces inside it are
                        // kept.
                        strID = strID.Trim();
                        strField = strField.Trim();
                        strValue = strValue.Trim();
                        ServiceGroups ServiceGroup = StringToServiceGroup(strID);
                        ServiceFields ServiceField = StringToServiceField(strField);
                        // The switch is driven by the field key alone. Keys that map to Unknown or
                        // VehicleTopography match no case and are dropped.
                        switch (ServiceField)
                        {
                            case ServiceFields.Customer:
                                // Each case assigns through ValueAutoSet and then marks the item
                                // available, so CreateIntelHexContent writes it back later.
                                Kunde.ValueAutoSet = strValue;
                                Kunde.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerBusNr:
                                KundeBusnummer.ValueAutoSet = strValue;
                                KundeBusnummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerContact:
                                KundeAnsprechpartner.ValueAutoSet = strValue;
                                KundeAnsprechpartner.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerCountry:
                                KundeLand.ValueAutoSet = strValue;
                                KundeLand.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerDepot:
                                KundeDepot.ValueAutoSet = strValue;
                                KundeDepot.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerMail:
                                KundeEMail.ValueAutoSet = strValue;
                                KundeEMail.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerPhone:
                                KundeTelefon.ValueAutoSet = strValue;
                                KundeTelefon.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerRegistrationNr:
                                KundeKennzeichen.ValueAutoSet = strValue;
                                KundeKennzeichen.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerTown:
                                KundeStadt.ValueAutoSet = strValue;
                                KundeStadt.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerWarrantyCode:
                                KundeGewaerleistungscode.ValueAutoSet = strValue;
                                KundeGewaerleistungscode.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineCubicCapacity:
                                MotorHubraum.ValueAutoSet = strValue;
                                MotorHubraum.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineExhaustEmissionStandard:
                                MotorAbgasnorm.ValueAutoSet = strValue;
                                MotorAbgasnorm.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineManufacturer:
                                MotorHersteller.ValueAutoSet = strValue;
                                MotorHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineMaxTorque:
                                MotorMaxDrehmoment.ValueAutoSet = strValue;
                                MotorMaxDrehmoment.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineNominalSpeed:
                                MotorNenndrehzahl.ValueAutoSet = strValue;
                                MotorNenndrehzahl.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineNrOfCylinders:
                                MotorAnzahlZylinder.ValueAutoSet = strValue;
                                MotorAnzahlZylinder.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EnginePower:
                                MotorLeistung.ValueAutoSet = strValue;
                                MotorLeistung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineTypeDesignation:
                                MotorTyp.ValueAutoSet = strValue;
                                MotorTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterEBoxSerial:
                                HybridEBOXSeriennummer.ValueAutoSet = strValue;
                                HybridEBOXSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterEngineSerial:
                                HybridEMotorSeriennummer.ValueAutoSet = strValue;
                                HybridEMotorSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterRackSerial:
                                HybridRackSeriennummer.ValueAutoSet = strValue;
                                HybridRackSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSerial:
                                HybridUmrichterSeriennummer.ValueAutoSet = strValue;
                                HybridUmrichterSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap1Serial:
                                HybridSupcap1Seriennummer.ValueAutoSet = strValue;
                                HybridSupcap1Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap2Serial:
                                HybridSupcap2Seriennummer.ValueAutoSet = strValue;
                                HybridSupcap2Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap3Serial:
                                HybridSupcap3Seriennummer.ValueAutoSet = strValue;
                                HybridSupcap3Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap4Serial:
                                HybridSupcap4Seriennummer.ValueAutoSet = strValue;
                                HybridSupcap4Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap5Serial:
                                HybridSupcap5Seriennummer.ValueAutoSet = strValue;
                                HybridSupcap5Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceComment:
                                ServiceKommentar.ValueAutoSet = strValue;
                                ServiceKommentar.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceEditor:
                                ServiceBearbeiter.ValueAutoSet = strValue;
                                ServiceBearbeiter.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceGPRSModem:
                                ServiceGPRSTelNummer.ValueAutoSet = strValue;
                                ServiceGPRSTelNummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceLocationOfControlUnit:
                                ServiceEinbauortSteuerung.ValueAutoSet = strValue;
                                ServiceEinbauortSteuerung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceLocationOfDiagnosticTermir:
                                ServiceDiagnosebuchse.ValueAutoSet = strValue;
                                ServiceDiagnosebuchse.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceMail:
                                ServiceEMail.ValueAutoSet = strValue;
                                ServiceEMail.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServicePhone:
                                ServiceTelefon.ValueAutoSet = strValue;
                                ServiceTelefon.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceProvider:
                                ServiceGesellschaft.ValueAutoSet = strValue;
                                ServiceGesellschaft.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionModel:
                                GetriebeBauart.ValueAutoSet = strValue;
                                GetriebeBauart.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilManufacturerLong:
                                GetriebeOelHersteller.ValueAutoSet = strValue;
                                GetriebeOelHersteller.ValueIsAvailable = true;
                                break;
                            // The normal and long oil-manufacturer keys both land in
                            // GetriebeOelHersteller, and both oil-type keys land in
                            // GetriebeOelTyp. If a file has both, the later record wins.
                            case ServiceFields.TransmissionOilManufacturerNormal:
                                GetriebeOelHersteller.ValueAutoSet = strValue;
                                GetriebeOelHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilTypeLong:
                                GetriebeOelTyp.ValueAutoSet = strValue;
                                GetriebeOelTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilTypeNormal:
                                GetriebeOelTyp.ValueAutoSet = strValue;
                                GetriebeOelTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionSerialNr:
                                GetriebeSeriennummer.ValueAutoSet = strValue;
                                GetriebeSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionType:
                                GetriebeTyp.ValueAutoSet = strValue;
                                GetriebeTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionTypeText:
                                GetriebeBaumuster.ValueAutoSet = strValue;
                                GetriebeBaumuster.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionVersion:
                                GetriebeBauvariante.ValueAutoSet = strValue;
                                GetriebeBauvariante.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleApplication:
                                FahrzeugEinsatz.ValueAutoSet = strValue;
                                FahrzeugEinsatz.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleAxleRatio:
                                FahrzeugAchsuebersetzung.ValueAutoSet = strValue;
                                FahrzeugAchsuebersetzung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleBusNr:
                                FahrzeugBusNumber.ValueAutoSet = strValue;
                                FahrzeugBusNumber.ValueIsAvailable = true;
                                break;
                            // The chassis-number key and the VIN key both fill FahrzeugVIN, and
                            // whichever record comes later in the stream wins.
                            case ServiceFields.VehicleChassisNr:
                                FahrzeugVIN.ValueAutoSet = strValue;
                                FahrzeugVIN.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleCommissioningDate:
                                FahrzeugInbetriebnamedatum.ValueAutoSet = strValue;
                                FahrzeugInbetriebnamedatum.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleCurbWeight:
                                FahrzeugLeergewicht.ValueAutoSet = strValue;
                                FahrzeugLeergewicht.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleManufacturer:
                                FahrzeugHersteller.ValueAutoSet = strValue;
                                FahrzeugHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleMaximumSpeed:
                                FahrzeugMaximalgeschwindigkeit.ValueAutoSet = strValue;
                                FahrzeugMaximalgeschwindigkeit.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleModel:
                                FahrzeugBauart.ValueAutoSet = strValue;
                                FahrzeugBauart.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleTypeDesignation:
                                FahrzeugTyp.ValueAutoSet = strValue;
                                FahrzeugTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleTyreType:
                                FahrzeugReifenTyp.ValueAutoSet = strValue;
                                FahrzeugReifenTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleVIN:
                                FahrzeugVIN.ValueAutoSet = strValue;
                                FahrzeugVIN.ValueIsAvailable = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // A failure leaves the fields that were already assigned in place.
                Logger lLog = new Logger();
                lLog.Log(Ex);
            }
        }
        /// <summary>
        /// Lesen der Daten aus einem INTEL HEX Datensatz
        /// </summary>
        /// <param name="filename">Dateiname des INTEL HEX Datensatzes</param>
        private String GetIntelHexContentString(string filename)
        {
            // Reads the file line by line in the system default encoding and keeps only lines that
            // start with a colon. For data records, type 00, the payload between the 9-character
            // header and the 2-character checksum is appended to the result. Records are taken in
            // file order and their addresses are ignored. A record such as :02001000414263
            // contributes 4142.
            try
            {
                String strIntelHexContent = "";
                String lowercase = "";
                String strRecordTYP = "";
                Boolean bFirstData = true;
                String strFirstAdr = "";
                String strLastAdr = "";
                StringBuilder strBuilder = new StringBuilder();
                int int_FirstAdr = 0;
                int int_LastAdr = 0;
                using (StreamReader sr = new StreamReader(filename, System.Text.Encoding.Default))
                {
                    String input;
                    while ((input = sr.ReadLine()) != null)
                    {
                        // Lines are trimmed before the colon test, so indented records are still
                        // accepted.
                        input = input.Trim();
                        lowercase = input.ToLower();
                        if (input != "")
                        {
                            // Lines without a leading colon are ignored.
                            if (input[0] == ':')
                            {
                                strBuilder.Append(input + Environment.NewLine);
                                // Characters 7 and 8 of an Intel HEX line are its record type
                                // field.
                                strRecordTYP = input.Substring(7, 2);
                                // For type 04 records strRecordTYP is overwritten with the four
                                // characters after the type, so the 00 test below cannot also
                                // match such a line.
                                if (strRecordTYP == "04")
                                {
                                    strLastAdr = strRecordTYP = input.Substring(9, 4);
                                }
                                if (strRecordTYP == "00")
                                {
                                    int_FirstAdr = Convert.ToInt32(input.Substring(3, 4), 16);
                                    if (bFirstData)
                                    {
                                        strFirstAdr = input.Substring(3, 4);
                                        int_LastAdr = int_FirstAdr + Convert.ToInt32(input.Substring(1, 2), 16);
                                    }
                                    else
                                    {
                                        int_LastAdr = int_FirstAdr + Convert.ToInt32(input.Substring(1, 2), 16);
                                    }
                                    bFirstData = false;
                                    // Length minus 11 drops the 9 header characters and the 2
                                    // checksum characters, so a checksum never becomes part of the
                                    // payload.
                                    strIntelHexContent += input.Substring(9, input.Length - 11);
                                }
                            }
                        }
                    }
                }
                strIntelHexContent = strIntelHexContent.Trim();
                return strIntelHexContent;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // A malformed record, such as a colon line shorter than 9 characters, throws and
                // ends up here. The empty string makes CreateServiceDataList return an empty list,
                // so the import changes nothing.
                return "";
            }
        }
        /// <summary>
        /// Erstellen der Servicedatenliste aus einem INTEL HEX Datensatz
        /// </summary>
        /// <param name="IntelHexString">Intel Hex Datensatz</param>
        private ArrayList CreateServiceDataList(string IntelHexString)
        {
            // Walks the hex string two characters at a time as a small state machine. 0C is
            // skipped wherever it appears. 0A closes any pending item and expects a length byte
            // next; the byte after that is the field byte, turned into a key ID_0100xx. All
            // further bytes are decoded to characters until the next 0A or FF, and FF closes the
            // pending item and ends the scan. 0C010A05104142FF yields one entry {5, ID_010010,
            // AB}.
            IntelHexString = IntelHexString.Trim();
            int len = IntelHexString.Length;
            String buffer = "";
            int datalength = 0;
            String Parsing = "XXX";
            String strOldParsing = "";
            String data = "";
            Boolean bDatalength = false;
            Boolean bParsing = false;
            ArrayList list = new ArrayList();
            // Stopping before len - 1 keeps Substring(i, 2) inside the string when the length is
            // odd. A trailing single character is ignored.
            for (int i = 0; i < len - 1; i += 2)
            {
                buffer = IntelHexString.Substring(i, 2);
                switch (buffer)
                {
                    // The start byte carries nothing for parsing. The version byte after it is
                    // dropped as well, because no length has been read yet and datalength is still
                    // 0.
                    case "0C":
                        break;
                    // A record start flushes the previous item only if it has both data and a
                    // non-zero length. The length byte does not bound the data: an item's text
                    // runs until the next marker. For that reason Char2Hex never emits 0A, 0C or
                    // FF as data.
                    case "0A":
                        if (data != "" && datalength != 0)
                        {
                            String[] tempArray = new String[3];
                            tempArray[0] = datalength.ToString();
                            tempArray[1] = strOldParsing;
                            tempArray[2] = data;
                            list.Add(tempArray);
                            data = "";
                        }
                        bDatalength = true;
                        break;
                    // The end marker flushes the last item in the same way. The loop has no flush
                    // after it, so a final item without a following FF is not returned.
                    case "FF":
                        if (data != "" && datalength != 0)
                        {
                            String[] tempArray = new String[3];
                            tempArray[0] = datalength.ToString();
                            tempArray[1] = strOldParsing;
                            tempArray[2] = data;
                            list.Add(tempArray);
                        }
                        // Moving i past the end stops the for loop after this pass.
                        i = len + 2;
                        break;
                    default:
                        // The first byte after 0A is read as a big-endian hex number, so 05 gives
                        // 5. A length byte of 00 stops collection of this item's data, and so the
                        // item is never added.
                        if (bDatalength)
                        {
                            datalength = BasicApplicationLayer.Converter.Converter.strHex2Int32(buffer, BasicApplicationLayer.Converter.Endian.big);
                            bDatalength = false;
                            bParsing = true;
                        }
                        else if (bParsing)
                        {
                            // The field byte is appended to the fixed prefix ID_0100, so 1C
                            // becomes ID_01001C, a key that StringToServiceField maps.
                            Parsing = "ID_0100" + buffer;
                            strOldParsing = Parsing;
                            bParsing = false;
                        }
                        else
                        {
                            // Data bytes are decoded to characters with sHexToChar and appended to
                            // the pending text.
                            if (datalength != 0)
                            {
                                data += BasicApplicationLayer.Converter.Converter.sHexToChar(buffer);
                            }
                        }
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Konventiert einen string nach ServiceGroups
        /// </summary>
        /// <param name="value">String Wert das nach ServiceGroups konvertiert werden soll</param>
        public ServiceGroups StringToServiceGroup(String value)
        {
            // Maps the digits 1 to 7 to the seven known groups. Any other text, including an empty
            // string, maps to Unknown.
            switch (value)
            {
                case "1":
                    return ServiceGroups.Vehicle;
                case "2":
                    return ServiceGroups.Engine;
                case "3":
                    return ServiceGroups.Transmission;
                case "4":
                    return ServiceGroups.Customer;
                case "5":
                    return ServiceGroups.Service;
                case "6":
                    return ServiceGroups.ServiceComment;
                case "7":
                    return ServiceGroups.Hybrid;
            }
            return ServiceGroups.Unknown;
        }
        /// <summary>
        /// Konvertiert einen string nach ServiceFields
        /// </summary>
        /// <param name="value">String Wert das nach ServiceFields konvertiert werden soll</param>
        public ServiceFields StringToServiceField(String value)
        {
            // Maps the keys built by CreateServiceDataList to field values; the last two hex
            // digits come from the stream's field byte. Any other key returns Unknown, which
            // LoadALADIN3Template ignores.
            switch (value)
            {
                case "ID_010010":
                    return ServiceFields.VehicleManufacturer;
                case "ID_010011":
                    return ServiceFields.VehicleTypeDesignation;
                case "ID_010012":
                    return ServiceFields.VehicleModel;
                case "ID_010013":
                    return ServiceFields.VehicleChassisNr;
                case "ID_010014":
                    return ServiceFields.VehicleVIN;
                case "ID_01001C":
                    return ServiceFields.VehicleBusNr;
                case "ID_010015":
                    return ServiceFields.VehicleCommissioningDate;
                case "ID_010016":
                    return ServiceFields.VehicleCurbWeight;
                case "ID_010017":
                    return ServiceFields.VehicleMaximumSpeed;
                case "ID_010018":
                    return ServiceFields.VehicleApplication;
                case "ID_010019":
                    return ServiceFields.VehicleTopography;
                case "ID_01001A":
                    return ServiceFields.VehicleTyreType;
                case "ID_01001B":
                    return ServiceFields.VehicleAxleRatio;
                case "ID_010020":
                    return ServiceFields.EngineManufacturer;
                case "ID_010021":
                    return ServiceFields.EngineTypeDesignation;
                case "ID_010022":
                    return ServiceFields.EngineMaxTorque;
                case "ID_010023":
                    return ServiceFields.EnginePower;
                case "ID_010024":
                    return ServiceFields.EngineNominalSpeed;
                case "ID_010025":
                    return ServiceFields.EngineCubicCapacity;
                case "ID_010026":
                    return ServiceFields.EngineNrOfCylinders;
                case "ID_010027":
                    return ServiceFields.EngineExhaustEmissionStandard;
                case "ID_010030":
                    return ServiceFields.TransmissionSerialNr;
                case "ID_010031":
                    return ServiceFields.TransmissionType;
                case "ID_010032":
                    return ServiceFields.TransmissionModel;
                case "ID_010033":
                    return ServiceFields.TransmissionTypeText;
                case "ID_010034":
                    return ServiceFields.TransmissionVersion;
                case "ID_010035":
                    return ServiceFields.TransmissionOilManufacturerNormal;
                case "ID_010036":
                    return ServiceFields.TransmissionOilTypeNormal;
                case "ID_010037":
                    return ServiceFields.TransmissionOilManufacturerLong;
                case "ID_010038":
                    return ServiceFields.TransmissionOilTypeLong;
                case "ID_010040":
                    return ServiceFields.Customer;
                case "ID_010041":
                    return ServiceFields.CustomerCountry;
                case "ID_010042":
                    return ServiceFields.CustomerTown;
                case "ID_010047":
                    return ServiceFields.CustomerContact;
                case "ID_010048":
                    return ServiceFields.CustomerPhone;
                case "ID_010049":
                    return ServiceFields.CustomerMail;
                case "ID_010043":
                    return ServiceFields.CustomerBusNr;
                case "ID_010046":
                    return ServiceFields.CustomerDepot;
                case "ID_010044":
                    return ServiceFields.CustomerRegistrationNr;
                case "ID_010045":
                    return ServiceFields.CustomerWarrantyCode;
                case "ID_010050":
                    return ServiceFields.ServiceProvider;
                case "ID_010051":
                    return ServiceFields.ServiceEditor;
                case "ID_010055":
                    return ServiceFields.ServicePhone;
                case "ID_010056":
                    return ServiceFields.ServiceMail;
                case "ID_010053":
                    return ServiceFields.ServiceLocationOfControlUnit;
                case "ID_010054":
                    return ServiceFields.ServiceLocationOfDiagnosticTermir;
                case "ID_010052":
                    return ServiceFields.ServiceComment;
                case "ID_01005A":
                    return ServiceFields.ServiceGPRSModem;
                case "ID_010065":
                    return ServiceFields.InverterSerial;
                case "ID_010066":
                    return ServiceFields.InverterEngineSerial;
                case "ID_010067":
                    return ServiceFields.InverterRackSerial;
                case "ID_010068":
                    return ServiceFields.InverterEBoxSerial;
                case "ID_010069":
                    return ServiceFields.InverterSuperCap1Serial;
                case "ID_01006A":
                    return ServiceFields.InverterSuperCap2Serial;
                case "ID_01006B":
                    return ServiceFields.InverterSuperCap3Serial;
                case "ID_01006C":
                    return ServiceFields.InverterSuperCap4Serial;
                case "ID_01006D":
                    return ServiceFields.InverterSuperCap5Serial;
            }
            return ServiceFields.Unknown;
        }
        #endregion ALA3Upload

        #region Download
        /// <summary>
        /// Builds the service stream and wraps it into Intel HEX text at OffsetServiceData, limited
        /// to MaxLengthServiceData bytes, using IntelHex.CreateIntelHex. It returns
        /// Constants.strError when the stream could not be built, when no upload has supplied the
        /// FRAM location, or when the formatter returns null or an empty string. Callers must
        /// compare the result against that constant before using it.
        /// </summary>
        public String GetDownloadIntelHEXContent()
        {
            String strIntelHexString = CreateIntelHexContent();
            if (strIntelHexString != Constants.strError && OffsetServiceData !=Constants.i32NotAvailable && MaxLengthServiceData != Constants.i32NotAvailable)
            {
                String strIntelHexContent = IntelHexFormat.IntelHex.CreateIntelHex(strIntelHexString, OffsetServiceData, MaxLengthServiceData);
                if (strIntelHexContent != "" && strIntelHexContent != null)
                {
                    return strIntelHexContent;
                }
                // An empty or null Intel HEX result is reported as the same error constant.
                return Constants.strError;
            }
            else
            {
                return Constants.strError;
            }
        }
        #endregion Download

        /// <summary>
        /// Holt die eigentlichen Daten aus der Servicedatenliste als stringliste
        /// </summary>
        #region FRAM data
        public List<String> GetHexContent(String ErrorMessageBoxText, String ErrorMessageBoxHeader)
        {
            // Wraps GetHexContent() and turns a null result, an empty result or any exception into
            // a new empty list, so callers always receive a list.
            try
            {
                List<String> hex = GetHexContent();
                if (hex == null || (hex != null && hex.Count == 0))
                {
                    return new List<String>();
                }
                return hex;
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return new List<String>();
            }
        }
        /// <summary>
        /// Holt die eigentlichen Daten aus der Servicedatenliste als stringliste
        /// </summary>
        public List<String> GetHexContent()
        {
            // Returns the service stream as one two-digit hex string per byte for the FRAM service
            // area. 0C01FF gives [0C, 01, FF]. The list is empty when the stream failed, when the
            // FRAM location is unknown, when the stream has more bytes than MaxLengthServiceData,
            // or when an exception occurs.
            try
            {
                String strIntelHexString = CreateIntelHexContent();
                if (strIntelHexString != Constants.strError && OffsetServiceData != Constants.i32NotAvailable && MaxLengthServiceData != Constants.i32NotAvailable)
                {
                    // Two hex characters make one byte, so a 20-character stream is 10 bytes.
                    int len = strIntelHexString.Length / 2;
                    // A stream exactly as long as the limit is still accepted. One byte more
                    // returns an empty list, not a shortened one.
                    if (len <= MaxLengthServiceData)
                    {
                        List<String> StringData = new List<string>();
                        for (int i = 0; i < len; i++)
                        {
                            // Substring(i * 2, 2) takes byte i; for i = 3 that is characters 6 and
                            // 7.
                            StringData.Add(strIntelHexString.Substring(i * 2, 2));
                        }
                        return StringData;
                    }
                    else
                    {
                        return new List<String>();
                    }
                }
                else
                {
                    return new List<String>();
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return new List<String>();
            }
        }
        #endregion FRAM data
        /// <summary>
        /// Holt die Servicedaten in der Klasse der Servicedatenfelder
        /// </summary>
        /// <returns>Klasse der Servicedatenfelder</returns>
        public ServiceData GetServiceData(List<ServiceDataValue> serviceDataList)
        {
            
            // Imports the given list into the fields, which also clears the FRAM location, and
            // returns the resulting snapshot. On an exception an empty ServiceData is returned.
            try
            {
                SetServiceDataViaUpload(serviceDataList);
                return GetServiceDataList();
            }
            catch (Exception exc)
            {
                Logger lLog = new Logger();
                lLog.Log(exc);
                return new ServiceData();
            }
        }
        /// <summary>
        /// Collects the available items in a fixed order into a new ServiceData and marks it valid.
        /// The list holds the same item objects this manager edits, so later edits show through it.
        /// Items without ValueIsAvailable are left out even if they carry a value.
        /// </summary>
        public ServiceData GetServiceDataList()
        {
            try
            {
                ServiceData data = new ServiceData();
                if (objFahrzeugHersteller.ValueIsAvailable) data.Data.Add(objFahrzeugHersteller);
                if (objFahrzeugTyp.ValueIsAvailable) data.Data.Add(objFahrzeugTyp);
                if (objFahrzeugBauart.ValueIsAvailable) data.Data.Add(objFahrzeugBauart);
                if (objFahrzeugVIN.ValueIsAvailable) data.Data.Add(objFahrzeugVIN);
                if (objFahrzeugBusNumber.ValueIsAvailable) data.Data.Add(objFahrzeugBusNumber);
                if (objFahrzeugInbetriebnamedatum.ValueIsAvailable) data.Data.Add(objFahrzeugInbetriebnamedatum);
                if (objFahrzeugGewicht.ValueIsAvailable) data.Data.Add(objFahrzeugGewicht);
                if (objFahrzeugMaximalgeschwindigkeit.ValueIsAvailable) data.Data.Add(objFahrzeugMaximalgeschwindigkeit);
                if (objFahrzeugEinsatz.ValueIsAvailable) data.Data.Add(objFahrzeugEinsatz);
                if (objFahrzeugReifenTyp.ValueIsAvailable) data.Data.Add(objFahrzeugReifenTyp);
                if (objFahrzeugAchsuebersetzung.ValueIsAvailable) data.Data.Add(objFahrzeugAchsuebersetzung);

                if (objMotorHersteller.ValueIsAvailable) data.Data.Add(objMotorHersteller);
                if (objMotorTyp.ValueIsAvailable) data.Data.Add(objMotorTyp);
                if (objMotorMaxDrehmoment.ValueIsAvailable) data.Data.Add(objMotorMaxDrehmoment);
                if (objMotorLeistung.ValueIsAvailable) data.Data.Add(objMotorLeistung);
                if (objMotorNenndrehzahl.ValueIsAvailable) data.Data.Add(objMotorNenndrehzahl);
                if (objMotorHubraum.ValueIsAvailable) data.Data.Add(objMotorHubraum);
                if (objMotorAbgasnorm.ValueIsAvailable) data.Data.Add(objMotorAbgasnorm);
                if (objMotorAnzahlZylinder.ValueIsAvailable) data.Data.Add(objMotorAnzahlZylinder);
                if (objGetriebeSeriennummer.ValueIsAvailable) data.Data.Add(objGetriebeSeriennummer);
                if (objGetriebeTyp.ValueIsAvailable) data.Data.Add(objGetriebeTyp);
                if (objGetriebeBauart.ValueIsAvailable) data.Data.Add(objGetriebeBauart);
                if (objGetriebeBaumuster.ValueIsAvailable) data.Data.Add(objGetriebeBaumuster);
                if (objGetriebeBauvariante.ValueIsAvailable) data.Data.Add(objGetriebeBauvariante);
                if (objGetriebeOelTyp.ValueIsAvailable) data.Data.Add(objGetriebeOelTyp);
                if (objGetriebeOelHersteller.ValueIsAvailable) data.Data.Add(objGetriebeOelHersteller);
                if (objGetriebeWinkelTriebSeriennummer.ValueIsAvailable) data.Data.Add(objGetriebeWinkelTriebSeriennummer);
                if (objKunde.ValueIsAvailable) data.Data.Add(objKunde);
                if (objKundeLand.ValueIsAvailable) data.Data.Add(objKundeLand);
                if (objKundeStadt.ValueIsAvailable) data.Data.Add(objKundeStadt);
                if (objKundeAnsprechpartner.ValueIsAvailable) data.Data.Add(objKundeAnsprechpartner);
                if (objKundeTelefon.ValueIsAvailable) data.Data.Add(objKundeTelefon);
                if (objKundeEMail.ValueIsAvailable) data.Data.Add(objKundeEMail);
                if (objKundeBusnummer.ValueIsAvailable) data.Data.Add(objKundeBusnummer);
                if (objKundeDepot.ValueIsAvailable) data.Data.Add(objKundeDepot);
                if (objKundeKennzeichen.ValueIsAvailable) data.Data.Add(objKundeKennzeichen);
                if (objKundeGewaehrleistungscode.ValueIsAvailable) data.Data.Add(objKundeGewaehrleistungscode);
                if (objServiceGesellschaft.ValueIsAvailable) data.Data.Add(objServiceGesellschaft);
                if (objServiceBearbeiter.ValueIsAvailable) data.Data.Add(objServiceBearbeiter);
                if (objServiceTelefon.ValueIsAvailable) data.Data.Add(objServiceTelefon);
                if (objServiceEMail.ValueIsAvailable) data.Data.Add(objServiceEMail);
                if (objServiceEinbauortSteuerung.ValueIsAvailable) data.Data.Add(objServiceEinbauortSteuerung);
                if (objServiceDiagnosebuchse.ValueIsAvailable) data.Data.Add(objServiceDiagnosebuchse);
                if (objServiceGPRSTelNummer.ValueIsAvailable) data.Data.Add(objServiceGPRSTelNummer);
                if (objServiceKommentar.ValueIsAvailable) data.Data.Add(objServiceKommentar);
                if (objServiceFingerprint.ValueIsAvailable) data.Data.Add(objServiceFingerprint);
                if (objServiceLastUser.ValueIsAvailable) data.Data.Add(objServiceLastUser);
                if (objHybridUmrichterSeriennummer.ValueIsAvailable) data.Data.Add(objHybridUmrichterSeriennummer);
                if (objHybridEMotorSeriennummer.ValueIsAvailable) data.Data.Add(objHybridEMotorSeriennummer);
                if (objHybridRackSeriennummer.ValueIsAvailable) data.Data.Add(objHybridRackSeriennummer);
                if (objHybridEBOXSeriennummer.ValueIsAvailable) data.Data.Add(objHybridEBOXSeriennummer);
                if (objHybridSupcap1Seriennummer.ValueIsAvailable) data.Data.Add(objHybridSupcap1Seriennummer);
                if (objHybridSupcap2Seriennummer.ValueIsAvailable) data.Data.Add(objHybridSupcap2Seriennummer);
                if (objHybridSupcap3Seriennummer.ValueIsAvailable) data.Data.Add(objHybridSupcap3Seriennummer);
                if (objHybridSupcap4Seriennummer.ValueIsAvailable) data.Data.Add(objHybridSupcap4Seriennummer);
                if (objHybridSupcap5Seriennummer.ValueIsAvailable) data.Data.Add(objHybridSupcap5Seriennummer);
                // DataIsValid is set even when no item is available, so an empty list is still
                // reported valid. Only the exception path returns a fresh ServiceData with its
                // default flag.
                data.DataIsValid = true;
                return data;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return new ServiceData();
            }
        }
        /// <summary>
        /// Holt die Servicedaten vom Steuergerät und fügt sie in die Datenstruktur für die ServiceDaten ein
        /// </summary>
        /// <param name="ecu">zu bearbeitendes Steuergerät aus dem Upload</param>
        public Boolean SetServiceDataViaUpload(ECUFileData.ECUFileDataUpload.ECU ecu)
        {
            // Entry point for an uploaded ECU. It clears the ECU file selection and resets and
            // announces all fields. For the four known file types it imports the service list and,
            // if a FRAM length is given, records start address, length and offset and returns
            // true. Any other type, invalid data or a missing length returns false, and a null ECU
            // clears the FRAM location and the fields.
            strECUFilename = String.Empty;
            iUploadNR = -1;
            iECUNR = -1;
            // Starts as valid. Failing branches below clear it, and CheckValuesForWrite recomputes
            // it once the FRAM location is known.
            UploadIsValid = true;
            if (ecu != null)
            {
                // The FRAM location is cleared first, so a failing branch below leaves no stale
                // location behind.
                iServiceDataFRAMStartAdr = Constants.i32NotAvailable;
                OffsetServiceData = Constants.i32NotAvailable;
                MaxLengthServiceData = Constants.i32NotAvailable;
                DataReady2Write = false;
                // Values are blanked and announced before the type check, so an unsupported ECU
                // still empties the form.
                ResetDataFields();
                FireAllServiceFieldNotifies();
                if (ecu.Typ == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile Data = ecu.Object as KWP_DIWA5_ECUFile;
                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                    {
                        // The list import resets the FRAM location, so start address, length and
                        // offset must be set after it, never before.
                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                        if (Data.ServiceData.LengthFRAMdata != Constants.i32NotAvailable)
                        {
                            iServiceDataFRAMStartAdr = Data.ServiceData.StartadrFRAMdata;
                            MaxLengthServiceData = Data.ServiceData.LengthFRAMdata;
                            // Offset relative to the complete FRAM image; a start of 0x400200
                            // minus 0x400000 gives 0x200.
                            OffsetServiceData = Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete;
                            // With offset and length now known, this check can set UploadIsValid
                            // and, if all mandatory values are present, DataReady2Write.
                            CheckValuesForWrite();
                            return true;
                        }
                        else
                        {
                            UploadIsValid = false;
                        }
                    }
                    else
                    {
                        UploadIsValid = false;
                    }
                }
                else if (ecu.Typ == typeof(KWP_DIWA5H_ECUFile))
                {
                    // Same handling for KWP_DIWA5H_ECUFile.
                    KWP_DIWA5H_ECUFile Data = ecu.Object as KWP_DIWA5H_ECUFile;
                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                    {
                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                        if (Data.ServiceData.LengthFRAMdata != Constants.i32NotAvailable)
                        {
                            iServiceDataFRAMStartAdr = Data.ServiceData.StartadrFRAMdata;
                            MaxLengthServiceData = Data.ServiceData.LengthFRAMdata;
                            OffsetServiceData = Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete;
                            CheckValuesForWrite();
                            return true;
                        }
                        else
                        {
                            UploadIsValid = false;
                        }
                    }
                }
                else if (ecu.Typ == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    // Same handling for KWP_DIWA3_E310_ECUFile.
                    KWP_DIWA3_E310_ECUFile Data = ecu.Object as KWP_DIWA3_E310_ECUFile;
                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                    {
                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                        if (Data.ServiceData.LengthFRAMdata != Constants.i32NotAvailable)
                        {
                            UploadIsValid = true;
                            iServiceDataFRAMStartAdr = Data.ServiceData.StartadrFRAMdata;
                            MaxLengthServiceData = Data.ServiceData.LengthFRAMdata;
                            OffsetServiceData = Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete;
                            CheckValuesForWrite();
                            return true;
                        }
                        else
                        {
                            UploadIsValid = false;
                        }
                    }
                }
                else if (ecu.Typ == typeof(UDS_DIWA6_ECUFile))
                {
                    // For UDS_DIWA6_ECUFile, UploadIsValid is cleared before the import and
                    // becomes true again only through CheckValuesForWrite after a FRAM length is
                    // found.
                    UDS_DIWA6_ECUFile Data = ecu.Object as UDS_DIWA6_ECUFile;
                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                    {
                        UploadIsValid = false;
                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                        if (Data.ServiceData.LengthFRAMdata != Constants.i32NotAvailable)
                        {
                            iServiceDataFRAMStartAdr = Data.ServiceData.StartadrFRAMdata;
                            MaxLengthServiceData = Data.ServiceData.LengthFRAMdata;
                            OffsetServiceData = Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete;
                            CheckValuesForWrite();
                            return true;
                        }
                    }
                    else
                    {
                        UploadIsValid = false;
                    }
                }
                // Reached for unknown ECU types and for every branch that found no usable data or
                // no FRAM length.
                return false;
            }
            else
            {
                // A null ECU: the FRAM location is forgotten and all fields are blanked and
                // announced.
                iServiceDataFRAMStartAdr = Constants.i32NotAvailable;
                OffsetServiceData = Constants.i32NotAvailable;
                MaxLengthServiceData = Constants.i32NotAvailable;
                ResetDataFields();
                FireAllServiceFieldNotifies();
                return false;
            }
        }

        /// <summary>
        /// Replaces the field values from a list of key/value pairs. The key is the field number in
        /// hexadecimal and is cast straight to ServiceFields, so key 1C becomes 28. Entries whose
        /// value is Constants.strError or Constants.strNotAvailable are skipped, and their fields
        /// stay empty. A key that is not valid hex throws, and all fields are reset. The FRAM
        /// location is cleared on every call, and the notifications fire at the end in every case.
        /// </summary>
        public void SetServiceDataViaUpload(List<ServiceDataValue> serviceDataList)
        {
            try
            {
                iServiceDataFRAMStartAdr = Constants.i32NotAvailable;
                OffsetServiceData = Constants.i32NotAvailable;
                MaxLengthServiceData = Constants.i32NotAvailable;
                // Values are blanked before the import, so fields missing from the list end up
                // empty. Unlike LoadALADIN3Template, nothing from before survives except
                // ValueIsAvailable, which this class only ever sets to true.
                ResetDataFields();
                foreach (ServiceDataValue item in serviceDataList)
                {
                    // Placeholder values from the reader are treated as absent.
                    if (item.Value != Constants.strError && item.Value != Constants.strNotAvailable)
                    {
                        ServiceFields field = (ServiceFields)Convert.ToInt32(item.Key, 16);
                        // Values are assigned through Value here, not through ValueAutoSet as in
                        // the template and ALADIN loaders.
                        switch (field)
                        {
                            case ServiceFields.Customer:
                                objKunde.Value = item.Value;
                                objKunde.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerBusNr:
                                objKundeBusnummer.Value = item.Value;
                                objKundeBusnummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerContact:
                                objKundeAnsprechpartner.Value = item.Value;
                                objKundeAnsprechpartner.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerCountry:
                                objKundeLand.Value = item.Value;
                                objKundeLand.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerDepot:
                                objKundeDepot.Value = item.Value;
                                objKundeDepot.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerMail:
                                objKundeEMail.Value = item.Value;
                                objKundeEMail.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerPhone:
                                objKundeTelefon.Value = item.Value;
                                objKundeTelefon.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerRegistrationNr:
                                objKundeKennzeichen.Value = item.Value;
                                objKundeKennzeichen.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerTown:
                                objKundeStadt.Value = item.Value;
                                objKundeStadt.ValueIsAvailable = true;
                                break;
                            case ServiceFields.CustomerWarrantyCode:
                                objKundeGewaehrleistungscode.Value = item.Value;
                                objKundeGewaehrleistungscode.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineCubicCapacity:
                                objMotorHubraum.Value = item.Value;
                                objMotorHubraum.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineExhaustEmissionStandard:
                                objMotorAbgasnorm.Value = item.Value;
                                objMotorAbgasnorm.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineManufacturer:
                                objMotorHersteller.Value = item.Value;
                                objMotorHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineMaxTorque:
                                objMotorMaxDrehmoment.Value = item.Value;
                                objMotorMaxDrehmoment.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineNominalSpeed:
                                objMotorNenndrehzahl.Value = item.Value;
                                objMotorNenndrehzahl.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineNrOfCylinders:
                                objMotorAnzahlZylinder.Value = item.Value;
                                objMotorAnzahlZylinder.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EnginePower:
                                objMotorLeistung.Value = item.Value;
                                objMotorLeistung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.EngineTypeDesignation:
                                objMotorTyp.Value = item.Value;
                                objMotorTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterEBoxSerial:
                                objHybridEBOXSeriennummer.Value = item.Value;
                                objHybridEBOXSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterEngineSerial:
                                objHybridEMotorSeriennummer.Value = item.Value;
                                objHybridEMotorSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterRackSerial:
                                objHybridRackSeriennummer.Value = item.Value;
                                objHybridRackSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSerial:
                                objHybridUmrichterSeriennummer.Value = item.Value;
                                objHybridUmrichterSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap1Serial:
                                objHybridSupcap1Seriennummer.Value = item.Value;
                                objHybridSupcap1Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap2Serial:
                                objHybridSupcap2Seriennummer.Value = item.Value;
                                objHybridSupcap2Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap3Serial:
                                objHybridSupcap3Seriennummer.Value = item.Value;
                                objHybridSupcap3Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap4Serial:
                                objHybridSupcap4Seriennummer.Value = item.Value;
                                objHybridSupcap4Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.InverterSuperCap5Serial:
                                objHybridSupcap5Seriennummer.Value = item.Value;
                                objHybridSupcap5Seriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceComment:
                                objServiceKommentar.Value = item.Value;
                                objServiceKommentar.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceFingerprint:
                                objServiceFingerprint.Value = item.Value;
                                objServiceFingerprint.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceLastUser:
                                objServiceLastUser.Value = item.Value;
                                objServiceLastUser.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceEditor:
                                objServiceBearbeiter.Value = item.Value;
                                objServiceBearbeiter.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceGPRSModem:
                                objServiceGPRSTelNummer.Value = item.Value;
                                objServiceGPRSTelNummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceLocationOfControlUnit:
                                objServiceEinbauortSteuerung.Value = item.Value;
                                objServiceEinbauortSteuerung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceLocationOfDiagnosticTermir:
                                objServiceDiagnosebuchse.Value = item.Value;
                                objServiceDiagnosebuchse.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceMail:
                                objServiceEMail.Value = item.Value;
                                objServiceEMail.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServicePhone:
                                objServiceTelefon.Value = item.Value;
                                objServiceTelefon.ValueIsAvailable = true;
                                break;
                            case ServiceFields.ServiceProvider:
                                objServiceGesellschaft.Value = item.Value;
                                objServiceGesellschaft.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionModel:
                                objGetriebeBauart.Value = item.Value;
                                objGetriebeBauart.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilManufacturerLong:
                                objGetriebeOelHersteller.Value = item.Value;
                                objGetriebeOelHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilManufacturerNormal:
                                objGetriebeOelHersteller.Value = item.Value;
                                objGetriebeOelHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilTypeLong:
                                objGetriebeOelTyp.Value = item.Value;
                                objGetriebeOelTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionOilTypeNormal:
                                objGetriebeOelTyp.Value = item.Value;
                                objGetriebeOelTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionSerialNr:
                                objGetriebeSeriennummer.Value = item.Value;
                                objGetriebeSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionType:
                                objGetriebeTyp.Value = item.Value;
                                objGetriebeTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionTypeText:
                                objGetriebeBaumuster.Value = item.Value;
                                objGetriebeBaumuster.ValueIsAvailable = true;
                                break;
                            case ServiceFields.TransmissionVersion:
                                objGetriebeBauvariante.Value = item.Value;
                                objGetriebeBauvariante.ValueIsAvailable = true;
                                break;
                            // Of the import paths, only this list import handles the output-angle
                            // serial, the fingerprint and the last-user field.
                            case ServiceFields.TransmissionOutputAngelSerialNr:
                                objGetriebeWinkelTriebSeriennummer.Value = item.Value;
                                objGetriebeWinkelTriebSeriennummer.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleApplication:
                                objFahrzeugEinsatz.Value = item.Value;
                                objFahrzeugEinsatz.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleAxleRatio:
                                objFahrzeugAchsuebersetzung.Value = item.Value;
                                objFahrzeugAchsuebersetzung.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleBusNr:
                                objFahrzeugBusNumber.Value = item.Value;
                                objFahrzeugBusNumber.ValueIsAvailable = true;
                                break;
                            // The chassis number and the VIN both end up in objFahrzeugVIN;
                            // whichever appears later in the list wins.
                            case ServiceFields.VehicleChassisNr:
                                objFahrzeugVIN.Value = item.Value;
                                objFahrzeugVIN.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleCommissioningDate:
                                objFahrzeugInbetriebnamedatum.Value = item.Value;
                                objFahrzeugInbetriebnamedatum.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleCurbWeight:
                                objFahrzeugGewicht.Value = item.Value;
                                objFahrzeugGewicht.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleManufacturer:
                                objFahrzeugHersteller.Value = item.Value;
                                objFahrzeugHersteller.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleMaximumSpeed:
                                objFahrzeugMaximalgeschwindigkeit.Value = item.Value;
                                objFahrzeugMaximalgeschwindigkeit.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleModel:
                                objFahrzeugBauart.Value = item.Value;
                                objFahrzeugBauart.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleTypeDesignation:
                                objFahrzeugTyp.Value = item.Value;
                                objFahrzeugTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleTyreType:
                                objFahrzeugReifenTyp.Value = item.Value;
                                objFahrzeugReifenTyp.ValueIsAvailable = true;
                                break;
                            case ServiceFields.VehicleVIN:
                                objFahrzeugVIN.Value = item.Value;
                                objFahrzeugVIN.ValueIsAvailable = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // On an exception all values are blanked, so a partial import is not kept.
                // Availability flags already set stay true.
                ResetDataFields();
            }
            finally
            {
                // Runs on success and failure alike, so views re-read the items even after the
                // reset in the catch.
                FireAllServiceFieldNotifies();
            }
        }
        #endregion Datahandling

        /// <summary>
        /// Setzt alle Komponten aus dem Upload
        /// </summary>
        public Boolean SetECUFile(String Filename, int UploadNr, int ECUNr)
        {
            // Opens an ECU file, picks upload UploadNr and then ECU ECUNr within it, blanks the
            // fields and imports that ECU's service list. On success the file name and both
            // indices are kept for SaveECUFile, and every failure path clears them and returns
            // false. On success the list import also clears the FRAM offset and length, so
            // DataReady2Write and UploadIsValid are false afterwards; they need
            // SetServiceDataViaUpload(ECU).
            try
            {
                UploadIsValid = false;
                if (File.Exists(Filename))
                {
                    // ECUfileManager parses the file. GetECUData returns the uploads and their
                    // ECUs together with a DataIsValid flag.
                    ECUfileManager objECUfreader = new ECUfileManager(Filename);
                    ECUFileData objECUFileData = objECUfreader.GetECUData();
                    if (objECUFileData.DataIsValid)
                    {
                        // Count >= UploadNr + 1 means UploadNr is a valid zero-based index; two
                        // uploads allow 0 and 1. The ECU check below works the same way.
                        if (objECUFileData.ECUFileDataUploads != null && objECUFileData.ECUFileDataUploads.Count >= UploadNr + 1)
                        {
                            ECUFileData.ECUFileDataUpload Upload = objECUFileData.ECUFileDataUploads[UploadNr];
                            if (Upload.ECUList != null && Upload.ECUList.Count >= ECUNr + 1)
                            {
                                ECUFileData.ECUFileDataUpload.ECU ecu = Upload.ECUList[ECUNr];
                                // Fields are blanked before the type is known, so even an
                                // unsupported ECU leaves an empty form.
                                ResetDataFields();
                                FireAllServiceFieldNotifies();

                                if (ecu.Typ == typeof(KWP_DIWA5_ECUFile))
                                {
                                    KWP_DIWA5_ECUFile Data = ecu.Object as KWP_DIWA5_ECUFile;
                                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                                    {
                                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                                        // The file name and indices are recorded only after a
                                        // successful import. ECUFileIsSet follows from them in the
                                        // CheckValuesForWrite call below.
                                        strECUFilename = Filename;
                                        iUploadNR = UploadNr;
                                        iECUNR = ECUNr;
                                        ecuFileFormat = Data.FileFormat;
                                        CheckValuesForWrite();
                                        return true;
                                    }
                                    else
                                    {
                                        strECUFilename = String.Empty;
                                        iUploadNR = -1;
                                        iECUNR = -1;
                                        CheckValuesForWrite();
                                        return false;
                                    }
                                }
                                else if (ecu.Typ == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    KWP_DIWA5H_ECUFile Data = ecu.Object as KWP_DIWA5H_ECUFile;
                                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                                    {
                                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                                        strECUFilename = Filename;
                                        iUploadNR = UploadNr;
                                        iECUNR = ECUNr;
                                        ecuFileFormat = Data.FileFormat;
                                        CheckValuesForWrite();
                                        return true;
                                    }
                                    else
                                    {
                                        strECUFilename = String.Empty;
                                        iUploadNR = -1;
                                        iECUNR = -1;
                                        CheckValuesForWrite();
                                        return false;
                                    }
                                }
                                else if (ecu.Typ == typeof(KWP_DIWA3_E310_ECUFile))
                                {
                                    KWP_DIWA3_E310_ECUFile Data = ecu.Object as KWP_DIWA3_E310_ECUFile;
                                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                                    {
                                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                                        strECUFilename = Filename;
                                        iUploadNR = UploadNr;
                                        iECUNR = ECUNr;
                                        ecuFileFormat = Data.FileFormat;
                                        CheckValuesForWrite();
                                        return true;
                                    }
                                    else
                                    {
                                        strECUFilename = String.Empty;
                                        iUploadNR = -1;
                                        iECUNR = -1;
                                        CheckValuesForWrite();
                                        return false;
                                    }
                                }
                                else if (ecu.Typ == typeof(UDS_DIWA6_ECUFile))
                                {
                                    UDS_DIWA6_ECUFile Data = ecu.Object as UDS_DIWA6_ECUFile;
                                    if (Data.DataIsValid && Data.ServiceData.DataIsValid)
                                    {
                                        SetServiceDataViaUpload(Data.ServiceData.ServiceData);
                                        strECUFilename = Filename;
                                        iUploadNR = UploadNr;
                                        iECUNR = ECUNr;
                                        ecuFileFormat = Data.FileFormat;
                                        CheckValuesForWrite();
                                        return true;
                                    }
                                    else
                                    {
                                        strECUFilename = String.Empty;
                                        iUploadNR = -1;
                                        iECUNR = -1;
                                        CheckValuesForWrite();
                                        return false;
                                    }
                                }
                                else
                                {
                                    strECUFilename = String.Empty;
                                    iUploadNR = -1;
                                    iECUNR = -1;
                                    CheckValuesForWrite();
                                    return false;
                                }
                            }
                            else
                            {
                                strECUFilename = String.Empty;
                                iUploadNR = -1;
                                iECUNR = -1;
                                CheckValuesForWrite();
                                return false;
                            }
                        }
                        else
                        {
                            strECUFilename = String.Empty;
                            iUploadNR = -1;
                            iECUNR = -1;
                            CheckValuesForWrite();
                            return false;
                        }
                    }
                    else
                    {
                        strECUFilename = String.Empty;
                        iUploadNR = -1;
                        iECUNR = -1;
                        CheckValuesForWrite();
                        return false;
                    }
                }
                // Reached when the file does not exist. The fields keep their values and are only
                // announced again.
                FireAllServiceFieldNotifies();
                strECUFilename = String.Empty;
                iUploadNR = -1;
                iECUNR = -1;
                CheckValuesForWrite();
                return false;
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                // On an exception the fields are blanked and the selection is cleared, the same as
                // after a failed load.
                ResetDataFields();
                FireAllServiceFieldNotifies();
                strECUFilename = String.Empty;
                iUploadNR = -1;
                iECUNR = -1;
                CheckValuesForWrite();
                return false;
            }
        }

        /// <summary>
        /// Rewrites the ECU file chosen by SetECUFile with the current service data. The file is
        /// read again, and every upload and ECU is copied with its metadata. Only the selected ECU
        /// gets new content from UpdateECUFileContent; all others keep their original content. If
        /// any ECU's content comes back empty, the method returns false before anything is written.
        /// The compression option comes from the communication settings.
        /// </summary>
        public Boolean SaveECUFile()
        {
            try
            {
                // Without a recorded file and both indices there is nothing to save.
                if (strECUFilename == String.Empty || iECUNR == -1 || iUploadNR == -1)
                    return false;
                ECUFileContainer NewECUFile = new ECUFileContainer();
                NewECUFile.UploadList = new List<Upload>();
                // The file is parsed again from disk rather than reused from SetECUFile, so the
                // rewrite starts from the file's current contents.
                ECUfileManager objECUReader = new ECUfileManager(strECUFilename);
                ECUFileData objECUData = objECUReader.GetECUData();
                // i and j count uploads and ECUs in file order, so the selected ECU is found by
                // position, using the same zero-based indices that SetECUFile checked.
                int i = 0;
                foreach (ECUFileData.ECUFileDataUpload item in objECUData.ECUFileDataUploads)
                {
                    int j = 0;
                    // Upload metadata is copied field by field into the writer's Upload type.
                    Upload NewUpload = new Upload();
                    NewUpload.Date = item.UploadDate;
                    NewUpload.Protocol = item.CommunicationProtocol;
                    NewUpload.Tool = item.Tool;
                    NewUpload.ToolVersion = item.ToolVersion;
                    NewUpload.User = item.User;
                    NewUpload.UserComment = item.UserComment;
                    NewUpload.ECUList = new List<ECU>();
                    foreach (ECUFileData.ECUFileDataUpload.ECU ecu in item.ECUList)
                    {
                        // Source address, serial number, project type and hardware type are
                        // carried over unchanged for every ECU.
                        ECU NewECU = new ECU();
                        NewECU.SourceAddress = ecu.ECUsrcAdr;
                        NewECU.SerialNumber = ecu.SerialNumber;
                        NewECU.ProjectTyp = ecu.ProjectTyp;
                        NewECU.HardwareTyp = ecu.HardwareTyp;
                        if (j == iECUNR && i == iUploadNR)
                        {
                            NewECU.ECUFilecontent = UpdateECUFileContent(ecu.Object);
                            // An empty content means the update could not be built or located.
                            // Returning here leaves the file on disk untouched.
                            if (NewECU.ECUFilecontent == "")
                                return false;
                        }
                        else
                        {
                            // Unselected ECUs keep their original content unchanged.
                            NewECU.ECUFilecontent = GetOrginalECUFileINIContent(ecu.Object);
                            if (NewECU.ECUFilecontent == "")
                                return false;
                        }
                        NewUpload.ECUList.Add(NewECU);
                        j++;
                    }
                    NewECUFile.UploadList.Add(NewUpload);
                    ++i;
                }
                // Returns the writer's result. The whole rebuilt container is written over
                // strECUFilename.
                return ECUFileCreator.WriteECUfile(NewECUFile, strECUFilename, BasicApplicationLayer.Settings.Settings.Instance.AllSettings.Kommunikation.CompressECUFiles);
            }
            catch (Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return false;
            }
        }

        /// <summary>
        /// Produces the new text for one ECU's content, building the service stream once. For
        /// standard-format files, the DataBlock4 section of the INI content is removed and refilled
        /// from the Intel HEX lines of the new stream. For other formats, the old FRAM block is
        /// rendered from the stored FRAMIntelHex, found in the original content and replaced by the
        /// same rendering of the new stream. Unknown types, invalid data, a missing old block or an
        /// exception give an empty string, which makes SaveECUFile stop.
        /// </summary>
        private String UpdateECUFileContent(Object data)
        {
            String strUpdatehex = CreateIntelHexContent();

            try
            {
                // The type is matched exactly with GetType(). The four branches below differ only
                // in the concrete type.
                if (data.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile DIWA5Data = data as KWP_DIWA5_ECUFile;
                    if (DIWA5Data.DataIsValid && DIWA5Data.ServiceData.DataIsValid)
                    {
                        // The file format of the ECU object decides between rewriting the INI
                        // section and replacing text in place.
                        if (DIWA5Data.FileFormat == ECUfileFormat.FormatTypStandard)
                        {
                            // Renders the new stream as Intel HEX at the FRAM offset with the
                            // service length, passing 0x80 and two true flags. The loop below
                            // expects lines of the form key=:record from this call.
                            String strHex = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA5Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5Data.ServiceData.LengthFRAMdata, 0x80, true, true); ;
                            CIniFileAccess objIniAccess = new CIniFileAccess(DIWA5Data.OrginalECUFileContent, false);
                            objIniAccess.AutoSave = false;
                            // The section is deleted and rebuilt rather than updated key by key,
                            // so no record from a longer earlier stream remains.
                            objIniAccess.DeleteSection("DataBlock4");
                            using (StringReader sr = new StringReader(strHex))
                            {
                                String input;
                                while ((input = sr.ReadLine()) != null)
                                {
                                    // Only lines with =: after their first character are taken. A
                                    // line K=:V is stored as key K with value :V, and both parts
                                    // are trimmed.
                                    if (input != null && input != String.Empty && input.IndexOf("=:") > 0)
                                    {
                                        String strAdr = input.Split('=')[0].Trim();
                                        String strWert = input.Split('=')[1].Trim();
                                        objIniAccess.SetValue("DataBlock4", strAdr, strWert);
                                    }
                                }
                            }
                            // AutoSave is off, so the edited INI exists only as this returned text
                            // until SaveECUFile writes it.
                            return objIniAccess.GetContent().Trim();
                        }
                        else
                        {
                            // The new hex text is padded with 0 characters to the length of the
                            // stored FRAM hex, so both renderings cover the same span; 400 stored
                            // characters and 260 new ones give 140 zeros. A longer new stream is
                            // not shortened.
                            int len = DIWA5Data.ServiceData.FRAMIntelHex.Length;
                            int differ = len - strUpdatehex.Length;
                            for (int i = 1; i <= differ; i++)
                            {
                                strUpdatehex += "0";
                            }
                            // The old and new renderings use the same offset, length and flags, so
                            // their line layout matches and a plain text replacement swaps one
                            // block for the other.
                            String strHexOld = IntelHexFormat.IntelHex.CreateIntelHex(DIWA5Data.ServiceData.FRAMIntelHex, DIWA5Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            String strhexUpdat = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA5Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            // If the old rendering cannot be found in the original content, the
                            // update is refused with an empty string.
                            if (DIWA5Data.OrginalECUFileContent.IndexOf(strHexOld) > 0)
                            {
                                return DIWA5Data.OrginalECUFileContent.Replace(strHexOld, strhexUpdat).Trim();
                            }
                            else
                            {
                                return "";
                            }
                        }

                    }
                    else
                    {
                        return "";
                    }
                }
                else if (data.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    // Same logic for KWP_DIWA5H_ECUFile.
                    KWP_DIWA5H_ECUFile DIWA5HData = data as KWP_DIWA5H_ECUFile;
                    if (DIWA5HData.DataIsValid && DIWA5HData.ServiceData.DataIsValid)
                    {
                        if (DIWA5HData.FileFormat == ECUfileFormat.FormatTypStandard)
                        {
                            String strHex = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA5HData.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5HData.ServiceData.LengthFRAMdata, 0x80, true, true);
                            CIniFileAccess objIniAccess = new CIniFileAccess(DIWA5HData.OrginalECUFileContent, false);
                            objIniAccess.AutoSave = false;
                            objIniAccess.DeleteSection("DataBlock4");
                            using (StringReader sr = new StringReader(strHex))
                            {
                                String input;
                                while ((input = sr.ReadLine()) != null)
                                {
                                    if (input != null && input != String.Empty && input.IndexOf("=:") > 0)
                                    {
                                        String strAdr = input.Split('=')[0].Trim();
                                        String strWert = input.Split('=')[1].Trim();
                                        objIniAccess.SetValue("DataBlock4", strAdr, strWert);
                                    }
                                }
                            }
                            return objIniAccess.GetContent().Trim();
                        }
                        else
                        {
                            int len = DIWA5HData.ServiceData.FRAMIntelHex.Length;
                            int differ = len - strUpdatehex.Length;
                            for (int i = 1; i <= differ; i++)
                            {
                                strUpdatehex += "0";
                            }
                            String strHexOld = IntelHexFormat.IntelHex.CreateIntelHex(DIWA5HData.ServiceData.FRAMIntelHex, DIWA5HData.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5HData.ServiceData.LengthFRAMdata, 0x80, false, false);
                            String strhexUpdat = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA5HData.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA5HData.ServiceData.LengthFRAMdata, 0x80, false, false);
                            if (DIWA5HData.OrginalECUFileContent.IndexOf(strHexOld) > 0)
                            {
                                return DIWA5HData.OrginalECUFileContent.Replace(strHexOld, strhexUpdat).Trim();
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                else if (data.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    // Same logic for KWP_DIWA3_E310_ECUFile.
                    KWP_DIWA3_E310_ECUFile DIWA3E310Data = data as KWP_DIWA3_E310_ECUFile;
                    if (DIWA3E310Data.DataIsValid && DIWA3E310Data.ServiceData.DataIsValid)
                    {
                        if (DIWA3E310Data.FileFormat == ECUfileFormat.FormatTypStandard)
                        {
                            String strHex = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA3E310Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA3E310Data.ServiceData.LengthFRAMdata, 0x80, true, true);
                            CIniFileAccess objIniAccess = new CIniFileAccess(DIWA3E310Data.OrginalECUFileContent, false);
                            objIniAccess.AutoSave = false;
                            objIniAccess.DeleteSection("DataBlock4");
                            using (StringReader sr = new StringReader(strHex))
                            {
                                String input;
                                while ((input = sr.ReadLine()) != null)
                                {
                                    if (input != null && input != String.Empty && input.IndexOf("=:") > 0)
                                    {
                                        String strAdr = input.Split('=')[0].Trim();
                                        String strWert = input.Split('=')[1].Trim();
                                        objIniAccess.SetValue("DataBlock4", strAdr, strWert);
                                    }
                                }
                            }
                            return objIniAccess.GetContent().Trim();
                        }
                        else
                        {
                            int len = DIWA3E310Data.ServiceData.FRAMIntelHex.Length;
                            int differ = len - strUpdatehex.Length;
                            for (int i = 1; i <= differ; i++)
                            {
                                strUpdatehex += "0";
                            }
                            String strHexOld = IntelHexFormat.IntelHex.CreateIntelHex(DIWA3E310Data.ServiceData.FRAMIntelHex, DIWA3E310Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA3E310Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            String strhexUpdat = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA3E310Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA3E310Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            if (DIWA3E310Data.OrginalECUFileContent.IndexOf(strHexOld) > 0)
                            {
                                return DIWA3E310Data.OrginalECUFileContent.Replace(strHexOld, strhexUpdat).Trim();
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                else if (data.GetType() == typeof(UDS_DIWA6_ECUFile))
                {
                    // Same logic for UDS_DIWA6_ECUFile.
                    UDS_DIWA6_ECUFile DIWA6Data = data as UDS_DIWA6_ECUFile;
                    if (DIWA6Data.DataIsValid && DIWA6Data.ServiceData.DataIsValid)
                    {
                        if (DIWA6Data.FileFormat == ECUfileFormat.FormatTypStandard)
                        {
                            String strHex = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA6Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA6Data.ServiceData.LengthFRAMdata, 0x80, true, true);
                            CIniFileAccess objIniAccess = new CIniFileAccess(DIWA6Data.OrginalECUFileContent, false);
                            objIniAccess.AutoSave = false;
                            objIniAccess.DeleteSection("DataBlock4");
                            using (StringReader sr = new StringReader(strHex))
                            {
                                String input;
                                while ((input = sr.ReadLine()) != null)
                                {
                                    if (input != null && input != String.Empty && input.IndexOf("=:") > 0)
                                    {
                                        String strAdr = input.Split('=')[0].Trim();
                                        String strWert = input.Split('=')[1].Trim();
                                        objIniAccess.SetValue("DataBlock4", strAdr, strWert);
                                    }
                                }
                            }
                            return objIniAccess.GetContent().Trim();
                        }
                        else
                        {
                            int len = DIWA6Data.ServiceData.FRAMIntelHex.Length;
                            int differ = len - strUpdatehex.Length;
                            for (int i = 1; i <= differ; i++)
                            {
                                strUpdatehex += "0";
                            }
                            String strHexOld = IntelHexFormat.IntelHex.CreateIntelHex(DIWA6Data.ServiceData.FRAMIntelHex, DIWA6Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA6Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            String strhexUpdat = IntelHexFormat.IntelHex.CreateIntelHex(strUpdatehex, DIWA6Data.ServiceData.StartadrFRAMdata - StartAdrFRAMComplete, DIWA6Data.ServiceData.LengthFRAMdata, 0x80, false, false);
                            if (DIWA6Data.OrginalECUFileContent.IndexOf(strHexOld) > 0)
                            {
                                return DIWA6Data.OrginalECUFileContent.Replace(strHexOld, strhexUpdat).Trim();
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    // Types other than the four known ones cannot be updated.
                    return "";
                }
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "";
            }
        }

        /// <summary>
        /// Returns the unchanged original content of a valid ECU of one of the four known types.
        /// Invalid data or an unknown type give an empty string, which makes SaveECUFile stop, so
        /// one unreadable ECU anywhere in the file prevents saving.
        /// </summary>
        private String GetOrginalECUFileINIContent(Object data)
        {
            try
            {
                if (data.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile DIWA5Data = data as KWP_DIWA5_ECUFile;
                    if (DIWA5Data.DataIsValid)
                        return DIWA5Data.OrginalECUFileContent;
                    else
                        return "";
                }
                else if (data.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    KWP_DIWA5H_ECUFile DIWA5HData = data as KWP_DIWA5H_ECUFile;
                    if (DIWA5HData.DataIsValid)
                        return DIWA5HData.OrginalECUFileContent;
                    else
                        return "";
                }
                else if (data.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    KWP_DIWA3_E310_ECUFile DIWA3E310Data = data as KWP_DIWA3_E310_ECUFile;
                    if (DIWA3E310Data.DataIsValid)
                        return DIWA3E310Data.OrginalECUFileContent;
                    else
                        return "";
                }
                else if (data.GetType() == typeof(UDS_DIWA6_ECUFile))
                {
                    UDS_DIWA6_ECUFile DIWA6Data = data as UDS_DIWA6_ECUFile;
                    if (DIWA6Data.DataIsValid)
                        return DIWA6Data.OrginalECUFileContent;
                    else
                        return "";
                }
                else
                {
                    return "";
                }
            }
            catch(Exception Ex)
            {
                Logger lLog = new Logger();
                lLog.Log(Ex);
                return "";
            }
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised for this manager's own properties. Item-level changes arrive separately through
        /// each item's own event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Löst das PropertyChanged-Ereignis für eine Eigenschaft aus.
        /// </summary>
        /// <param name="info">Die zu informierende Eigenschaft</param>
        private void NotifyPropertyChanged(String info)
        {
            // Checking for subscribers before invoking avoids a NullReferenceException when nobody
            // listens.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// Meldet die Änderung einer Eigenschaft über NotifyPropertyChanged.
        /// </summary>
        /// <param name="value">Die zu informierende Eigenschaft</param>
        private void SendPropertyChanged(String value)
        {
            // Every property notification in this class goes through here.
            NotifyPropertyChanged(value);
        }

        /// <summary>
        /// Checkt ob Datenfelder Einfluss auf ander Feldinhalt haben
        /// und Schreibt diese dann in die DataSource bzw setzt den standardtext
        /// </summary>
        private void CheckDataDependencies(object sender, PropertyChangedEventArgs e)
        {
            // Narrows the lookup lists of dependent items after an item event. The item's current
            // value becomes the DataFilter of each dependent, UseFilter is on only for a non-empty
            // value, and CheckAutoSet may fill a dependent whose filtered list has one entry. The
            // chains are: oil manufacturer to oil type; vehicle manufacturer to vehicle type and
            // engine manufacturer; vehicle type to model, curb weight and maximum speed; engine
            // manufacturer to engine type; engine type to torque, power, nominal speed, capacity
            // and emission standard.
            ServiceDataItem objServiceDataItem = sender as ServiceDataItem;
            // The oil-manufacturer filter is applied even to free text. Every other chain below is
            // skipped when ValueIsFreeText is set on the source item.
            if (objServiceDataItem.Field == ServiceFields.TransmissionOilManufacturerLong)
            {
                objGetriebeOelTyp.DataFilter = objServiceDataItem.Value;
                if (objServiceDataItem.Value != "")
                    objGetriebeOelTyp.UseFilter = true;
                else
                    objGetriebeOelTyp.UseFilter = false;
                CheckAutoSet(objGetriebeOelTyp);
            }

            // An empty manufacturer turns filtering off, so the dependents show their full lists
            // again. Their values are not cleared.
            if (objServiceDataItem.Field == ServiceFields.VehicleManufacturer)
            {
                if (!objServiceDataItem.ValueIsFreeText)
                {
                    objFahrzeugTyp.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objFahrzeugTyp.UseFilter = true;
                    else
                        objFahrzeugTyp.UseFilter = false;
                    // Filling the vehicle type here can cascade: if that raises the type item's
                    // event, the vehicle-type block below runs for it as well.
                    CheckAutoSet(objFahrzeugTyp);

                    objMotorHersteller.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorHersteller.UseFilter = true;
                    else
                        objMotorHersteller.UseFilter = false;
                    CheckAutoSet(objMotorHersteller);
                }
            }


            // This block runs on every event of the type item, not only on value changes, because
            // the handler does not look at e.PropertyName.
            if (objServiceDataItem.Field == ServiceFields.VehicleTypeDesignation)
            {
                if (!objServiceDataItem.ValueIsFreeText)
                {
                    objFahrzeugBauart.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objFahrzeugBauart.UseFilter = true;
                    else
                        objFahrzeugBauart.UseFilter = false;
                    CheckAutoSet(objFahrzeugBauart);

                    objFahrzeugGewicht.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objFahrzeugGewicht.UseFilter = true;
                    else
                        objFahrzeugGewicht.UseFilter = false;
                    CheckAutoSet(objFahrzeugGewicht);


                    objFahrzeugMaximalgeschwindigkeit.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objFahrzeugMaximalgeschwindigkeit.UseFilter = true;
                    else
                        objFahrzeugMaximalgeschwindigkeit.UseFilter = false;
                    CheckAutoSet(objFahrzeugMaximalgeschwindigkeit);
                }
            }

            if (objServiceDataItem.Field == ServiceFields.EngineManufacturer)
            {
                if (!objServiceDataItem.ValueIsFreeText)
                {
                    objMotorTyp.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorTyp.UseFilter = true;
                    else
                        objMotorTyp.UseFilter = false;
                    CheckAutoSet(objMotorTyp);
                }
            }
            // The engine type narrows five engine lists at once, and each of them can be
            // auto-filled on its own.
            if (objServiceDataItem.Field == ServiceFields.EngineTypeDesignation)
            {
                if (!objServiceDataItem.ValueIsFreeText)
                {
                    objMotorMaxDrehmoment.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorMaxDrehmoment.UseFilter = true;
                    else
                        objMotorMaxDrehmoment.UseFilter = false;
                    CheckAutoSet(objMotorMaxDrehmoment);
                    objMotorLeistung.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorLeistung.UseFilter = true;
                    else
                        objMotorLeistung.UseFilter = false;
                    CheckAutoSet(objMotorLeistung);
                    objMotorNenndrehzahl.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorNenndrehzahl.UseFilter = true;
                    else
                        objMotorNenndrehzahl.UseFilter = false;
                    CheckAutoSet(objMotorNenndrehzahl);
                    objMotorHubraum.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorHubraum.UseFilter = true;
                    else
                        objMotorHubraum.UseFilter = false;
                    CheckAutoSet(objMotorHubraum);
                    objMotorAbgasnorm.DataFilter = objServiceDataItem.Value;
                    if (objServiceDataItem.Value != "")
                        objMotorAbgasnorm.UseFilter = true;
                    else
                        objMotorAbgasnorm.UseFilter = false;
                    CheckAutoSet(objMotorAbgasnorm);
                }
            }
        }

        /// <summary>
        /// Fills an item only when it has no available value and its filtered list holds exactly
        /// one entry; a filter that leaves only X sets Value to X. Zero or several entries, or an
        /// item that is already available, leave it unchanged.
        /// </summary>
        private void CheckAutoSet(ServiceDataItem item)
        {
            if (!item.ValueIsAvailable && item.FilteredDataSource.Count == 1)
            {
                // Value is set directly, so the item's own event, if raised, re-enters
                // objServiceItem_PropertyChanged and can trigger the next link of the chain.
                item.Value = item.FilteredDataSource[0];
            }
        }
    }
}
