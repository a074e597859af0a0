/*
 * Builds one driving-behaviour comparison report from up to four ECU readouts, where readouts A
 * and B form the first drive and C and D the second. For each readout GetDrivingReportData picks
 * the file class by the recorded type, then gathers descriptive data, key figures, reduced runtime
 * fields and a service report. For each complete pair it takes the difference figures and service
 * delta data and derives fuel consumption per 100 km. It then computes a delta between the two
 * drives as second minus first and finally yearly cost figures from the user's price, mileage and
 * currency inputs. CalculateDeltaRuntimeFields subtracts runtime tables cell by cell, and
 * CalculateDIWA5DifferenceKennzahl turns a raw difference into a converted, scaled and labelled
 * key figure, writing the shared ActualUnit field on each call.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.DrivingAnalysing
{
    /// <summary>
    /// Verwaltet sämtliche Daten, die für die "Auswertung des Fahrverhaltens" benötigte werden.
    /// Die Hauptaufgabe besteht darin, die Ergebnisse der einzelnen Verfahren auszurechnen und in 
    /// in einer gemeinsame Datenstruktur zu sammeln.
    /// </summary>
    public class DIWADrivingReportManager
    {
        /// <summary>
        /// Overwritten from the application settings on every call to
        /// CalculateDIWA5DifferenceKennzahl and read again later in that same call to pick the unit
        /// label, so it carries no meaning from one call to the next.
        /// </summary>
        private Units ActualUnit;
        /// <summary>
        /// These label strings are read only when CalculateDIWA5DifferenceKennzahl sets
        /// FormatedUnit; each SI/US pair is chosen by ActualUnit, while the percentage and time
        /// labels are the same in both unit systems.
        /// </summary>
        private string Unit_TempSI = "°C";
        private string Unit_TempUS = "°F";
        private string Unit_KilometerSI = "km";
        private string Unit_KilometerUS = "mi";
        private string Unit_Prozent = "%";
        private string Unit_KilometerPerHourSI = "km/h";
        private string Unit_KilometerPerHourUS = "mph";
        private string Unit_LiterSI = "l";
        private string Unit_LiterUS = "US-Quart";
        private string Unit_Time = "h";
        #region Konstruktoren, Destruenten

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public DIWADrivingReportManager()
        {
        }

        #endregion

        #region public methods


        /// <summary>
        /// Liefert alle Daten, die für die "Auswertung des Fahrverhaltens" benötigt werden 
        /// in Form von DIWADrivingReportData.
        /// </summary>
        /// <param name="ecuA">SG als List (DIWA5,DIWA5H,DIWA3.1)</param>
        /// <param name="ecuB">SG als List (DIWA5,DIWA5H,DIWA3.1) </param>
        /// <param name="ecuC">SG als List (DIWA5,DIWA5H,DIWA3.1) oder null</param>
        /// <param name="ecuD">SG als List (DIWA5,DIWA5H,DIWA3.1) oder null</param>
        /// <param name="fuelConsuptionDrive1">Kraftstoffverbrauch für Fahrt 1 (Standard ist -999999)</param>
        /// <param name="fuelConsuptionDrive2">Kraftstoffverbrauch für Fahrt 2 (Standard ist -999999)</param>
        /// <param name="costsPerLiter">Preis pro Liter Kraftstoff (Standard ist -999999)</param>
        /// <param name="yearlyMileage">Jahreskilometerleistung (Standard ist -999999)</param>
        /// <param name="currencyFactor">Umrechnungsfaktor (Standard ist 1)</param>
        /// <param name="currencyUnit">Einheit der Umrechnung (Standard ist "EUR")</param>
        /// <returns>Alle Daten für die "Auswertung des Fahrverhaltens" </returns>
        public DIWADrivingReportData GetDrivingReportData(ECUFile.ECUFileData.ECUFileDataUpload.ECU ecuA, ECUFile.ECUFileData.ECUFileDataUpload.ECU ecuB, ECUFile.ECUFileData.ECUFileDataUpload.ECU ecuC, ECUFile.ECUFileData.ECUFileDataUpload.ECU ecuD, double fuelConsuptionDrive1, double fuelConsuptionDrive2, double costsPerLiter, double yearlyMileage, double currencyFactor, string currencyUnit)
        {
            // The whole computation sits inside one guard: any exception, such as a failed cast or
            // a null sub-object, is logged and an empty report with DataIsValid false is returned,
            // so partly filled results are thrown away.
            try
            {
                // Filled step by step in a fixed order: readout data first, then the two drives,
                // then the delta drive, then costs; each later step checks the validity flags set
                // by the earlier ones.
                DIWADrivingReportData returnDrivingReportData = new DIWADrivingReportData();
                // Readouts A and B are required; if either is null or invalid, nothing is computed
                // and a fresh report is returned below. Readouts C and D are optional.
                if (ecuA != null && ecuB != null && ecuA.DataIsValid && ecuB.DataIsValid)
                {
                    // One instance of each manager serves all four readouts and both drives.
                    KeyFigureManager kfManager = new KeyFigureManager();
                    ServiceReportManager srManager = new ServiceReportManager();
                    // Each per-readout result stays null until its block fills it; the null checks
                    // that decide whether a readout counts as complete depend on this starting
                    // value.
                    DIWAServiceReportData serviceDataFirstEcuA = null;
                    DIWAServiceReportData serviceDataSecondEcuB = null;
                    DIWAServiceReportData serviceDataFirstEcuC = null;
                    DIWAServiceReportData serviceDataFirstEcuD = null;
                    DIWAServiceReportData serviceDataDelta = null;
                    DIWAKeyFigues keyFigureEcuA = null;
                    DIWAKeyFigues keyFigureEcuB = null;
                    DIWAKeyFigues keyFigureEcuC = null;
                    DIWAKeyFigues keyFigureEcuD = null;
                    DIWAKeyFigues keyFigureDelta = null;
                    Dictionary<Int32, RuntimeDataField> fieldDataA = null;
                    Dictionary<Int32, RuntimeDataField> fieldDataB = null;
                    Dictionary<Int32, RuntimeDataField> fieldDataC = null;
                    Dictionary<Int32, RuntimeDataField> fieldDataD = null;
                    Dictionary<Int32, RuntimeDataField> fieldDataDelta = null;
                    // A flag turns true only when key figures, reduced runtime fields and a valid
                    // service report all exist for that readout; a drive is computed only when
                    // both of its readouts have the flag.
                    Boolean keyFigureAValid = false;
                    Boolean keyFigureBValid = false;
                    Boolean keyFigureCValid = false;
                    Boolean keyFigureDValid = false;
                    #region die Daten des ersten Fahrtzyklus holen
                    // Dispatch on the recorded file type. The three branches run the same steps
                    // and differ only in the concrete file class; a type other than these three
                    // leaves every A result null, so FileAavailable stays unset and drive 1 is
                    // skipped.
                    if (ecuA.Typ == typeof(KWP_DIWA5_ECUFile)) //DIWA5
                    {
                        // If Object is not really of this class, the as cast yields null and the
                        // DataIsValid access on the next line throws, which the outer catch turns
                        // into an invalid report.
                        KWP_DIWA5_ECUFile file = ecuA.Object as KWP_DIWA5_ECUFile;
                        if (file.DataIsValid)
                        {
                            // Descriptive data is copied before any figures are checked, so these
                            // A fields can be filled even when FileAavailable later stays false.
                            returnDrivingReportData.SoftwareA = file.Software;
                            returnDrivingReportData.DatasetA = file.Dataset;
                            returnDrivingReportData.DateTimeA = file.DateTime;
                            returnDrivingReportData.FilenameECUFileA = file.BasicFilename;
                            returnDrivingReportData.PathECUFileA = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileA = file.FullPath;
                            returnDrivingReportData.UserA = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            // The key figures are kept only when valid; otherwise keyFigureEcuA
                            // stays null, which suppresses both the A mileage text and drive 1.
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file); 
                            if (tempKeyFigures.DataIsValid) keyFigureEcuA = tempKeyFigures;                                                       
                            // The runtime fields are reduced for the report only when the file's
                            // runtime data is valid; otherwise fieldDataA stays null and readout A
                            // is not complete.
                            if (file.RuntimeData.DataIsValid) { fieldDataA = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            // Fetched without a prior check; whether the service report is usable
                            // is tested in the condition below.
                            serviceDataFirstEcuA = srManager.GetServiceReportData(file);
                            // All three parts must be present and the service report valid for
                            // readout A to count as complete.
                            if (keyFigureEcuA != null && fieldDataA != null && serviceDataFirstEcuA != null && serviceDataFirstEcuA.DataIsValid)
                            {
                                keyFigureAValid = true;
                                returnDrivingReportData.FileAavailable = true;
                            }
                        }
                    }
                    else if (ecuA.Typ == typeof(KWP_DIWA5H_ECUFile)) //DIWA5H
                    {
                        // Same steps as the DIWA5 branch, applied to the DIWA5H file class.
                        KWP_DIWA5H_ECUFile file = ecuA.Object as KWP_DIWA5H_ECUFile;
                        if (file.DataIsValid)
                        {
                            returnDrivingReportData.SoftwareA = file.Software;
                            returnDrivingReportData.DatasetA = file.Dataset;
                            returnDrivingReportData.DateTimeA = file.DateTime;
                            returnDrivingReportData.FilenameECUFileA = file.BasicFilename;
                            returnDrivingReportData.PathECUFileA = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileA = file.FullPath;
                            returnDrivingReportData.UserA = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file); 
                            if (tempKeyFigures.DataIsValid) keyFigureEcuA = tempKeyFigures;                            
                            if (file.RuntimeData.DataIsValid) { fieldDataA = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            serviceDataFirstEcuA = srManager.GetServiceReportData(file);
                            if (keyFigureEcuA != null && fieldDataA != null && serviceDataFirstEcuA != null && serviceDataFirstEcuA.DataIsValid)
                            {
                                keyFigureAValid = true;
                                returnDrivingReportData.FileAavailable = true;
                            }
                        }
                    }
                    else if (ecuA.Typ == typeof(KWP_DIWA3_E310_ECUFile)) //DIWA3.1
                    {
                        // Same steps again for the DIWA3.1 file class; only this branch's class
                        // differs.
                        KWP_DIWA3_E310_ECUFile file = ecuA.Object as KWP_DIWA3_E310_ECUFile;
                        if (file.DataIsValid)
                        {
                            returnDrivingReportData.SoftwareA = file.Software;
                            returnDrivingReportData.DatasetA = file.Dataset;                            
                            returnDrivingReportData.DateTimeA = file.DateTime;
                            returnDrivingReportData.FilenameECUFileA = file.BasicFilename;
                            returnDrivingReportData.PathECUFileA = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileA = file.FullPath;
                            returnDrivingReportData.UserA = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                            if (tempKeyFigures.DataIsValid) keyFigureEcuA = tempKeyFigures;
                                                        
                            if (file.RuntimeData.DataIsValid) { fieldDataA = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            serviceDataFirstEcuA = srManager.GetServiceReportData(file);
                            if (keyFigureEcuA != null && fieldDataA != null && serviceDataFirstEcuA != null && serviceDataFirstEcuA.DataIsValid)
                            {
                                keyFigureAValid = true;
                                returnDrivingReportData.FileAavailable = true;
                            }
                        }
                    }

                    #endregion
                    #region die Daten des zweiten Fahrtzyklus holen
                    // The second readout of drive 1 runs the same three branches and fills the B
                    // fields, keyFigureEcuB, fieldDataB and keyFigureBValid.
                    if (ecuB.Typ == typeof(KWP_DIWA5_ECUFile)) //DIWA5
                    {
                        KWP_DIWA5_ECUFile file = ecuB.Object as KWP_DIWA5_ECUFile;
                        if (file.DataIsValid)
                        {
                            returnDrivingReportData.SoftwareB = file.Software;
                            returnDrivingReportData.DatasetB = file.Dataset;
                            returnDrivingReportData.DateTimeB = file.DateTime;
                            returnDrivingReportData.FilenameECUFileB = file.BasicFilename;
                            returnDrivingReportData.PathECUFileB = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileB = file.FullPath;
                            returnDrivingReportData.UserB = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                            if (tempKeyFigures.DataIsValid) keyFigureEcuB = tempKeyFigures;
                            if (file.RuntimeData.DataIsValid) { fieldDataB = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            // Readout B's service report is kept in its own variable because
                            // GetDeltaData below needs the reports of both readouts of the pair.
                            serviceDataSecondEcuB = srManager.GetServiceReportData(file);
                            if (keyFigureEcuB != null && fieldDataB != null && serviceDataSecondEcuB != null && serviceDataSecondEcuB.DataIsValid)
                            {
                                keyFigureBValid = true;
                                returnDrivingReportData.FileBavailable = true;
                            }
                        }
                    }
                    else if (ecuB.Typ == typeof(KWP_DIWA5H_ECUFile)) //DIWA5H
                    {
                        KWP_DIWA5H_ECUFile file = ecuB.Object as KWP_DIWA5H_ECUFile;
                        if (file.DataIsValid)
                        {
                            returnDrivingReportData.SoftwareB = file.Software;
                            returnDrivingReportData.DatasetB = file.Dataset;
                            returnDrivingReportData.DateTimeB = file.DateTime;
                            returnDrivingReportData.FilenameECUFileB = file.BasicFilename;
                            returnDrivingReportData.PathECUFileB = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileB = file.FullPath;
                            returnDrivingReportData.UserB = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                            if (tempKeyFigures.DataIsValid) keyFigureEcuB = tempKeyFigures; 
                            if (file.RuntimeData.DataIsValid) { fieldDataB = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            serviceDataSecondEcuB = srManager.GetServiceReportData(file);
                            if (keyFigureEcuB != null && fieldDataB != null && serviceDataSecondEcuB != null && serviceDataSecondEcuB.DataIsValid)
                            {
                                keyFigureBValid = true;
                                returnDrivingReportData.FileBavailable = true;
                            }
                        }
                    }
                    else if (ecuB.Typ == typeof(KWP_DIWA3_E310_ECUFile)) //DIWA3.1
                    {
                        KWP_DIWA3_E310_ECUFile file = ecuB.Object as KWP_DIWA3_E310_ECUFile;
                        if (file.DataIsValid)
                        {
                            returnDrivingReportData.SoftwareB = file.Software;
                            returnDrivingReportData.DatasetB = file.Dataset;
                            returnDrivingReportData.DateTimeB = file.DateTime;
                            returnDrivingReportData.FilenameECUFileB = file.BasicFilename;
                            returnDrivingReportData.PathECUFileB = file.BasicPath;
                            returnDrivingReportData.FullFilenameECUFileB = file.FullPath;
                            returnDrivingReportData.UserB = file.User;
                            RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                            DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                            if (tempKeyFigures.DataIsValid) keyFigureEcuB = tempKeyFigures;
                            
                            if (file.RuntimeData.DataIsValid) { fieldDataB = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                            serviceDataSecondEcuB = srManager.GetServiceReportData(file);
                            if (keyFigureEcuB != null && fieldDataB != null && serviceDataSecondEcuB != null && serviceDataSecondEcuB.DataIsValid)
                            {
                                keyFigureBValid = true;
                                returnDrivingReportData.FileBavailable = true;
                            }
                        }
                    }
                    #endregion
                    #region optionaler dritter Fahrtzyklus
                    // Readout C is optional: when null or invalid it is skipped, keyFigureCValid
                    // stays false and drive 2, the delta drive and every cost figure that depends
                    // on both drives are not computed.
                    if (ecuC != null && ecuC.DataIsValid)
                    {
                        // Same per-type branches as for A and B, storing into the C fields.
                        if (ecuC.Typ == typeof(KWP_DIWA5_ECUFile)) //DIWA5
                        {
                            KWP_DIWA5_ECUFile file = ecuC.Object as KWP_DIWA5_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareC = file.Software;
                                returnDrivingReportData.DatasetC = file.Dataset;
                                returnDrivingReportData.DateTimeC = file.DateTime;
                                returnDrivingReportData.FilenameECUFileC = file.BasicFilename;
                                returnDrivingReportData.PathECUFileC = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileC = file.FullPath;
                                returnDrivingReportData.UserC = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuC = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataC = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                // The C and D service reports are later passed together to
                                // GetDeltaData for drive 2.
                                serviceDataFirstEcuC = srManager.GetServiceReportData(file);
                                if (keyFigureEcuC != null && fieldDataC != null && serviceDataFirstEcuC != null && serviceDataFirstEcuC.DataIsValid)
                                {
                                    keyFigureCValid = true;
                                    returnDrivingReportData.FileCavailable = true;
                                }
                            }
                        }
                        else if (ecuC.Typ == typeof(KWP_DIWA5H_ECUFile)) //DIWA5H
                        {
                            KWP_DIWA5H_ECUFile file = ecuC.Object as KWP_DIWA5H_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareC = file.Software;
                                returnDrivingReportData.DatasetC = file.Dataset;
                                returnDrivingReportData.DateTimeC = file.DateTime;
                                returnDrivingReportData.FilenameECUFileC = file.BasicFilename;
                                returnDrivingReportData.PathECUFileC = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileC = file.FullPath;
                                returnDrivingReportData.UserC = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuC = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataC = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                serviceDataFirstEcuC = srManager.GetServiceReportData(file);
                                if (keyFigureEcuC != null && fieldDataC != null && serviceDataFirstEcuC != null && serviceDataFirstEcuC.DataIsValid)
                                {
                                    keyFigureCValid = true;
                                    returnDrivingReportData.FileCavailable = true;
                                }
                            }
                        }
                        else if (ecuC.Typ == typeof(KWP_DIWA3_E310_ECUFile)) //DIWA3.1
                        {
                            KWP_DIWA3_E310_ECUFile file = ecuC.Object as KWP_DIWA3_E310_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareC = file.Software;
                                returnDrivingReportData.DatasetC = file.Dataset;                                
                                returnDrivingReportData.DateTimeC = file.DateTime;
                                returnDrivingReportData.FilenameECUFileC = file.BasicFilename;
                                returnDrivingReportData.PathECUFileC = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileC = file.FullPath;
                                returnDrivingReportData.UserC = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuC = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataC = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                serviceDataFirstEcuC = srManager.GetServiceReportData(file);
                                if (keyFigureEcuC != null && fieldDataC != null && serviceDataFirstEcuC != null && serviceDataFirstEcuC.DataIsValid)
                                {
                                    keyFigureCValid = true;
                                    returnDrivingReportData.FileCavailable = true;
                                }
                            }
                        }
                    }
                    #endregion
                    #region optionaler vierter Fahrtzyklus
                    // Readout D is handled like C; the two together form drive 2, and both must be
                    // complete for drive 2 to be computed.
                    if (ecuD != null && ecuD.DataIsValid)
                    {
                        if (ecuD.Typ == typeof(KWP_DIWA5_ECUFile)) //DIWA5
                        {
                            KWP_DIWA5_ECUFile file = ecuD.Object as KWP_DIWA5_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareD = file.Software;
                                returnDrivingReportData.DatasetD = file.Dataset;
                                returnDrivingReportData.DateTimeD = file.DateTime;
                                returnDrivingReportData.FilenameECUFileD = file.BasicFilename;
                                returnDrivingReportData.PathECUFileD = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileD = file.FullPath;
                                returnDrivingReportData.UserD = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuD = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataD = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                serviceDataFirstEcuD = srManager.GetServiceReportData(file);
                                if (keyFigureEcuD != null && fieldDataD != null && serviceDataFirstEcuD != null && serviceDataFirstEcuD.DataIsValid)
                                {
                                    keyFigureDValid = true;
                                    returnDrivingReportData.FileDavailable = true;
                                }
                            }
                        }
                        else if (ecuD.Typ == typeof(KWP_DIWA5H_ECUFile)) //DIWA5H
                        {
                            KWP_DIWA5H_ECUFile file = ecuD.Object as KWP_DIWA5H_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareD = file.Software;
                                returnDrivingReportData.DatasetD = file.Dataset;
                                returnDrivingReportData.DateTimeD = file.DateTime;
                                returnDrivingReportData.FilenameECUFileD = file.BasicFilename;
                                returnDrivingReportData.PathECUFileD = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileD = file.FullPath;
                                returnDrivingReportData.UserD = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuD = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataD = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                serviceDataFirstEcuD = srManager.GetServiceReportData(file);
                                if (keyFigureEcuD != null && fieldDataD != null && serviceDataFirstEcuD != null && serviceDataFirstEcuD.DataIsValid)
                                {
                                    keyFigureDValid = true;
                                    returnDrivingReportData.FileDavailable = true;
                                }
                            }
                        }
                        else if (ecuD.Typ == typeof(KWP_DIWA3_E310_ECUFile)) //DIWA3.1
                        {
                            KWP_DIWA3_E310_ECUFile file = ecuD.Object as KWP_DIWA3_E310_ECUFile;
                            if (file.DataIsValid)
                            {
                                returnDrivingReportData.SoftwareD = file.Software;
                                returnDrivingReportData.DatasetD = file.Dataset;                                
                                returnDrivingReportData.DateTimeD = file.DateTime;
                                returnDrivingReportData.FilenameECUFileD = file.BasicFilename;
                                returnDrivingReportData.PathECUFileD = file.BasicPath;
                                returnDrivingReportData.FullFilenameECUFileD = file.FullPath;
                                returnDrivingReportData.UserD = file.User;
                                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                                DIWAKeyFigues tempKeyFigures = kfManager.GetDIWAKeyFigures(file);
                                if (tempKeyFigures.DataIsValid) keyFigureEcuD = tempKeyFigures;
                                if (file.RuntimeData.DataIsValid) { fieldDataD = runtimeDataManager.RuntimeUpdateForReport(file.RuntimeData.DataFields); }
                                serviceDataFirstEcuD = srManager.GetServiceReportData(file);
                                if (keyFigureEcuD != null && fieldDataD != null && serviceDataFirstEcuD != null && serviceDataFirstEcuD.DataIsValid)
                                {
                                 keyFigureDValid = true;
                                    returnDrivingReportData.FileDavailable = true;
                                }
                            }
                        }
                    }
                    #endregion
                    //hole die Kilometerstände aus den ECU Files
                    if (keyFigureEcuA != null && keyFigureEcuA.DataIsValid && keyFigureEcuA.E300keyData.DataIsValid 
                        && keyFigureEcuA.E300keyData.TotalMileage.DataIsValid) returnDrivingReportData.MileageA = keyFigureEcuA.E300keyData.TotalMileage.FormatedValue + keyFigureEcuA.E300keyData.TotalMileage.FormatedUnit;
                    // As for A above, each readout's absolute mileage is stored as display text
                    // made of the formatted value and its unit joined without a separator, for
                    // example "12345" and "km" give "12345km"; a readout without valid key figures
                    // leaves its text unset.
                    if (keyFigureEcuB != null && keyFigureEcuB.DataIsValid && keyFigureEcuB.E300keyData.DataIsValid 
                        && keyFigureEcuB.E300keyData.TotalMileage.DataIsValid) returnDrivingReportData.MileageB = keyFigureEcuB.E300keyData.TotalMileage.FormatedValue + keyFigureEcuB.E300keyData.TotalMileage.FormatedUnit;
                    if (keyFigureEcuC != null && keyFigureEcuC.DataIsValid && keyFigureEcuC.E300keyData.DataIsValid 
                        && keyFigureEcuC.E300keyData.TotalMileage.DataIsValid) returnDrivingReportData.MileageC = keyFigureEcuC.E300keyData.TotalMileage.FormatedValue + keyFigureEcuC.E300keyData.TotalMileage.FormatedUnit;
                    if (keyFigureEcuD != null && keyFigureEcuD.DataIsValid && keyFigureEcuD.E300keyData.DataIsValid 
                        && keyFigureEcuD.E300keyData.TotalMileage.DataIsValid) returnDrivingReportData.MileageD = keyFigureEcuD.E300keyData.TotalMileage.FormatedValue + keyFigureEcuD.E300keyData.TotalMileage.FormatedUnit;
                    #region Berechung/Ermittlung der eigentlichen Werte
                    // Drive 1 is the pair A and B; both must be complete.
                    if (keyFigureAValid && keyFigureBValid)
                    {
                        #region kennzahlen für Fahrt 1
                        // Takes both readouts' key figures and runtime fields. keyFigureDelta is
                        // reassigned for drive 2 further down, so drive 1 reads from it only
                        // inside this block.
                        keyFigureDelta = kfManager.GetDifferenceKeyFigures(keyFigureEcuA, keyFigureEcuB, fieldDataA, fieldDataB);
                        if(keyFigureDelta.E300keyData.DataIsValid)
                        {
                            // The drive's key figures are taken over as delivered; fuel
                            // consumption per 100 km is not among them and is derived next.
                            returnDrivingReportData.FirstDrive.KeyData.AverageSpeedWithStops = keyFigureDelta.E300keyData.AverageSpeedWithStops;
                            returnDrivingReportData.FirstDrive.KeyData.NumOfStopsPerKm = keyFigureDelta.E300keyData.NumOfStopsPerKm;
                            returnDrivingReportData.FirstDrive.KeyData.RatioDriveToStandstillTime = keyFigureDelta.E300keyData.RatioDriveToStandstillTime;
                            returnDrivingReportData.FirstDrive.KeyData.TotalMileage = keyFigureDelta.E300keyData.TotalMileage;
                            returnDrivingReportData.FirstDrive.KeyData.TotalTime = keyFigureDelta.E300keyData.TotalTime;
                            returnDrivingReportData.FirstDrive.KeyData.RatioCruiseTimeToDriveTime = keyFigureDelta.E300keyData.RatioCruiseTimeToDriveTime;
                            returnDrivingReportData.FirstDrive.KeyData.NumberOfStops = keyFigureDelta.E300keyData.NumberOfStops;
                            try
                            {
                                // Raw fuel is divided by 10, then by the raw mileage, times 100:
                                // raw fuel 450 gives 45.0, and with raw mileage 600 that gives 45
                                // / 600 × 100 = 7.5. With double division a zero raw mileage
                                // yields infinity or NaN, not an exception.
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.RawValue = 100.0 * ((keyFigureDelta.E300keyData.TotalFuelConsumption.RawValue / 10.0) / keyFigureDelta.E300keyData.TotalMileage.RawValue);
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue = returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.RawValue;
                                // Formatted with one decimal in the current culture, so the
                                // decimal separator follows the regional settings.
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.FormatedValue = returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid = true;
                            }
                            catch (Exception ex)
                            {
                                // On failure the figure is zeroed and marked invalid, which later
                                // suppresses the profitable factor, the fuel delta and the cost
                                // savings that depend on it.
                                Logger logger = new Logger();
                                logger.Log(ex);
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.RawValue = 0.0;
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue = 0.0;
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
                                returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid = false;
                            }
                            // KeyData counts as valid even when the fuel figure failed, so readers
                            // must also check the fuel figure's own flag.
                            returnDrivingReportData.FirstDrive.KeyData.DataIsValid = true;
                        }
                        fieldDataDelta = CalculateDeltaRuntimeFields(fieldDataA, fieldDataB);
                        // Receives both service reports together with the key figures and runtime
                        // fields of the pair.
                        serviceDataDelta = srManager.GetDeltaData(serviceDataFirstEcuA, serviceDataSecondEcuB, keyFigureEcuA, keyFigureEcuB, fieldDataA, fieldDataB);
                        // Runtime histograms and the APPX value are taken only when both the delta
                        // report and its runtime part are valid.
                        if (serviceDataDelta.DataIsValid && serviceDataDelta.ServiceRuntimeData.DataIsValid)
                        {
                            returnDrivingReportData.FirstDrive.RuntimeData.TimeSlicesBrakePedalPositions = serviceDataDelta.ServiceRuntimeData.TimeSlicesBrakePedalPositions;
                            returnDrivingReportData.FirstDrive.RuntimeData.TimeSlicesDrivePedalPosition = serviceDataDelta.ServiceRuntimeData.TimeSlicesDrivePedalPosition;
                            returnDrivingReportData.FirstDrive.RuntimeData.FrequencyOfM2overN2DuringBraking = serviceDataDelta.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking;
                            returnDrivingReportData.FirstDrive.RuntimeData.TimeSlicesBrakeHandLeaverPositions = serviceDataDelta.ServiceRuntimeData.TimeSlicesHandLeaverPosition;
                            returnDrivingReportData.FirstDrive.RuntimeData.SpeedProfil = serviceDataDelta.ServiceRuntimeData.SpeedProfil;
                            // APPX comes in with the runtime block, so it is left untouched when
                            // the runtime part is invalid; the delta APPX check below depends on
                            // the flag of this value.
                            returnDrivingReportData.FirstDrive.APPXValue = serviceDataDelta.ServiceClassification.APPX;
                            returnDrivingReportData.FirstDrive.RuntimeData.DataIsValid = true;
                        }
                        // Average speed without stops divided by consumption per 100 km, for
                        // example 60 / 7.5 = 8; ScaledValue here equals the raw consumption set
                        // above.
                        if (returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid) returnDrivingReportData.FirstDrive.ProfitableFactor = (keyFigureDelta.E300keyData.AverageSpeedWithoutStops.ScaledValue / returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue);
                        // A drive counts as valid if either its key figures or its runtime data
                        // came through, so a valid drive may still lack one of the two parts.
                        if (keyFigureDelta.E300keyData.DataIsValid || returnDrivingReportData.FirstDrive.RuntimeData.DataIsValid) returnDrivingReportData.FirstDrive.DataIsValid = true;

                        #endregion                        
                    }
                    // Drive 2 is the pair C and D and runs the same steps as drive 1; both
                    // optional readouts must be complete.
                    if (keyFigureCValid && keyFigureDValid)
                    {
                        #region kennzahlen für Fahrt 2
                        // keyFigureDelta now holds drive 2's figures; drive 1's values were
                        // already copied out above.
                        keyFigureDelta = kfManager.GetDifferenceKeyFigures(keyFigureEcuC, keyFigureEcuD, fieldDataC, fieldDataD);
                        if (keyFigureDelta.E300keyData.DataIsValid)
                        {
                            returnDrivingReportData.SecondDrive.KeyData.AverageSpeedWithStops = keyFigureDelta.E300keyData.AverageSpeedWithStops;
                            returnDrivingReportData.SecondDrive.KeyData.NumOfStopsPerKm = keyFigureDelta.E300keyData.NumOfStopsPerKm;
                            returnDrivingReportData.SecondDrive.KeyData.RatioDriveToStandstillTime = keyFigureDelta.E300keyData.RatioDriveToStandstillTime;
                            returnDrivingReportData.SecondDrive.KeyData.TotalMileage = keyFigureDelta.E300keyData.TotalMileage;
                            returnDrivingReportData.SecondDrive.KeyData.TotalTime = keyFigureDelta.E300keyData.TotalTime;
                            returnDrivingReportData.SecondDrive.KeyData.RatioCruiseTimeToDriveTime = keyFigureDelta.E300keyData.RatioCruiseTimeToDriveTime;
                            returnDrivingReportData.SecondDrive.KeyData.NumberOfStops = keyFigureDelta.E300keyData.NumberOfStops;
                            try
                            {
                                // Same formula as for drive 1: raw fuel / 10 / raw mileage × 100.
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.RawValue = 100.0 * ((keyFigureDelta.E300keyData.TotalFuelConsumption.RawValue / 10.0) / keyFigureDelta.E300keyData.TotalMileage.RawValue);
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue = returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.RawValue;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.FormatedValue = returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid = true;
                            }
                            catch (Exception ex)
                            {
                                // Same fallback as for drive 1: the fuel figure is zeroed and
                                // marked invalid.
                                Logger logger = new Logger();
                                logger.Log(ex);
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.RawValue = 0.0;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue = 0.0;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.FormatedValue = "0";
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid = false;
                            }
                            returnDrivingReportData.SecondDrive.KeyData.DataIsValid = true;
                        }
                        fieldDataDelta = CalculateDeltaRuntimeFields(fieldDataC, fieldDataD);
                        // Uses the service reports of C and D, stored in the C and D variables
                        // above.
                        serviceDataDelta = srManager.GetDeltaData(serviceDataFirstEcuC, serviceDataFirstEcuD, keyFigureEcuC, keyFigureEcuD, fieldDataC, fieldDataD);
                        if (serviceDataDelta.DataIsValid && serviceDataDelta.ServiceRuntimeData.DataIsValid)
                        {
                            returnDrivingReportData.SecondDrive.RuntimeData.TimeSlicesBrakePedalPositions = serviceDataDelta.ServiceRuntimeData.TimeSlicesBrakePedalPositions;
                            returnDrivingReportData.SecondDrive.RuntimeData.TimeSlicesDrivePedalPosition = serviceDataDelta.ServiceRuntimeData.TimeSlicesDrivePedalPosition;
                            returnDrivingReportData.SecondDrive.RuntimeData.FrequencyOfM2overN2DuringBraking = serviceDataDelta.ServiceRuntimeData.FrequencyOfM2overN2DuringBraking;
                            returnDrivingReportData.SecondDrive.RuntimeData.TimeSlicesBrakeHandLeaverPositions = serviceDataDelta.ServiceRuntimeData.TimeSlicesHandLeaverPosition;
                            returnDrivingReportData.SecondDrive.RuntimeData.SpeedProfil = serviceDataDelta.ServiceRuntimeData.SpeedProfil;
                            returnDrivingReportData.SecondDrive.APPXValue = serviceDataDelta.ServiceClassification.APPX;
                            returnDrivingReportData.SecondDrive.RuntimeData.DataIsValid = true;
                        }
                        // Same profitable factor as for drive 1, computed only when this drive's
                        // fuel figure is valid.
                        if (returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid) returnDrivingReportData.SecondDrive.ProfitableFactor = (keyFigureDelta.E300keyData.AverageSpeedWithoutStops.ScaledValue / returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue);
                        if (keyFigureDelta.E300keyData.DataIsValid || returnDrivingReportData.SecondDrive.RuntimeData.DataIsValid) returnDrivingReportData.SecondDrive.DataIsValid = true;
                    }
                        #endregion
                    #endregion
                    
                    // The delta drive needs both drives valid with valid key data; otherwise
                    // DeltaDrive is left as constructed and the fuel-based cost block below is
                    // skipped.
                    if (returnDrivingReportData.FirstDrive.DataIsValid 
                        && returnDrivingReportData.SecondDrive.DataIsValid
                        && returnDrivingReportData.FirstDrive.KeyData.DataIsValid
                        && returnDrivingReportData.SecondDrive.KeyData.DataIsValid)
                    {
                        #region kennzahlen für den Delta Fahrt
                        // A single guard covers every delta figure: an exception in one leaves the
                        // earlier figures set but marks the delta key data invalid.
                        try
                        {
                            if (returnDrivingReportData.FirstDrive.KeyData.TotalMileage.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.TotalMileage.DataIsValid)
                            {
                                // Every delta is second drive minus first, so mileages 600 and 650
                                // give 50; negative results are kept.
                                Double KeyFigureMilageRawData = returnDrivingReportData.SecondDrive.KeyData.TotalMileage.RawValue - returnDrivingReportData.FirstDrive.KeyData.TotalMileage.RawValue;
                                // The delta figure is rebuilt through the conversion helper so
                                // that it gets the current unit label and formatting, rather than
                                // copying the drive values.
                                returnDrivingReportData.DeltaDrive.KeyData.TotalMileage = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.TotalMileage, KeyFigureMilageRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.TotalTime.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.TotalTime.DataIsValid)
                            {
                                Double KeyFigureTotalTimeRawData = returnDrivingReportData.SecondDrive.KeyData.TotalTime.RawValue - returnDrivingReportData.FirstDrive.KeyData.TotalTime.RawValue;
                                // The template handed to the helper is the delta drive's own
                                // existing figure, so unit, type, ID and correction factor come
                                // from that object and not from either drive.
                                returnDrivingReportData.DeltaDrive.KeyData.TotalTime = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.TotalTime, KeyFigureTotalTimeRawData);
                            }

                            // Ratio deltas are plain differences of the raw ratios, processed by
                            // the same helper.
                            if (returnDrivingReportData.FirstDrive.KeyData.RatioDriveToStandstillTime.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.RatioDriveToStandstillTime.DataIsValid)
                            {
                                Double KeyFigureRatioDriveToStandstillRawData = returnDrivingReportData.SecondDrive.KeyData.RatioDriveToStandstillTime.RawValue - returnDrivingReportData.FirstDrive.KeyData.RatioDriveToStandstillTime.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.RatioDriveToStandstillTime = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.RatioDriveToStandstillTime, KeyFigureRatioDriveToStandstillRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.RatioCruiseTimeToDriveTime.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.RatioCruiseTimeToDriveTime.DataIsValid)
                            {
                                Double KeyFigureRatioCruiseToDriveRawData = returnDrivingReportData.SecondDrive.KeyData.RatioCruiseTimeToDriveTime.RawValue - returnDrivingReportData.FirstDrive.KeyData.RatioCruiseTimeToDriveTime.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.RatioCruiseTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.RatioCruiseTimeToDriveTime, KeyFigureRatioCruiseToDriveRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.NumOfStopsPerKm.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.NumOfStopsPerKm.DataIsValid)
                            {
                                // A figure is skipped when either drive's version is invalid,
                                // leaving the delta figure as it was constructed.
                                Double KeyFigureNumOfStopsPerKmRawData = returnDrivingReportData.SecondDrive.KeyData.NumOfStopsPerKm.RawValue - returnDrivingReportData.FirstDrive.KeyData.NumOfStopsPerKm.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.NumOfStopsPerKm = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.NumOfStopsPerKm, KeyFigureNumOfStopsPerKmRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.NumberOfStops.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.NumberOfStops.DataIsValid)
                            {
                                Double KeyFigureNumberOfStopsRawData = returnDrivingReportData.SecondDrive.KeyData.NumberOfStops.RawValue - returnDrivingReportData.FirstDrive.KeyData.NumberOfStops.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.NumberOfStops = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.NumberOfStops, KeyFigureNumberOfStopsRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid)
                            {
                                // The fuel delta is set directly instead of through the helper, so
                                // it gets no unit conversion, no type-based scaling and no
                                // FormatedUnit; for 7.0 and 7.5 it is -0.5.
                                Double KeyFigureFuelConsumptiomRawData = returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.RawValue - returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.RawValue = KeyFigureFuelConsumptiomRawData;
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue = KeyFigureFuelConsumptiomRawData;
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.FormatedValue = returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.RawValue.ToString("N1");
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid = true;
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.AverageSpeedWithStops.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.AverageSpeedWithStops.DataIsValid)
                            {
                                Double KeyFigureAveSpeedWithStopsRawData = returnDrivingReportData.SecondDrive.KeyData.AverageSpeedWithStops.RawValue - returnDrivingReportData.FirstDrive.KeyData.AverageSpeedWithStops.RawValue;
                                returnDrivingReportData.DeltaDrive.KeyData.AverageSpeedWithStops = CalculateDIWA5DifferenceKennzahl(returnDrivingReportData.DeltaDrive.KeyData.AverageSpeedWithStops, KeyFigureAveSpeedWithStopsRawData);
                            }

                            if (returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid && returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid)
                            {
                                // Both factors exist only when both fuel figures are valid, hence
                                // the same check; factors 8 and 9 give a delta of 1.
                                returnDrivingReportData.DeltaDrive.ProfitableFactor = returnDrivingReportData.SecondDrive.ProfitableFactor - returnDrivingReportData.FirstDrive.ProfitableFactor;
                            }

                            // Set even when some single figures were skipped because one side was
                            // invalid.
                            returnDrivingReportData.DeltaDrive.KeyData.DataIsValid = true;
                        }
                        catch(Exception ex)
                        {
                            Logger logger = new Logger();
                            logger.Log(ex);
                            returnDrivingReportData.DeltaDrive.KeyData.DataIsValid = false;
                        }
                        #endregion
                        #region abfrage ist appxValue gültig
                        // The APPX delta is second minus first and is computed only when both
                        // drives delivered a valid APPX value.
                        if (returnDrivingReportData.FirstDrive.APPXValue.DataIsValid && returnDrivingReportData.SecondDrive.APPXValue.DataIsValid)
                        {
                            returnDrivingReportData.DeltaDrive.APPXValue.Value = returnDrivingReportData.SecondDrive.APPXValue.Value - returnDrivingReportData.FirstDrive.APPXValue.Value;
                            returnDrivingReportData.DeltaDrive.APPXValue.DataIsValid = true;
                        }
                        #endregion
                        // Set even when the guard above failed, so readers should also check
                        // KeyData.DataIsValid, as the cost block does.
                        returnDrivingReportData.DeltaDrive.DataIsValid = true;
                    }
                    // The report is valid whenever A and B were present and valid, whether or not
                    // any drive could be computed.
                    returnDrivingReportData.DataIsValid = true;
                    // The user inputs are stored unchanged and then compared with
                    // Constants.dNotAvailable below to tell whether a value was given.
                    returnDrivingReportData.CostsPerLiter = costsPerLiter;
                    returnDrivingReportData.MileagePerYear = yearlyMileage;
                    returnDrivingReportData.SecondCurrencyUnit = currencyUnit;
                    returnDrivingReportData.CurrencyFactor = currencyFactor;
                    returnDrivingReportData.FuelConsumptiom_l_BA = fuelConsuptionDrive1;
                    returnDrivingReportData.FuelConsumptiom_l_DC = fuelConsuptionDrive2;

                    #region Kostenberechung für den Deltafahrt
                    // Savings need a valid delta consumption plus cost and yearly mileage.
                    // Example: -0.5 l/100 km × 20000 km / 100 × 1.6 per litre = -160; the sign
                    // follows second minus first.
                    if (returnDrivingReportData.DeltaDrive.DataIsValid 
                        && returnDrivingReportData.DeltaDrive.KeyData.DataIsValid 
                        && returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.DataIsValid
                        && returnDrivingReportData.CostsPerLiter != Constants.dNotAvailable 
                        && returnDrivingReportData.MileagePerYear != Constants.dNotAvailable)
                    {
                        //Rechnung für die 1. Währung
                        returnDrivingReportData.CalculatedSavingsPerYear = returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue * returnDrivingReportData.MileagePerYear / 100 * returnDrivingReportData.CostsPerLiter;

                        //Rechenung für die 2. Währung
                        if (returnDrivingReportData.CurrencyFactor != Constants.dNotAvailable)
                        {
                            // A plain multiplication, for example -160 × 1.1 = -176; it is skipped
                            // when the factor is marked not available, and the field then keeps
                            // its default.
                            returnDrivingReportData.CalculatedSavingsPerYearSecondCurrency = returnDrivingReportData.CalculatedSavingsPerYear * returnDrivingReportData.CurrencyFactor;
                        }
                    }
                    #endregion

                    #region Berechung für den Benutzerdefinierten Verbrauchswerten                                                            

                    // The user-entered consumption for drive 1 is required; drive 2 and the delta
                    // are nested inside, so they are computed only after drive 1's value.
                    if(returnDrivingReportData.FirstDrive.DataIsValid 
                        && returnDrivingReportData.FirstDrive.KeyData.DataIsValid
                        && returnDrivingReportData.FuelConsumptiom_l_BA != Constants.dNotAvailable)
                    {
                        #region Verbrauchswert BA
                        //hole die gefahrenen KM für den 1. Fahrt
                        if (returnDrivingReportData.FirstDrive.KeyData.TotalMileage.DataIsValid)
                        {
                            // Litres divided by the drive's raw mileage times 100, for example 30
                            // / 400 × 100 = 7.5; a zero raw mileage gives infinity rather than an
                            // exception.
                            Double userDataKeyFigureA = returnDrivingReportData.FuelConsumptiom_l_BA / returnDrivingReportData.FirstDrive.KeyData.TotalMileage.RawValue * 100;
                            returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue = userDataKeyFigureA;
                            returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.ScaledValue = userDataKeyFigureA;
                            returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.FormatedValue = returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue.ToString("N1");
                            returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.DataIsValid = true;
                            #region verbrauchswert DC
                            //hole die gefahrenen KM für den 2. Fahrt
                            if (returnDrivingReportData.SecondDrive.KeyData.TotalMileage.DataIsValid
                                && returnDrivingReportData.FuelConsumptiom_l_DC != Constants.dNotAvailable)
                            {
                                // Same computation with FuelConsumptiom_l_DC; only the second
                                // drive's mileage flag is checked here, not the drive's overall
                                // flag.
                                Double userDataKeyFigureB = returnDrivingReportData.FuelConsumptiom_l_DC / returnDrivingReportData.SecondDrive.KeyData.TotalMileage.RawValue * 100;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue = userDataKeyFigureB;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.ScaledValue = userDataKeyFigureB;
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.FormatedValue = returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue.ToString("N1");
                                returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.DataIsValid = true;
                                #region Deltafahrt UserDefined Consumptiom
                                //Berechnung des Delta UserDefined Consumptiom
                                Double userDataKeyFigureDelta = returnDrivingReportData.SecondDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue - returnDrivingReportData.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue;
                                // Second minus first, for example 7.0 - 7.5 = -0.5; this feeds the
                                // user-data savings below just as the measured delta feeds the
                                // savings above.
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue = userDataKeyFigureDelta;
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.ScaledValue = userDataKeyFigureDelta;
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.FormatedValue = returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.RawValue.ToString("N1");
                                returnDrivingReportData.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.DataIsValid = true;
                                //Kostenberechung für den Deltafahrt
                                if (returnDrivingReportData.MileagePerYear != Constants.dNotAvailable
                                    && returnDrivingReportData.CostsPerLiter != Constants.dNotAvailable)
                                {
                                    //Rechnung mit Delta Watchlist Verbrauch für die 1. Währung
                                    returnDrivingReportData.CalculatedSavingsPerYearUserData = userDataKeyFigureDelta * returnDrivingReportData.MileagePerYear / 100 * returnDrivingReportData.CostsPerLiter;

                                    //Rechenung mit Delta Watchlist Verbrauch für die 2. Währung
                                    if (returnDrivingReportData.CurrencyFactor != Constants.dNotAvailable)
                                    {
                                        // Converted with the same factor as the measured savings,
                                        // for example -160 × 1.1 = -176, and only when the factor
                                        // is available.
                                        returnDrivingReportData.CalculatedSavingsPerYearUserDataSecondCurrency = returnDrivingReportData.CalculatedSavingsPerYearUserData * returnDrivingReportData.CurrencyFactor;
                                    }
                                }
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                    // Returned whenever A and B were usable, even if neither drive nor the delta
                    // could be computed; the nested validity flags show which parts are filled.
                    return returnDrivingReportData;
                }
                else
                {
                    // Returned when a required readout is missing; it keeps the constructor
                    // defaults, unlike the catch below, which sets DataIsValid to false
                    // explicitly.
                    return new DIWADrivingReportData();
                }
            }
            catch (Exception ex)
            {
                // Logged and replaced by an empty report, so callers never receive a partly built
                // one from a failed run.
                Logger logger = new Logger();
                logger.Log(ex);
                DIWADrivingReportData returnD = new DIWADrivingReportData();
                returnD.DataIsValid = false;
                return returnD;
            }

        }
        #endregion
        #region private methods
        /// <summary>
        /// Ermittelt ein Dictionary von RuntimeDataField-Objekten, die die Differenzen der übergebenen Felder beinhalten.
        /// Die Zuordnung bestimmt sich über den Key.
        /// </summary>
        /// <param name="dataADict">Das erste Dictionary</param>
        /// <param name="dataBDict">Das zweite Dictionary</param>
        /// 
        private Dictionary<Int32, RuntimeDataField> CalculateDeltaRuntimeFields(Dictionary<Int32, RuntimeDataField> DataADict, Dictionary<Int32, RuntimeDataField> DataBDict)
        {
            // Starts empty; only keys present in both inputs with valid fields on both sides are
            // added.
            Dictionary<Int32, RuntimeDataField> returnDictionary = new Dictionary<int, RuntimeDataField>();
            try
            {
                // Iterates the keys of A, so keys found only in B are ignored.
                foreach (Int32 key in DataADict.Keys)
                {
                    if (DataBDict.ContainsKey(key))
                    {
                        RuntimeDataField dataA = DataADict[key];
                        RuntimeDataField dataB = DataBDict[key];
                        // Fields invalid on either side are left out entirely, not added with
                        // zeros.
                        if (dataA.DataIsValid && dataB.DataIsValid)
                        {
                            // All descriptive properties are taken from A; B contributes only its
                            // values.
                            RuntimeDataField delta = new RuntimeDataField();
                            delta.AccessPermitted = dataA.AccessPermitted;
                            delta.Charting = dataA.Charting;
                            delta.FieldName = dataA.FieldName;
                            delta.Group = dataA.Group;
                            delta.GroupName = dataA.GroupName;
                            delta.ID = dataA.ID;
                            delta.ShowInVersionSmallerEight = dataA.ShowInVersionSmallerEight;
                            delta.TabelAbsPartPossible = dataA.TabelAbsPartPossible;
                            delta.TabelDiagramPossible = dataA.TabelDiagramPossible;
                            delta.TabelFieldSumPossible = dataA.TabelFieldSumPossible;
                            delta.TabelPercentagePossible = dataA.TabelPercentagePossible;
                            delta.TabelPercentageSumPossible = dataA.TabelPercentageSumPossible;
                            delta.XCollect = dataA.XCollect;
                            delta.xNum = dataA.xNum;
                            delta.XYCollect = dataA.XYCollect;
                            delta.YCollect = dataA.YCollect;
                            delta.yNum = dataA.yNum;
                            delta.zTypes = dataA.zTypes;

                            // The dimensions come from A; B must be at least as large in both
                            // dimensions, otherwise indexing throws and the catch discards the
                            // whole dictionary, including fields already added.
                            delta.Values = new Int64[dataA.Values.GetLength(0), dataA.Values.GetLength(1)];
                            for (int i = 0; i < dataA.Values.GetLength(0); i++)
                            {
                                for (int j = 0; j < dataA.Values.GetLength(1); j++)
                                {
                                    // Cell-wise B minus A, for example 150 and 120 give 30.
                                    delta.Values[i, j] = dataB.Values[i, j] - dataA.Values[i, j];
                                }
                            }
                            delta.DataIsValid = true;
                            returnDictionary.Add(key, delta);
                        }
                    }
                }
                return returnDictionary;
            }
            catch(Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);
                // Null input or any failure gives an empty dictionary, so the method never returns
                // null.
                return new Dictionary<int,RuntimeDataField>();
            }
        }
        #endregion
        #region private schnittstellenmethoden

        /// <summary>
        /// Berechnet aus einer Kennzahl der DIWA5-SG eine neue Kennzahl, deren Wert durch die Differenzierung
        /// (Subtraktion oder sonstige) gegeben ist. Es kann eine Korrektur und anschließende Formatierung durchgeführt werden. (Im Diagnoseplugin)
        /// </summary>
        /// <param name="KeyFigure"> Kennzahl, die zur Berechnung der Deltakennzahl genutzt wird</param>
        /// <param name="KeyFigureRawData"> Wert (Fkt. der Kennzahl), aus den das Ergebnis der Deltakennzahl gewonnen wird</param>
        /// <returns> Differenz Kennzahl für diese ECU-Generation</returns>
        private KeyFigure CalculateDIWA5DifferenceKennzahl(KeyFigure keyFigure, Double KeyFigureRawData)
        {
            // Any failure is logged and a default KeyFigure is returned instead of a partial one.
            try
            {
                // A new object is built; the passed figure is only read for its metadata and is
                // not changed.
                KeyFigure keyFigureTemp = new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigure();
                keyFigureTemp.RawValue = KeyFigureRawData;
                keyFigureTemp.Unit = keyFigure.Unit;
                keyFigureTemp.Typ = keyFigure.Typ;
                keyFigureTemp.ID = keyFigure.ID;
                keyFigureTemp.CorrectionFactor = keyFigure.CorrectionFactor;

                #region Umrechnnung der Einheit
                // Read from the settings on every call, so a change of unit system takes effect on
                // the next delta figure.
                ActualUnit = VALLAREX.BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.Unit;
                if (ActualUnit == Units.US)
                {
                    // Passed to the converter and compared with its result to detect a failed
                    // conversion; on failure a default KeyFigure is returned and the delta is
                    // dropped.
                    Double NegError = -999999.0;
                    //Umrechung der physikalischen Werte, abhängig von der eingestellten Einheit
                    switch (keyFigure.Unit)
                    {
                        // Mileage and speed differences come from the drive figures of
                        // GetDifferenceKeyFigures, which are already in the selected units, so
                        // they are not converted again here.
                        case KeyFigureUnit.Litre:
                            // Only litre and temperature values are converted in US mode; the
                            // matching labels below are "US-Quart" and "°F".
                            keyFigureTemp.RawValue = VALLAREX.BasicApplicationLayer.Converter.Converter.UnitTransformations.LitreSI2US(keyFigureTemp.RawValue, NegError);
                            if (keyFigureTemp.RawValue == NegError) return new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigure();
                            break;
                        case KeyFigureUnit.Temperature:
                            // Other units pass through this switch unchanged, even in US mode.
                            keyFigureTemp.RawValue = VALLAREX.BasicApplicationLayer.Converter.Converter.UnitTransformations.TemperatureSI2US(keyFigureTemp.RawValue, NegError);
                            if (keyFigureTemp.RawValue == NegError) return new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigure();
                            break;

                    }
                }
                #endregion
                #region Skalierung und Formatierung

                //Skalierung und Formatierung des Ergebnisses, abhängig von den Typ, den das KeyFigure-Objekt besitzt.
                switch (keyFigure.Typ)
                {
                    // Raw tenths become units, for example 125 gives 12.5 shown with one decimal;
                    // types not listed in this switch leave ScaledValue and FormatedValue unset.
                    case KeyFigureType.DeziDot:
                        keyFigureTemp.ScaledValue = keyFigureTemp.RawValue / 10.0;
                        keyFigureTemp.FormatedValue = keyFigureTemp.ScaledValue.ToString("N1");
                        break;
                    case KeyFigureType.Numeric:
                        // Math.Round rounds half to even by default, so 2.5 gives 2 and 3.5 gives
                        // 4, then the value is shown without decimals but with group separators.
                        keyFigureTemp.ScaledValue = (Int64)(Math.Round(keyFigureTemp.RawValue));
                        keyFigureTemp.FormatedValue = keyFigureTemp.ScaledValue.ToString("N0");
                        break;
                    case KeyFigureType.TimeSlices:
                        // The cast truncates toward zero, so 7.9 gives 7, before GetTimeString
                        // formats the count.
                        keyFigureTemp.ScaledValue = (Int64)(keyFigureTemp.RawValue);
                        keyFigureTemp.FormatedValue = VALLAREX.BasicApplicationLayer.Converter.Converter.GetTimeString((Int64)keyFigureTemp.ScaledValue);
                        break;
                }

                #endregion                

                #region Einheitenvergabe
                // Units not listed keep the default FormatedUnit.
                switch (keyFigure.Unit)
                {
                    case KeyFigureUnit.Empty:
                        keyFigureTemp.FormatedUnit = "";
                        break;
                    case KeyFigureUnit.Mileage:
                        // Only the label follows ActualUnit here; the mileage value itself is not
                        // converted in this method.
                        if (ActualUnit == Units.US) keyFigureTemp.FormatedUnit = Unit_KilometerUS;
                        else keyFigureTemp.FormatedUnit = Unit_KilometerSI;
                        break;
                    case KeyFigureUnit.Speed:
                        if (ActualUnit == Units.US) keyFigureTemp.FormatedUnit = Unit_KilometerPerHourUS;
                        else keyFigureTemp.FormatedUnit = Unit_KilometerPerHourSI;
                        break;
                    case KeyFigureUnit.Litre:
                        if (ActualUnit == Units.US) keyFigureTemp.FormatedUnit = Unit_LiterUS;
                        else keyFigureTemp.FormatedUnit = Unit_LiterSI;
                        break;
                    case KeyFigureUnit.Percentage:
                        keyFigureTemp.FormatedUnit = Unit_Prozent;
                        break;
                    case KeyFigureUnit.Temperature:
                        if (ActualUnit == Units.US) keyFigureTemp.FormatedUnit = Unit_TempUS;
                        else keyFigureTemp.FormatedUnit = Unit_TempSI;
                        break;
                    case KeyFigureUnit.Time:
                        keyFigureTemp.FormatedUnit = Unit_Time;
                        break;

                }
                #endregion
                // This comparison is false only for NaN, so NaN is the single case marked invalid;
                // infinities and negative differences count as valid.
                if ((keyFigureTemp.RawValue >= 0.0 || keyFigureTemp.RawValue <= 0.0)) keyFigureTemp.DataIsValid = true;
                else keyFigureTemp.DataIsValid = false;
                //liefere die einfache Kennzahl
                return keyFigureTemp;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);
                // Returns a fresh default figure, the same result as a failed unit conversion
                // above.
                return new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigure();
            }

        }
        #endregion
    }
}
