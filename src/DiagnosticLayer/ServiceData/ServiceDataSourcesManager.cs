/*
 * Loads several XML reference lists, from paths given by FileNameMapping, into one
 * ServiceDataSources object that GetSources hands out. The constructor runs each reader once, in a
 * fixed order. ReadVehicleModels must come before ReadVehicleList, because GetVehicleModelName,
 * called inside the vehicle loop, searches the ReleasedVehicleModels dictionary that the models
 * reader fills. Each reader deserializes its file, turns the entries into DataSourceItem lists
 * keyed by string, and writes a major.minor revision text. On a missing file, a null result or an
 * exception, most readers leave empty dictionaries and the version n.a. instead, and exceptions
 * are logged through objLogger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLAREX.BasicApplicationLayer;
using System.Xml.Serialization;
using VALLAREX.BasicApplicationLayer.IO.XML;
using System.IO;
using VALLAREX.BasicApplicationLayer.IO.Zip;
using VALLAREX.BasicApplicationLayer.IO;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    /// <summary>
    /// objLogger is not declared in this class, so it comes from BaseClass and is used for every
    /// logged exception here.
    /// </summary>
    public class ServiceDataSourcesManager : BaseClass
    {
        #region " Fields "

        /// <summary>
        /// The single result object: each Read method writes its own properties into it, and
        /// GetSources returns this same reference.
        /// </summary>
        private ServiceDataSources objDataSources;

        #endregion

        #region " Constructor "

        public ServiceDataSourcesManager()
            : base()
        {
            // Created before any reader runs, since every reader assigns into it.
            objDataSources = new ServiceDataSources();
            // Must stay first, because ReadVehicleList resolves model names through
            // ReleasedVehicleModels, which this call fills. Running the vehicle list earlier would
            // resolve names against whatever that dictionary held before.
            this.ReadVehicleModels();
            this.ReadCountries();
            this.ReadLubricants();
            this.ReadTyres();
            this.ReadVehicleApplications();
            // Each reader catches its own exceptions, so a failure in one does not stop the
            // readers after it.
            this.ReadVehicleList();
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Builds one list of countries under the single key Countries, in file order, with only
        /// Value set on each item.
        /// </summary>
        private void ReadCountries()
        {
            try
            {
                string fileName = FileNameMapping.Instance.PathPDICountries;
                // The path comes from the FileNameMapping singleton. A missing file is not an
                // error here; it just produces the empty result and n.a.
                if (File.Exists(fileName))
                {
                    // Deserialize is given the target type, the path and UTF-8, and its result is
                    // cast and then checked for null below.
                    Countries objCountries = (Countries)XMLSerializer.Deserialize(typeof(Countries), fileName, Encoding.UTF8);
                    if (objCountries != null)
                    {
                        // A new dictionary is assigned on every path through this method, so
                        // CountryDict is replaced, never appended to.
                        objDataSources.CountryDict = new Dictionary<string, List<DataSourceItem>>();
                        List<string> CountryList = objCountries.CountryList;
                        List<DataSourceItem> listCountries = new List<DataSourceItem>();
                        // Country strings are taken as they are, without trimming or a duplicate
                        // check.
                        foreach (string country in CountryList)
                        {
                            DataSourceItem item = new DataSourceItem();
                            item.Value = country;
                            listCountries.Add(item);
                        }
                        // The whole list sits under this one literal key.
                        objDataSources.CountryDict.Add("Countries", listCountries);
                        // The version text joins the two revision numbers with a dot, e.g. major 2
                        // and minor 5 give 2.5.
                        objDataSources.VersInfoCountries = objCountries.MajorRevisionNumber + "." + objCountries.MinorRevisionNumber;
                    }
                    else
                    {
                        objDataSources.CountryDict = new Dictionary<string, List<DataSourceItem>>();
                        // A null deserialization result is handled the same way as a missing file.
                        objDataSources.VersInfoCountries = "n.a.";
                    }
                }
                else
                {
                    objDataSources.CountryDict = new Dictionary<string, List<DataSourceItem>>();
                    objDataSources.VersInfoCountries = "n.a.";
                }
            }
            catch (Exception exc)
            {
                // Any failure ends here, including a foreach over a null CountryList. The error is
                // logged and partial work is dropped by assigning a new empty dictionary.
                this.objLogger.Log(exc);
                objDataSources.CountryDict = new Dictionary<string, List<DataSourceItem>>();
                objDataSources.VersInfoCountries = "n.a.";
            }
        }

        /// <summary>
        /// Fills two linked dictionaries. OilSupplierDict holds the trimmed manufacturer names
        /// under the key Supplier, sorted. OilSortDict maps each trimmed manufacturer name to its
        /// sorts in file order, each with a mileage text in Info.
        /// </summary>
        private void ReadLubricants()
        {
            try
            {
                string fileName = FileNameMapping.Instance.PathPDILubricants;
                if (File.Exists(fileName))
                {
                    Lubricants objLubricants = (Lubricants)XMLSerializer.Deserialize(typeof(Lubricants), fileName, Encoding.UTF8);
                    if (objLubricants != null)
                    {
                        objDataSources.OilSupplierDict = new Dictionary<string, List<DataSourceItem>>();
                        objDataSources.OilSortDict = new Dictionary<string, List<DataSourceItem>>();
                        Lubricants lubricantslist = objLubricants;
                        List<DataSourceItem> listOilSupplier = new List<DataSourceItem>();
                        foreach (LubricantsSupplier supplier in lubricantslist.LubricantsList)
                        {
                            // Suppliers are added without a duplicate check; the OilSortDict.Add
                            // below is what rejects repeated names.
                            DataSourceItem item1 = new DataSourceItem();
                            item1.Value = supplier.Manufacturer.Trim();
                            listOilSupplier.Add(item1);
                            // A new sort list per supplier, so each manufacturer key gets its own
                            // list.
                            List<DataSourceItem> listOilSorte = new List<DataSourceItem>();
                            foreach (LubricantSort sort in supplier.AvailableSorts)
                            {
                                DataSourceItem item2 = new DataSourceItem();
                                item2.Value = sort.Name.Trim();
                                // Maps the released mileage to fixed display text: longInterval
                                // gives the 120.000 km text, lastInterval the 180.000 km text, and
                                // any other value falls through to the 60.000 km text.
                                if (sort.ReleasedMileage == LubricantMileage.longInterval)
                                {
                                    item2.Info = "120.000 km change interval";
                                }
                                else if (sort.ReleasedMileage == LubricantMileage.lastInterval)
                                {
                                    item2.Info = "180.000 km change interval";
                                }
                                else
                                {
                                    item2.Info = "60.000 km change interval";
                                }
                                listOilSorte.Add(item2);
                            }
                            // The key is the same trimmed name as the supplier item, so a supplier
                            // Value finds its sorts. Two suppliers with the same trimmed name make
                            // Add throw, which reaches the catch and leaves both dictionaries
                            // empty.
                            objDataSources.OilSortDict.Add(supplier.Manufacturer.Trim(), listOilSorte);
                        }
                        // Sorting happens only here, after the loop, using OrderBy's default
                        // string comparison. The supplier list is therefore ordered by name, while
                        // each sort list keeps file order.
                        objDataSources.OilSupplierDict.Add("Supplier", listOilSupplier.OrderBy(x => x.Value).ToList());
                        objDataSources.VersInfoLubricants = objLubricants.MajorRevisionNumber + "." + objLubricants.MinorRevisionNumber;
                    }
                    else
                    {
                        objDataSources.OilSupplierDict = new Dictionary<string, List<DataSourceItem>>();
                        objDataSources.OilSortDict = new Dictionary<string, List<DataSourceItem>>();
                        objDataSources.VersInfoLubricants = "n.a.";
                    }
                }
                else
                {
                    objDataSources.OilSupplierDict = new Dictionary<string, List<DataSourceItem>>();
                    objDataSources.OilSortDict = new Dictionary<string, List<DataSourceItem>>();
                    objDataSources.VersInfoLubricants = "n.a.";
                }
            }
            catch (Exception exc)
            {
                // Both dictionaries are reset together, so after a failure neither keeps entries
                // the other lacks.
                this.objLogger.Log(exc);
                objDataSources.OilSupplierDict = new Dictionary<string, List<DataSourceItem>>();
                objDataSources.OilSortDict = new Dictionary<string, List<DataSourceItem>>();
                objDataSources.VersInfoLubricants = "n.a.";
            }
        }

        /// <summary>
        /// Produces one list under the key Tyres, with one item per tyre in file order: Value is
        /// the trimmed description and Info the trimmed Rdyn text.
        /// </summary>
        private void ReadTyres()
        {
            try
            {
                string fileName = FileNameMapping.Instance.PathPDITyres;
                if (File.Exists(fileName))
                {
                    TyresCollection objTyres = (TyresCollection)XMLSerializer.Deserialize(typeof(TyresCollection), fileName, Encoding.UTF8);
                    if (objTyres != null)
                    {
                        List<DataSourceItem> listTyres = new List<DataSourceItem>();
                        TyresCollection tyrelist = objTyres;
                        objDataSources.TyresDict = new Dictionary<string, List<DataSourceItem>>();
                        // Every tyre entry becomes an item, with no duplicate check.
                        foreach (Tyre tyre in tyrelist.TyreList)
                        {
                            DataSourceItem item = new DataSourceItem();
                            item.Value = tyre.TyreDescription.Trim();
                            // Trim on a null Rdyn or description throws, which sends the whole
                            // read into the catch and leaves an empty TyresDict.
                            item.Info = tyre.Rdyn.Trim();
                            listTyres.Add(item);
                        }
                        objDataSources.TyresDict.Add("Tyres", listTyres);
                        objDataSources.VersInfoTyres = objTyres.MajorRevisionNumber + "." + objTyres.MinorRevisionNumber;
                    }
                    else
                    {
                        objDataSources.TyresDict = new Dictionary<string, List<DataSourceItem>>();
                        objDataSources.VersInfoTyres = "n.a.";
                    }
                }
                else
                {
                    objDataSources.TyresDict = new Dictionary<string, List<DataSourceItem>>();
                    objDataSources.VersInfoTyres = "n.a.";
                }
            }
            catch (Exception exc)
            {
                this.objLogger.Log(exc);
                objDataSources.TyresDict = new Dictionary<string, List<DataSourceItem>>();
                objDataSources.VersInfoTyres = "n.a.";
            }
        }

        /// <summary>
        /// Lists application names under the key VehicleApplications, taking the German or the
        /// English name of each entry according to the help-description language setting.
        /// </summary>
        private void ReadVehicleApplications()
        {
            try
            {
                string fileName = FileNameMapping.Instance.PathPDIVehicleApplications;
                if (File.Exists(fileName))
                {
                    VehcileApplicationCollection objApps = (VehcileApplicationCollection)XMLSerializer.Deserialize(typeof(VehcileApplicationCollection), fileName, Encoding.UTF8);
                    if (objApps != null)
                    {
                        objDataSources.VehcileApplicationsDict = new Dictionary<string, List<DataSourceItem>>();
                        // The language is read once before the loop. Only de selects
                        // ApplicationDE; every other setting falls back to ApplicationEN.
                        LanguageCodesHelpDesc strLang = LanguageCodesHelpDesc.en;
                        if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage
    == VALLAREX.BasicApplicationLayer.LanguageCodesHelpDesc.de)
                            strLang = LanguageCodesHelpDesc.de;
                        VehcileApplicationCollection appslist = objApps;
                        List<DataSourceItem> listApps = new List<DataSourceItem>();
                        // One item per application entry in file order, with no duplicate check.
                        foreach (VehicleApplication vehapp in appslist.ApplicationsList)
                        {
                            DataSourceItem dsItem = new DataSourceItem();
                            if (strLang == LanguageCodesHelpDesc.de)
                            {
                                dsItem.Value = vehapp.ApplicationDE;
                            }
                            else
                            {
                                dsItem.Value = vehapp.ApplicationEN;
                            }
                            listApps.Add(dsItem);
                        }
                        objDataSources.VehcileApplicationsDict.Add("VehicleApplications", listApps);
                        objDataSources.VersInfoApplications = objApps.MajorRevisionNumber + "." + objApps.MinorRevisionNumber;
                    }
                    else
                    {
                        objDataSources.VehcileApplicationsDict = new Dictionary<string, List<DataSourceItem>>();
                        objDataSources.VersInfoApplications = "n.a.";
                    }
                }
                else
                {
                    objDataSources.VehcileApplicationsDict = new Dictionary<string, List<DataSourceItem>>();
                    objDataSources.VersInfoApplications = "n.a.";
                }
            }
            catch (Exception exc)
            {
                this.objLogger.Log(exc);
                objDataSources.VehcileApplicationsDict = new Dictionary<string, List<DataSourceItem>>();
                objDataSources.VersInfoApplications = "n.a.";
            }
        }

        /// <summary>
        /// Reads the vehicle configuration archive and turns its single XML file into a chain of
        /// lookups. Vehicle manufacturer leads to vehicle types and to engine manufacturers.
        /// Vehicle type leads to models, weights and top speeds. Engine manufacturer leads to
        /// engine types, and engine type leads to torque, power, speed, capacity and emission
        /// values.
        /// </summary>
        private void ReadVehicleList()
        {
            try
            {
                string fileName = FileNameMapping.Instance.PathPDIVehicleConfig;
                if (File.Exists(fileName))
                {
                    string code = "ZIP_PASSWORD_PLACEHOLDER";
                    // Passes code and the archive path to VirtualCompress.ZipToVirtual. The data
                    // is read only when exactly one virtual file comes back; any other count
                    // writes none of the targets, not even the version text.
                    List<VirtualTextFile> virtualFiles = VirtualCompress.ZipToVirtual(code, fileName);
                    if (virtualFiles.Count == 1)
                    {
                        // This overload deserializes from the in-memory Content text instead of
                        // from a file path.
                        VehicleFZXCollection objVehicleFZX = (VehicleFZXCollection)XMLSerializer.Deserialize(typeof(VehicleFZXCollection), virtualFiles[0].Content, false, Encoding.UTF8);
                        if (objVehicleFZX != null)
                        {
                            // The version is written before the loop, so a later exception in the
                            // loop overwrites it with n.a. in the catch.
                            objDataSources.VersInfoVehicleOverview = objVehicleFZX.MajorRevisionNumber + "." + objVehicleFZX.MinorRevisionNumber;
                            VehicleFZXCollection vehiclelist = objVehicleFZX;
                            // All results are built in locals and copied into objDataSources only
                            // after the loop. An exception part-way through therefore leaves the
                            // earlier contents in place instead of half-filled dictionaries.
                            List<DataSourceItem> listVehicleManufacturers = new List<DataSourceItem>();
                            
                            Dictionary<string, List<DataSourceItem>> dictVehicleTyp = new Dictionary<string,List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictVehicleModels = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictVehicleMass = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictVehicleSpeed = new Dictionary<string, List<DataSourceItem>>();

                            Dictionary<string, List<DataSourceItem>> dictEngineManufacturers = new Dictionary<string,List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEngineTyp = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEngineTorque = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEnginePower = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEngineSpeed = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEngineCubicCapacity = new Dictionary<string, List<DataSourceItem>>();
                            Dictionary<string, List<DataSourceItem>> dictEngineExhaustEmission = new Dictionary<string, List<DataSourceItem>>();

                            // One pass over all rows; each row can contribute a value to every
                            // lookup below.
                            foreach (VehcileFZX fzx in vehiclelist.VehicleList)
                            {
                                // Every field is trimmed before use, so values that differ only by
                                // surrounding spaces collapse into one entry. A null field makes
                                // Trim throw and ends the whole read in the outer catch.
                                string strVehcileManufacturer = fzx.FahrzeugHersteller.Trim();
                                string strVehicleTyp = fzx.FahrzeugTyp.Trim();
                                // Model names go through GetVehicleModelName, so they come out in
                                // the help-description language and, where a match exists, as a
                                // released model name.
                                string strVehicleModel = this.GetVehicleModelName(fzx.FahrzeugAuspraegung.Trim());
                                string strVehicleWeight = fzx.FahrzeugGewicht.Trim();
                                string strVehicleMaxSpeed = fzx.FahrzeugVmax.Trim();
                                
                                string strEngineManufacturer = fzx.MotorHersteller.Trim();
                                string strEngineTyp = fzx.MotorTyp.Trim();
                                string strEngineAffix = fzx.MotorAusprägung.Trim();
                                string strEngineDrehmoment = fzx.MotorMaxDrehmoment.Trim();
                                string strEnginePower = fzx.MotorLeistung.Trim();
                                string strEngineSpeed = fzx.MotorNenndrehzahl.Trim();
                                string strEngineCubic = fzx.MotorHubraum.Trim();
                                string strEngineExhaust = fzx.MotorAbgasnorm.Trim();

                                // The engine type used as display value and as key includes its
                                // affix: type T with affix A becomes T ( A ). Two rows with the
                                // same type but different affixes therefore form separate keys for
                                // torque, power, speed, capacity and emission.
                                strEngineTyp = strEngineTyp + " ( " + strEngineAffix + " )";

                                // converting Dekamolbezeichnung into real mass:
                                try
                                {
                                    if (!string.IsNullOrWhiteSpace(strVehicleWeight) && (strVehicleWeight != "[t]"))
                                    {
                                        double dMass = Convert.ToDouble(strVehicleWeight);
                                        if (dMass < 1000)
                                        {
                                            dMass = dMass * 1000;
                                            // The int cast drops any fraction left after scaling,
                                            // e.g. 7.4995 gives 7499.
                                            strVehicleWeight = ((int)dMass).ToString().Trim();
                                        }
                                    }
                                }
                                catch (Exception exception)
                                {
                                    this.objLogger.Log(exception);
                                    // A value that does not parse is logged and the original
                                    // trimmed text is kept, so one bad weight does not stop the
                                    // loop.
                                    strVehicleWeight = fzx.FahrzeugGewicht.Trim();
                                }

                                // vehicle datasource:
                                if (!listVehicleManufacturers.Any(x => x.Value == strVehcileManufacturer))
                                {
                                    // The manufacturer list keeps first-seen order and each name
                                    // once; Any is a linear scan over the names collected so far.
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strVehcileManufacturer;
                                    listVehicleManufacturers.Add(item);
                                }
                                // Every block below follows one pattern. If the key exists, the
                                // value is added only when no item already has that Value;
                                // otherwise a one-item list is created. This gives, per key,
                                // distinct values in order of first appearance, compared with
                                // ordinal string equality.
                                if (dictVehicleTyp.ContainsKey(strVehcileManufacturer))
                                {
                                    if(!dictVehicleTyp[strVehcileManufacturer].Any(x => x.Value == strVehicleTyp))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strVehicleTyp;
                                        dictVehicleTyp[strVehcileManufacturer].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strVehicleTyp;
                                    list.Add(item);
                                    dictVehicleTyp.Add(strVehcileManufacturer, list);
                                }
                                // Models, weights and speeds are keyed by vehicle type alone, not
                                // by manufacturer. A type name shared by two manufacturers
                                // therefore merges their values into one list.
                                if (dictVehicleModels.ContainsKey(strVehicleTyp))
                                {
                                    if (!dictVehicleModels[strVehicleTyp].Any(x => x.Value == strVehicleModel))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strVehicleModel;
                                        dictVehicleModels[strVehicleTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strVehicleModel;
                                    list.Add(item);
                                    dictVehicleModels.Add(strVehicleTyp, list);
                                }
                                if (dictVehicleMass.ContainsKey(strVehicleTyp))
                                {
                                    if (!dictVehicleMass[strVehicleTyp].Any(x => x.Value == strVehicleWeight))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strVehicleWeight;
                                        dictVehicleMass[strVehicleTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strVehicleWeight;
                                    list.Add(item);
                                    dictVehicleMass.Add(strVehicleTyp, list);
                                }
                                if (dictVehicleSpeed.ContainsKey(strVehicleTyp))
                                {
                                    if (!dictVehicleSpeed[strVehicleTyp].Any(x => x.Value == strVehicleMaxSpeed))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strVehicleMaxSpeed;
                                        dictVehicleSpeed[strVehicleTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strVehicleMaxSpeed;
                                    list.Add(item);
                                    dictVehicleSpeed.Add(strVehicleTyp, list);
                                }
                                // engine datasource:
                                if (dictEngineManufacturers.ContainsKey(strVehcileManufacturer))
                                {
                                    // Engine manufacturers are grouped per vehicle manufacturer
                                    // name.
                                    if (!dictEngineManufacturers[strVehcileManufacturer].Any(x => x.Value == strEngineManufacturer))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineManufacturer;
                                        dictEngineManufacturers[strVehcileManufacturer].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineManufacturer;
                                    list.Add(item);
                                    dictEngineManufacturers.Add(strVehcileManufacturer, list);
                                }
                                // Engine types are grouped per engine manufacturer, independent of
                                // the vehicle manufacturer. An engine maker that appears under
                                // several vehicle makers shares one type list.
                                if (dictEngineTyp.ContainsKey(strEngineManufacturer))
                                {
                                    if (!dictEngineTyp[strEngineManufacturer].Any(x => x.Value == strEngineTyp))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineTyp;
                                        dictEngineTyp[strEngineManufacturer].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineTyp;
                                    list.Add(item);
                                    dictEngineTyp.Add(strEngineManufacturer, list);
                                }
                                // The remaining engine values are all keyed by the affixed engine
                                // type string built above.
                                if (dictEngineTorque.ContainsKey(strEngineTyp))
                                {
                                    if (!dictEngineTorque[strEngineTyp].Any(x => x.Value == strEngineDrehmoment))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineDrehmoment;
                                        dictEngineTorque[strEngineTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineDrehmoment;
                                    list.Add(item);
                                    dictEngineTorque.Add(strEngineTyp, list);
                                }
                                if (dictEnginePower.ContainsKey(strEngineTyp))
                                {
                                    if (!dictEnginePower[strEngineTyp].Any(x => x.Value == strEnginePower))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEnginePower;
                                        dictEnginePower[strEngineTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEnginePower;
                                    list.Add(item);
                                    dictEnginePower.Add(strEngineTyp, list);
                                }
                                if (dictEngineSpeed.ContainsKey(strEngineTyp))
                                {
                                    if (!dictEngineSpeed[strEngineTyp].Any(x => x.Value == strEngineSpeed))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineSpeed;
                                        dictEngineSpeed[strEngineTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineSpeed;
                                    list.Add(item);
                                    dictEngineSpeed.Add(strEngineTyp, list);
                                }
                                if (dictEngineCubicCapacity.ContainsKey(strEngineTyp))
                                {
                                    if (!dictEngineCubicCapacity[strEngineTyp].Any(x => x.Value == strEngineCubic))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineCubic;
                                        dictEngineCubicCapacity[strEngineTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineCubic;
                                    list.Add(item);
                                    dictEngineCubicCapacity.Add(strEngineTyp, list);
                                }
                                if (dictEngineExhaustEmission.ContainsKey(strEngineTyp))
                                {
                                    if (!dictEngineExhaustEmission[strEngineTyp].Any(x => x.Value == strEngineExhaust))
                                    {
                                        DataSourceItem item = new DataSourceItem();
                                        item.Value = strEngineExhaust;
                                        dictEngineExhaustEmission[strEngineTyp].Add(item);
                                    }
                                }
                                else
                                {
                                    List<DataSourceItem> list = new List<DataSourceItem>();
                                    DataSourceItem item = new DataSourceItem();
                                    item.Value = strEngineExhaust;
                                    list.Add(item);
                                    dictEngineExhaustEmission.Add(strEngineTyp, list);
                                }
                            }
                            
                            // Unlike the other targets, this dictionary is not replaced but added
                            // to under the key VehicleManufacturers. Add throws if that key is
                            // already present, and the catch then sets the version to n.a.
                            objDataSources.VehicleManufacturers.Add("VehicleManufacturers", listVehicleManufacturers);
                            // The other eleven targets are replaced wholesale by the locals built
                            // above.
                            objDataSources.VehicleTyp = dictVehicleTyp;
                            objDataSources.VehicleModel = dictVehicleModels;
                            objDataSources.VehicleWeight = dictVehicleMass;
                            objDataSources.VehicleMaxSpeed = dictVehicleSpeed;
                            objDataSources.EngineManufacturer = dictEngineManufacturers;
                            objDataSources.EngineTyp = dictEngineTyp;
                            objDataSources.EngineTorque = dictEngineTorque;
                            objDataSources.EnginePower = dictEnginePower;
                            objDataSources.EngineSpeed = dictEngineSpeed;
                            objDataSources.EngineCubicCapacity = dictEngineCubicCapacity;
                            objDataSources.EngineExhaustEmission = dictEngineExhaustEmission;
                        }
                    }
                }
                else
                {
                    // A missing archive only sets the version text; the dictionaries keep whatever
                    // ServiceDataSources already held.
                    objDataSources.VersInfoVehicleOverview = "n.a.";
                }
            }
            catch (Exception exc)
            {
                // The catch likewise sets only the version text. Because the locals are assigned
                // only after the loop, no half-built result is stored.
                this.objLogger.Log(exc);
                objDataSources.VersInfoVehicleOverview = "n.a.";
            }
        }

        /// <summary>
        /// Builds ReleasedVehicleModels, a map from German model name to English model name, which
        /// GetVehicleModelName later searches.
        /// </summary>
        private void ReadVehicleModels()
        {

            try
            {
                string fileName = FileNameMapping.Instance.PathPDIVehicleModels;
                if (File.Exists(fileName))
                {
                    VehicleModelCollection objModels = (VehicleModelCollection)XMLSerializer.Deserialize(typeof(VehicleModelCollection), fileName, Encoding.UTF8);
                    if (objModels != null)
                    {
                        VehicleModelCollection modelslist = objModels;
                        objDataSources.ReleasedVehicleModels = new Dictionary<string, string>();
                        foreach (VehicleModel model in modelslist.ModelList)
                        {
                            // When two entries share a German name, the first one wins and later
                            // ones are skipped, which avoids the exception Add would throw. A null
                            // ModelDE still throws and sends the read to the catch.
                            if (!objDataSources.ReleasedVehicleModels.ContainsKey(model.ModelDE))
                            {
                                objDataSources.ReleasedVehicleModels.Add(model.ModelDE, model.ModelEN);
                            }
                        }
                        // The same major.minor version text as in the other readers.
                        objDataSources.VersInfoModels = objModels.MajorRevisionNumber + "." + objModels.MinorRevisionNumber;
                    }
                    else
                    {
                        objDataSources.ReleasedVehicleModels = new Dictionary<string, string>();
                        objDataSources.VersInfoModels = "n.a.";
                    }
                }
                else
                {
                    objDataSources.ReleasedVehicleModels = new Dictionary<string, string>();
                    objDataSources.VersInfoModels = "n.a.";
                }
            }
            catch (Exception exc)
            {
                this.objLogger.Log(exc);
                objDataSources.ReleasedVehicleModels = new Dictionary<string, string>();
                objDataSources.VersInfoModels = "n.a.";
            }
        }
        /// <summary>
        /// Resolves a raw model name from the vehicle list to a released model name in the current
        /// help-description language. It tries an exact key match, then a key containing the whole
        /// name, then a key containing the name's first four characters, and finally returns the
        /// name unchanged.
        /// </summary>
        private string GetVehicleModelName(string Name)
        {
            LanguageCodesHelpDesc strLang = LanguageCodesHelpDesc.en;
            if (VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage
== VALLAREX.BasicApplicationLayer.LanguageCodesHelpDesc.de)
                strLang = LanguageCodesHelpDesc.de;
            string vehModel = "";
            // On an exact match, a German setting returns the German key itself and any other
            // setting returns the English value stored under it.
            if (objDataSources.ReleasedVehicleModels.Keys.Contains(Name))
            {
                if (strLang == LanguageCodesHelpDesc.de)
                {
                    vehModel = Name;
                }
                else
                {
                    vehModel = objDataSources.ReleasedVehicleModels[Name];
                }
            }
            else
            {
                // Both searches take the first key in the dictionary's enumeration order that
                // matches, so when several keys contain the name, the earlier one wins.
                var vehicleKeys = objDataSources.ReleasedVehicleModels.Keys.ToList();
                foreach (string item in vehicleKeys)
                {
                    if (item.Contains(Name))
                    {
                        // The recursive call always receives an existing key, so it takes the
                        // exact-match branch and returns after one more level. Example: Name ABC
                        // with key XABCY present returns the language form of XABCY.
                        return GetVehicleModelName(item);
                    }
                }
                // The four-character prefix is tried only for names longer than four characters; a
                // name of exactly four was already covered by the full-name search. Example: ABCDE
                // matches no key, but key ZABCDQ contains ABCD and is chosen.
                if (Name.Length > 4)
                {
                    foreach (string item in vehicleKeys)
                    {
                        if (item.Contains(Name.Substring(0, 4)))
                        {
                            return GetVehicleModelName(item);
                        }
                    }
                }
                // With no match at all, the input comes back unchanged in either language.
                vehModel = Name;
            }
            return vehModel;
        }

        /// <summary>
        /// Returns the object built by the constructor itself, not a copy, so every caller gets the
        /// same shared instance.
        /// </summary>
        public ServiceDataSources GetSources()
        {
            return this.objDataSources;
        }
        #endregion
    }   
}
