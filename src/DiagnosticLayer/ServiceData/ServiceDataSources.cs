/*
 * Holds lookup data that callers fill in: six version strings, a set of dictionaries that map a
 * string key to a list of DataSourceItem entries, and one string-to-string dictionary. Nothing
 * here loads or checks data; every public member is a plain get/set property over a private field.
 * The constructor gives each version string the placeholder "n.a." and each dictionary an empty
 * instance, so a new object can be read straight away without null checks. Getters return the
 * stored dictionary object itself, so code that adds to a returned dictionary changes what every
 * other holder of this object sees.
 */
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ServiceData {
  public class ServiceDataSources {
	/// <summary>
	/// Version strings start as "n.a." and keep that text until a caller assigns a value through
	/// the matching VersInfo property.
	/// </summary>
	private string strVersInfoCountries;
    private string strVersInfoLubricants;
    private string strVersInfoTyres;
    private string strVersInfoApplications;
    private string strVersInfoModels;
    private string strVersInfoVehicleOverview;
    /// <summary>
    /// Each of these dictionaries starts empty. A setter swaps in a new dictionary object and does
    /// not merge it with the old one.
    /// </summary>
    private Dictionary<string, List<DataSourceItem>> objCountryDict;
    private Dictionary<string, List<DataSourceItem>> objOilSupplierDict;
    private Dictionary<string, List<DataSourceItem>> objOilSortDict;
    private Dictionary<string, List<DataSourceItem>> objTyresDict;
    private Dictionary<string, List<DataSourceItem>> objVehcileApplicationsDict;
    private Dictionary<string, List<DataSourceItem>> objVehicleManufacturersDict;
    private Dictionary<string, List<DataSourceItem>> objVehicleTypDict;
    private Dictionary<string, List<DataSourceItem>> objVehicleModel;
    private Dictionary<string, List<DataSourceItem>> objVehicleWeight;
    private Dictionary<string, List<DataSourceItem>> objVehicleMaxSpeed;
    private Dictionary<string, List<DataSourceItem>> objEngineManufacturer;
    private Dictionary<string, List<DataSourceItem>> objEngineTyp;
    private Dictionary<string, List<DataSourceItem>> objEngineTorque;
    private Dictionary<string, List<DataSourceItem>> objEnginePower;
    private Dictionary<string, List<DataSourceItem>> objEngineSpeed;
    private Dictionary<string, List<DataSourceItem>> objEngineCubicCapacity;
    private Dictionary<string, List<DataSourceItem>> objEngineExhaustEmission;
    /// <summary>
    /// The only dictionary whose values are plain strings instead of DataSourceItem lists.
    /// </summary>
    private Dictionary<string, string> objReleasedVehicleModels;

    /// <summary>
    /// Sets every field, so no getter returns null unless a caller later assigns null through a
    /// setter.
    /// </summary>
    public ServiceDataSources() {
      strVersInfoCountries = "n.a.";
      strVersInfoLubricants = "n.a.";
      strVersInfoTyres = "n.a.";
      strVersInfoApplications = "n.a.";
      strVersInfoModels = "n.a.";
      strVersInfoVehicleOverview = "n.a.";

      // Each dictionary gets its own instance, so filling one never shows up in another.
      objCountryDict = new Dictionary<string, List<DataSourceItem>>();
      objOilSupplierDict = new Dictionary<string, List<DataSourceItem>>();
      objOilSortDict = new Dictionary<string, List<DataSourceItem>>();
      objTyresDict = new Dictionary<string, List<DataSourceItem>>();
      objVehcileApplicationsDict = new Dictionary<string, List<DataSourceItem>>();
      objVehicleManufacturersDict = new Dictionary<string, List<DataSourceItem>>();
      objVehicleTypDict = new Dictionary<string, List<DataSourceItem>>();
      objVehicleModel = new Dictionary<string, List<DataSourceItem>>();
      objVehicleWeight = new Dictionary<string, List<DataSourceItem>>();
      objVehicleMaxSpeed = new Dictionary<string, List<DataSourceItem>>();
      objEngineManufacturer = new Dictionary<string, List<DataSourceItem>>();
      objEngineTyp = new Dictionary<string, List<DataSourceItem>>();
      objEngineTorque = new Dictionary<string, List<DataSourceItem>>();
      objEnginePower = new Dictionary<string, List<DataSourceItem>>();
      objEngineSpeed = new Dictionary<string, List<DataSourceItem>>();
      objEngineCubicCapacity = new Dictionary<string, List<DataSourceItem>>();
      objEngineExhaustEmission = new Dictionary<string, List<DataSourceItem>>();
      objReleasedVehicleModels = new Dictionary<string, string>();
    }

    /// <summary>
    /// Every property below is a direct pass-through to its field, with no validation. Assigning
    /// null is stored as is, and later readers must then handle null.
    /// </summary>
    public string VersInfoCountries {
      get { return strVersInfoCountries; }
      set { strVersInfoCountries = value; }
    }

    public string VersInfoLubricants {
      get { return strVersInfoLubricants; }
      set { strVersInfoLubricants = value; }
    }

    public string VersInfoTyres {
      get { return strVersInfoTyres; }
      set { strVersInfoTyres = value; }
    }

    public string VersInfoApplications {
      get { return strVersInfoApplications; }
      set { strVersInfoApplications = value; }
    }

    public string VersInfoModels {
      get { return strVersInfoModels; }
      set { strVersInfoModels = value; }
    }

    public string VersInfoVehicleOverview {
      get { return strVersInfoVehicleOverview; }
      set { strVersInfoVehicleOverview = value; }
    }

    /// <summary>
    /// The getter hands out the live dictionary, so adding to or clearing the returned object
    /// changes this instance's state.
    /// </summary>
    public Dictionary<string, List<DataSourceItem>> CountryDict {
      get { return objCountryDict; }
      set { objCountryDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> OilSupplierDict {
      get { return objOilSupplierDict; }
      set { objOilSupplierDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> OilSortDict {
      get { return objOilSortDict; }
      set { objOilSortDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> TyresDict {
      get { return objTyresDict; }
      set { objTyresDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehcileApplicationsDict {
      get { return objVehcileApplicationsDict; }
      set { objVehcileApplicationsDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehicleManufacturers {
      get { return objVehicleManufacturersDict; }
      set { objVehicleManufacturersDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehicleTyp {
      get { return objVehicleTypDict; }
      set { objVehicleTypDict = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehicleModel {
      get { return objVehicleModel; }
      set { objVehicleModel = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehicleWeight {
      get { return objVehicleWeight; }
      set { objVehicleWeight = value; }
    }

    public Dictionary<string, List<DataSourceItem>> VehicleMaxSpeed {
      get { return objVehicleMaxSpeed; }
      set { objVehicleMaxSpeed = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineManufacturer {
      get { return objEngineManufacturer; }
      set { objEngineManufacturer = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineTyp {
      get { return objEngineTyp; }
      set { objEngineTyp = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineTorque {
      get { return objEngineTorque; }
      set { objEngineTorque = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EnginePower {
      get { return objEnginePower; }
      set { objEnginePower = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineSpeed {
      get { return objEngineSpeed; }
      set { objEngineSpeed = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineCubicCapacity {
      get { return objEngineCubicCapacity; }
      set { objEngineCubicCapacity = value; }
    }

    public Dictionary<string, List<DataSourceItem>> EngineExhaustEmission {
      get { return objEngineExhaustEmission; }
      set { objEngineExhaustEmission = value; }
    }

    /// <summary>
    /// Maps a string key to a string value, unlike the list-valued dictionaries above.
    /// </summary>
    public Dictionary<string, string> ReleasedVehicleModels {
      get { return objReleasedVehicleModels; }
      set { objReleasedVehicleModels = value; }
    }
  }
}
