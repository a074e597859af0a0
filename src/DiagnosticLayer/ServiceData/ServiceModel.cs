/*
 * Defines the object shapes that XmlSerializer maps to and from the service data XML files:
 * countries, tyres, lubricant suppliers with their products, vehicle model names, vehicle
 * applications and a vehicle list. Each of these sits under its own root element with a minor and
 * a major revision number. The attributes fix the element and attribute names, so C# property
 * names can differ from the XML without changing the format. Every class has a public
 * parameterless constructor that sets strings to empty, numbers to zero, lists to empty instances
 * and the one enum to normalInterval, and members absent from a file keep those values after
 * reading. DataSourceItem carries no XML attributes and is the value-and-info pair stored in
 * ServiceDataSources.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData {

  /// <summary>
  /// XmlSerializer checks the document's root element against this name, so a file with a different
  /// root element cannot be read as this type.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsVehicleModelCollection")]
  public class VehicleModelCollection {
    /// <summary>
    /// The lower field backs MinorRevisionNumber and the upper field backs MajorRevisionNumber; the
    /// same pairing is repeated in every collection class below.
    /// </summary>
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<VehicleModel> objModelList;

    public VehicleModelCollection() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objModelList = new List<VehicleModel>();
    }

    /// <summary>
    /// With no XmlElement attribute, the element name is the property name itself. If the element
    /// is missing from a file, the value stays 0.
    /// </summary>
    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    /// <summary>
    /// XmlArray names the wrapping element and XmlArrayItem names each entry, giving a
    /// ModelCollection element that holds one ModelDescription element per list item.
    /// </summary>
    [XmlArray("ModelCollection")]
    [XmlArrayItem("ModelDescription")]
    public List<VehicleModel> ModelList {
      get { return objModelList; }
      set { objModelList = value; }
    }
  }

  /// <summary>
  /// Serialized with default names, as ModelDE and ModelEN child elements. Both keep "" when
  /// absent.
  /// </summary>
  public class VehicleModel {
    private string strModelDE;
    private string strModelEN;

    public VehicleModel() {
      strModelDE = "";
      strModelEN = "";
    }

    public string ModelDE {
      get { return strModelDE; }
      set { strModelDE = value; }
    }

    public string ModelEN {
      get { return strModelEN; }
      set { strModelEN = value; }
    }
  }

  /// <summary>
  /// Same layout as VehicleModelCollection, with its own root, wrapper and item element names.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsVehicleApplicationCollection")]
  public class VehcileApplicationCollection {
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<VehicleApplication> objApplicationsList;

    public VehcileApplicationCollection() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objApplicationsList = new List<VehicleApplication>();
    }

    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    [XmlArray("ApplicationCollection")]
    [XmlArrayItem("ApplicationDescription")]
    public List<VehicleApplication> ApplicationsList {
      get { return objApplicationsList; }
      set { objApplicationsList = value; }
    }
  }

  public class VehicleApplication {
    private string strApplicationDE;
    private string strApplicationEN;

    public VehicleApplication() {
      strApplicationDE = "";
      strApplicationEN = "";
    }

    public string ApplicationDE {
      get { return strApplicationDE; }
      set { strApplicationDE = value; }
    }

    public string ApplicationEN {
      get { return strApplicationEN; }
      set { strApplicationEN = value; }
    }
  }

  /// <summary>
  /// Entries are bare strings, each written as the text of its own Country element.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsCountryCollection")]
  public class Countries {
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<string> objCountryList;

    public Countries() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objCountryList = new List<string>();
    }

    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    [XmlArray("CountryCollection")]
    [XmlArrayItem("Country")]
    public List<string> CountryList {
      get { return objCountryList; }
      set { objCountryList = value; }
    }
  }

  /// <summary>
  /// Tyre list under its own root; each entry is a Tyre element inside a TyreCollection wrapper.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsTyreCollection")]
  public class TyresCollection {
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<Tyre> objTyreList;

    public TyresCollection() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objTyreList = new List<Tyre>();
    }

    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    [XmlArray("TyreCollection")]
    [XmlArrayItem("Tyre")]
    public List<Tyre> TyreList {
      get { return objTyreList; }
      set { objTyreList = value; }
    }
  }

  /// <summary>
  /// Both values are kept as the raw text found in the file; nothing here parses DynamicRadius as a
  /// number.
  /// </summary>
  public class Tyre {
    private string strTyreDescription;
    private string strRdyn;

    public Tyre() {
      strTyreDescription = "";
      strRdyn = "";
    }

    [XmlElement("Description")]
    public string TyreDescription {
      get { return strTyreDescription; }
      set { strTyreDescription = value; }
    }

    [XmlElement("DynamicRadius")]
    public string Rdyn {
      get { return strRdyn; }
      set { strRdyn = value; }
    }
  }

  /// <summary>
  /// Nested two levels deep: a LubricantsList wrapper holds LubricantsContainer entries, and each
  /// entry holds a Supplier element plus its list of Product elements.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsLubricantCollection")]
  public class Lubricants {
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<LubricantsSupplier> objLubricantList;

    public Lubricants() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objLubricantList = new List<LubricantsSupplier>();
    }

    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    [XmlArray("LubricantsList")]
    [XmlArrayItem("LubricantsContainer")]
    public List<LubricantsSupplier> LubricantsList {
      get { return objLubricantList; }
      set { objLubricantList = value; }
    }
  }

  /// <summary>
  /// XmlRoot takes effect only when a LubricantsSupplier is serialized on its own. Inside
  /// Lubricants, the element name comes from the XmlArrayItem on LubricantsList, which uses the
  /// same name.
  /// </summary>
  [XmlRoot("LubricantsContainer")]
  public class LubricantsSupplier {
    private string strManufacturer;
    private List<LubricantSort> objAvailableSorts;

    public LubricantsSupplier() {
      strManufacturer = "";
      objAvailableSorts = new List<LubricantSort>();
    }

    [XmlElement("Supplier")]
    public string Manufacturer {
      get { return strManufacturer; }
      set { strManufacturer = value; }
    }

    /// <summary>
    /// With no XmlArray attribute, the wrapping element takes the property name AvailableSorts, and
    /// each entry is a Product element.
    /// </summary>
    [XmlArrayItem("Product")]
    public List<LubricantSort> AvailableSorts {
      get { return objAvailableSorts; }
      set { objAvailableSorts = value; }
    }
  }

  /// <summary>
  /// Written as attributes on the Product element, not as child elements.
  /// </summary>
  public class LubricantSort {
    private string strName;
    private LubricantMileage objReleasedMileage;

    public LubricantSort() {
      strName = "";
      objReleasedMileage = LubricantMileage.normalInterval;
    }

    [XmlAttribute("Name")]
    public string Name {
      get { return strName; }
      set { strName = value; }
    }

    /// <summary>
    /// XmlSerializer writes the enum by member name. If the attribute is missing, the constructor's
    /// normalInterval stays. An attribute text that matches no member makes deserialization fail.
    /// </summary>
    [XmlAttribute("ReleasedMileage")]
    public LubricantMileage ReleasedMileage {
      get { return objReleasedMileage; }
      set { objReleasedMileage = value; }
    }
  }

  /// <summary>
  /// Vehicle list: a VehiclesList wrapper holding one VehicleContainer element per VehcileFZX.
  /// </summary>
  [XmlRoot(ElementName = "ZenririxDiagnosticToolsVehicleCollection")]
  public class VehicleFZXCollection {
    private int iRevisionNumberLower;
    private int iRevisionNumberUpper;
    private List<VehcileFZX> objVehicleList;

    public VehicleFZXCollection() {
      iRevisionNumberLower = 0;
      iRevisionNumberUpper = 0;
      objVehicleList = new List<VehcileFZX>();
    }

    public int MinorRevisionNumber {
      get { return iRevisionNumberLower; }
      set { iRevisionNumberLower = value; }
    }

    public int MajorRevisionNumber {
      get { return iRevisionNumberUpper; }
      set { iRevisionNumberUpper = value; }
    }

    [XmlArray("VehiclesList")]
    [XmlArrayItem("VehicleContainer")]
    public List<VehcileFZX> VehicleList {
      get { return objVehicleList; }
      set { objVehicleList = value; }
    }
  }

  /// <summary>
  /// This root name is used only when a single VehcileFZX is serialized on its own; inside
  /// VehicleFZXCollection the entries are VehicleContainer elements.
  /// </summary>
  [XmlRoot("Vehicle")]
  public class VehcileFZX {
    /// <summary>
    /// Every field is a string, so weight, axle ratio, speed, power, capacity and torque are kept
    /// exactly as written in the file. Any comparison or sorting of them is textual unless a caller
    /// converts them.
    /// </summary>
    private string strDataSetECUSachnummer;
    private string strFahrzeugHersteller;
    private string strFahrzeugTyp;
    private string strFahrzeugAusprägung;
    private string strFahrzeugGewicht;
    private string strFahrzeugAchse;
    private string strFahrzeugVmax;
    private string strMotorHersteller;
    private string strMotorTyp;
    private string strMotorAusprägung;
    private string strMotorAbgasnorm;
    private string strMotorLeistung;
    private string strMotorKraftstoff;
    private string strMotorHubraum;
    private string strMotorMaxTorque;
    private string strMotorNenndrehzahl;
    private string strGetriebeTyp;
    private string strGetriebeBauart;

    public VehcileFZX() {
      strDataSetECUSachnummer = "";
      strFahrzeugHersteller = "";
      strFahrzeugTyp = "";
      strFahrzeugAusprägung = "";
      strFahrzeugGewicht = "";
      strFahrzeugAchse = "";
      strFahrzeugVmax = "";
      strMotorHersteller = "";
      strMotorTyp = "";
      strMotorAusprägung = "";
      strMotorAbgasnorm = "";
      strMotorLeistung = "";
      strMotorKraftstoff = "";
      strMotorHubraum = "";
      strMotorMaxTorque = "";
      strMotorNenndrehzahl = "";
      strGetriebeTyp = "";
      strGetriebeBauart = "";
    }

    /// <summary>
    /// The XmlElement names, not the property names, define the file format. Renaming a property
    /// leaves existing files readable, while changing one of these strings breaks them.
    /// </summary>
    [XmlElement("ECU")]
    public string ECU {
      get { return strDataSetECUSachnummer; }
      set { strDataSetECUSachnummer = value; }
    }

    [XmlElement("VehicleManufacturer")]
    public string FahrzeugHersteller {
      get { return strFahrzeugHersteller; }
      set { strFahrzeugHersteller = value; }
    }

    [XmlElement("VehicleTyp")]
    public string FahrzeugTyp {
      get { return strFahrzeugTyp; }
      set { strFahrzeugTyp = value; }
    }

    /// <summary>
    /// Property, field and element names differ here; the XML element is VehicleModel.
    /// </summary>
    [XmlElement("VehicleModel")]
    public string FahrzeugAuspraegung {
      get { return strFahrzeugAusprägung; }
      set { strFahrzeugAusprägung = value; }
    }

    [XmlElement("VehicleCurbWeight")]
    public string FahrzeugGewicht {
      get { return strFahrzeugGewicht; }
      set { strFahrzeugGewicht = value; }
    }

    [XmlElement("VehicleAxleRatio")]
    public string FahrzeugAchse {
      get { return strFahrzeugAchse; }
      set { strFahrzeugAchse = value; }
    }

    [XmlElement("VehicleMaxSpeed")]
    public string FahrzeugVmax {
      get { return strFahrzeugVmax; }
      set { strFahrzeugVmax = value; }
    }

    [XmlElement("EngineManufacturer")]
    public string MotorHersteller {
      get { return strMotorHersteller; }
      set { strMotorHersteller = value; }
    }

    [XmlElement("EngineTyp")]
    public string MotorTyp {
      get { return strMotorTyp; }
      set { strMotorTyp = value; }
    }

    /// <summary>
    /// This element is EngineModel, distinct from the vehicle-level VehicleModel element.
    /// </summary>
    [XmlElement("EngineModel")]
    public string MotorAusprägung {
      get { return strMotorAusprägung; }
      set { strMotorAusprägung = value; }
    }

    [XmlElement("EngineExhaustEmissionStandard")]
    public string MotorAbgasnorm {
      get { return strMotorAbgasnorm; }
      set { strMotorAbgasnorm = value; }
    }

    [XmlElement("EnginePower")]
    public string MotorLeistung {
      get { return strMotorLeistung; }
      set { strMotorLeistung = value; }
    }

    [XmlElement("EngineFuelTyp")]
    public string MotorKraftstoff {
      get { return strMotorKraftstoff; }
      set { strMotorKraftstoff = value; }
    }

    [XmlElement("EngineCubicCapacity")]
    public string MotorHubraum {
      get { return strMotorHubraum; }
      set { strMotorHubraum = value; }
    }

    [XmlElement("EngineMaxTorque")]
    public string MotorMaxDrehmoment {
      get { return strMotorMaxTorque; }
      set { strMotorMaxTorque = value; }
    }

    [XmlElement("EngineSpeed")]
    public string MotorNenndrehzahl {
      get { return strMotorNenndrehzahl; }
      set { strMotorNenndrehzahl = value; }
    }

    [XmlElement("TransmissionTyp")]
    public string GetriebeTyp {
      get { return strGetriebeTyp; }
      set { strGetriebeTyp = value; }
    }

    [XmlElement("TransmissionModel")]
    public string GetriebeBauart {
      get { return strGetriebeBauart; }
      set { strGetriebeBauart = value; }
    }
  }

  /// <summary>
  /// Pairs a value string with an info string; both start empty rather than null.
  /// </summary>
  public class DataSourceItem {
    private string strValue;
    private string strInfo;

    public DataSourceItem() {
      strValue = "";
      strInfo = "";
    }

    public string Value {
      get { return strValue; }
      // The inequality check has no side effect, so assigning an equal string leaves the field
      // unchanged and assigning null stores null.
      set { if (strValue != value) { strValue = value; } }
    }

    public string Info {
      get { return strInfo; }
      set { if (strInfo != value) { strInfo = value; } }
    }
  }
}
