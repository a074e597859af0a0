/*
 * Builds acceleration-by-speed histograms for a DIWA 5 ECU file and parses its service data block,
 * as part of the nested ECUfileParserDIWA5Format1 parser. CalculateAccelerationData combines key
 * figures from objRuntimeData, VDD variables read out of objDataSetData.IntelHex and EOL weight
 * bounds into a torque offset, a speed factor, a mean vehicle weight and three stage ratios. It
 * then remaps a 16 by 16 region of each of three key-figure source fields into a 32 by 40 speed
 * and acceleration class field and sums the three into a total. Results go back into
 * objRuntimeData.DataFields, and source fields whose data flow counterparts exist are removed
 * last, so every step reading those sources must run before that cleanup. ReadServiceData scans
 * the DataBlock4 hex string pair by pair with a small state machine and returns grouped key/value
 * entries plus the raw block, reporting empty or corrupt input through ErrorCode instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.VDDFile;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;



namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        //Datafield Format 1 (Diwa 5)
        internal partial class ECUfileParserDIWA5Format1 : BaseClass
        {
            /// <summary>
            /// Berechnung der Beschleunigungsdaten
            /// </summary>
            void CalculateAccelerationData()
            {
                // Beschleunigungsdaten zur Parametrierung auslesen
                KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                // The key figures come from the runtime data; their E300keyData must be valid, and
                // it supplies the dynamic tire radius and axis correction header values that scale
                // every speed and torque point below.
                DIWAKeyFigues objKeyfiguresE300 = objKeyFigureManager.GetAccCalculationData(objRuntimeData);

                // Daten aus VDD Datensatz holen
                VDDFileManager objVDDManager = new VDDFileManager();
                // The VDD record is looked up by the software version from the identification
                // data; its variable list gives the start address, array size and type needed to
                // read values out of objDataSetData.IntelHex.
                VDDFileData objVDDData = objVDDManager.GetVDDData(objIdentificationDataRaw.SoftwareVersion, true);

                // Daten aus EOL holen (bei VIN15 benötigt)
                EOLManager objEOLManager = new EOLManager();
                // The EOL configuration is resolved from the SID values for the DIWA_5 project;
                // only its group "43" is used here, as the source of the vehicle weight bounds.
                EOLConfiguration objEOLConfig = objEOLManager.GetEOLData(objSIDData.SIDValues, ProjectTyp.DIWA_5);

                // All three sources must report valid data, otherwise nothing is calculated. The
                // removal of source fields at the end of the method sits outside this block and
                // runs either way.
                if (objVDDData.DataIsOK && objKeyfiguresE300.E300keyData.DataIsValid && objEOLConfig.DataIsOk)
                {  
                    EOLParameter objEOLParameterVehicleWeightMin;
                    EOLParameter objEOLParameterVehicleWeightMax;

                    // Group "43" must hold at least four parameters; positions 2 and 3 are taken
                    // as the lower and upper vehicle weight.
                    if (objEOLConfig.EOLData.ContainsKey("43") && objEOLConfig.EOLData["43"].EOLParameters.Count > 3)
                    {
                        objEOLParameterVehicleWeightMin = objEOLConfig.EOLData["43"].EOLParameters[2];
                        objEOLParameterVehicleWeightMax = objEOLConfig.EOLData["43"].EOLParameters[3];
                    }
                    else
                    {
                        // Both variables refer to one new EOLParameter here, so the weight check
                        // below compares the same object twice: if its Value equals
                        // Constants.i32NotAvailable the VDD weight range is used, otherwise the
                        // mean is simply that Value.
                        objEOLParameterVehicleWeightMin = objEOLParameterVehicleWeightMax = new EOLParameter();
                    }


                    // Stays 0 when the output shaft speed field is absent, so the torque points
                    // below are then used without a shift.
                    double outputShaftSpeedTorqueOffset = 0;
                    if (objRuntimeData.DataFields.ContainsKey((int)ECUDataFlowIDDIWA5.tmOutputShaftSpeed))
                    {
                        RuntimeDataField rdfOutputShaftSpeed = objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.tmOutputShaftSpeed];
                        double tempValue = 0;
                        double weight = 0;

                        // Only column 0 of each row is read; row i counts as a class with midpoint
                        // 10 + 20*i, and the result is the count-weighted mean midpoint. Example:
                        // counts 2, 0 and 1 in rows 0 to 2 give weight 3 and tempValue 10*2 + 50*1
                        // = 70, so the offset is 70/3, about 23.3.
                        for (int i = 0; i < rdfOutputShaftSpeed.Values.GetLength(0); i++)
                        {
                            weight += rdfOutputShaftSpeed.Values[i, 0]; //Anzahl der Iterationen
                            tempValue += (10 + 20 * i) * rdfOutputShaftSpeed.Values[i, 0];  // 10+20*i Durchschnittswert der Klasse
                        }
                        // A zero weight would make the division below fail to give a usable
                        // number, so both an empty weight and a zero sum leave the offset at 0.
                        if (tempValue == 0 || weight == 0)
                        {
                            outputShaftSpeedTorqueOffset = 0; // keine Daten oder keine Iterationen -> keine TorqueOffset
                        }
                        else
                        {
                            outputShaftSpeedTorqueOffset = tempValue / weight; 
                        }
                    }
                    // Suchen nach den Parametern: TM_DIFFERENTIAL_ und TM_OUTPUT_ANGLE_DRIVE_
                    // in der VDD Datei

                    VDDFileEntrie objProgRateMain = objVDDData.VDDDataList.Find(delegate(VDDFileEntrie eintrag)
                        {
                            // The match is on the exact variable name; a missing entry yields
                            // null, which the check further down handles.
                            return eintrag.VariableName == "TM_DIFFERENTIAL_";
                        });

                    VDDFileEntrie objProgRateAdd = objVDDData.VDDDataList.Find(delegate(VDDFileEntrie eintrag)
                    {
                        return eintrag.VariableName == "TM_OUTPUT_ANGLE_DRIVE_";
                    });
                    // Both VDD variables are required; if either is missing no acceleration field
                    // is built in this call.
                    if (objProgRateMain != null && objProgRateAdd != null)
                    {
                        // Auslesen der VDD Variablen
                        ECUValue objDifferential = ECUData.GetValues(objProgRateMain.VariableStartAdr, 4218368, objProgRateMain.ArraySize, objProgRateMain.VariablenTyp, objDataSetData.IntelHex);
                        // Both values are read from the data set hex image with the same fixed
                        // base value and each entry's own start address, array size and type; only
                        // the first element of each list is used below.
                        ECUValue objOutputAngle = ECUData.GetValues(objProgRateAdd.VariableStartAdr, 4218368, objProgRateAdd.ArraySize, objProgRateAdd.VariablenTyp, objDataSetData.IntelHex);

                        // Auslesen der Headerparameter aus der Parameterdatei
                        double rDynamical = (double)objKeyfiguresE300.E300keyData.HeaderParameterDynamicTireRadius.RawValue / 1000;
                        // Raw header values are divided by 1000, so a raw 520 becomes 0.52. Both
                        // radii end up as divisors (rDynamical in MttX, rAwk in the speed points),
                        // so they must be non-zero for finite results.
                        double rAwk = (double)objKeyfiguresE300.E300keyData.HeaderParameterAxisCorrectionValue.RawValue / 1000;

                        // Empty value lists skip the calculation; the first element of
                        // objDifferential picks the gearbox variant and the first element of
                        // objOutputAngle picks the speed factor.
                        if (objDifferential.valueList.Count > 0 && objOutputAngle.valueList.Count > 0)
                        {
                            // Differential auslesen 
                            int iDifferential = objDifferential.valueList[0];

                            // Multiplikationsfaktor der Ausgangsdrehzahl:
                            // 0=... <40t		1,0
                            // 50=...>40t<44t	1,087
                            // 53= ...>49t<55t	0.952
                            // 54= ...>44t<49t	1,087
                            // 55= ...>55t		1,087
                            // 51=.... V52-AK1	1,000 
                            // 52 ...V52-AK2	1,000
                            double n_MultFakAusgangsDrehzahl;
                            // Codes 50, 54 and 55 give 1.087 and 53 gives 0.952; 0, 51, 52 and
                            // every code not listed give 1.0. The chosen factor multiplies MttX in
                            // each of the three stages.
                            switch (objOutputAngle.valueList[0])
                            {
                                case 0:
                                    n_MultFakAusgangsDrehzahl = 1.0;
                                    break;
                                case 50:
                                    n_MultFakAusgangsDrehzahl = 1.087;
                                    break;
                                case 54:
                                    n_MultFakAusgangsDrehzahl = 1.087;
                                    break;
                                case 55:
                                    n_MultFakAusgangsDrehzahl = 1.087;
                                    break;
                                case 53:
                                    n_MultFakAusgangsDrehzahl = 0.952;
                                    break;
                                case 52:
                                case 51:
                                default:
                                    n_MultFakAusgangsDrehzahl = 1.000;
                                    break;
                            }

                            #region Berechnungsvorschriften Beschleunigung / Drehzahl

                            double radConst = 2.0475000000000003; // k_R * pi^2

                            // Mittleres Gesamtgewicht des Fahrzeugs

                            double n_FzGesMittel;


                            // The mean vehicle weight comes from the EOL bounds when both are
                            // available. Example: 12000 and 18000 give 15000; the sum is cast to
                            // double before halving, so 12001 and 18000 give 15000.5 rather than a
                            // truncated value.
                            if ((objEOLParameterVehicleWeightMin.Value != Constants.i32NotAvailable) && (objEOLParameterVehicleWeightMax.Value != Constants.i32NotAvailable))
                            {
                                n_FzGesMittel = (double)(objEOLParameterVehicleWeightMin.Value + objEOLParameterVehicleWeightMax.Value) / 2;
                            }
                            else
                            {
                                // Fallback to the VDD entry VEHICLE_WEIGHT_RANGE_[1], whose values
                                // are read from the data set and whose first two values are
                                // averaged the same way as the EOL bounds.
                                VDDFileEntrie objFzgGesMittel = objVDDData.VDDDataList.Find(delegate(VDDFileEntrie eintrag)
                                  {
                                      return eintrag.VariableName == "VEHICLE_WEIGHT_RANGE_[1]";
                                  });
                                if (objFzgGesMittel != null)
                                {
                                    ECUValue objWeight = ECUData.GetValues(objFzgGesMittel.VariableStartAdr, 4218368, objFzgGesMittel.ArraySize, objFzgGesMittel.VariablenTyp, objDataSetData.IntelHex);
                                    // At least two values are needed for the mean; with fewer, the
                                    // same 15000 default as for a missing entry is used. The
                                    // weight divides every acceleration, so it must not be 0.
                                    if (objWeight.valueList.Count > 1)
                                    {
                                        n_FzGesMittel = (double)(objWeight.valueList[0] + objWeight.valueList[1]) / 2;
                                    }
                                    else
                                    {
                                        n_FzGesMittel = 15000; // Default-Wert
                                    }
                                }
                                else
                                {
                                    n_FzGesMittel = 15000; // Default-Wert
                                }
                            }

                            // Abfrage welches Getriebe:
                            // DIWAV5: 
                            // i_uen1  = 1.43; 
                            // i_uen2  = 1.00;
                            // i_uen3  = 0.69;
                            // DIWAV4: 
                            // i_uen1   = 1.36; 
                            // i_uen2   = 1.00; 
                            // i_uen3   = 0.73;

                            double i_uen1;            // Ubersetzung Becherwellenrad ins erste Vorgelege beim Anfahren; 
                            double i_uen2;            // Ubersetzung Becherwellenrad ins zweite Vorgelege beim Anfahren;
                            double i_uen3;            // Ubersetzung Becherwellenrad ins dritte Vorgelege beim Anfahren;

                            double[,] i_einheit;      // Vorhaltetabelle 
                            
                            // Only differential code 3 selects the first set of stage ratios and
                            // table; any other code, 0 included, selects the second set. The ratio
                            // chosen for each stage divides that stage's speed points and
                            // multiplies its torque term in the blocks below.
                            if (iDifferential == 3)  // DIWA V5: PPO 001 = 3  bzw. Differential Klasse erhöhter Kipplage
                            {
                                i_uen1 = 1.43;
                                i_uen2 = 1.0;
                                i_uen3 = 0.69;
                                i_einheit = new double[,]
                                {
                                    {3.4,1.9,5.0,1.0,1.0,0.6,0.6,0.6,0.6,0.6,0.6,0.6,0.6,0.6,0.6,0.6}, 
                                    {5.6,5.6,2.7,1.9,1.6,1.4,1.0,1.0,1.0,0.6,0.6,0.6,0.6,0.6,0.6,0.6},
                                    {5.6,5.6,5.6,3.0,2.1,1.9,1.4,1.4,1.0,1.0,1.0,1.0,1.0,0.6,0.6,0.6}, 
                                    {5.6,5.6,5.6,5.6,3.0,2.4,2.1,1.9,1.6,1.4,1.4,1.0,1.0,1.0,1.0,0.6}, 
                                    {5.6,5.6,5.6,5.6,5.0,3.0,2.4,2.1,1.9,1.6,1.4,1.4,1.4,1.0,1.0,1.0}, 
                                    {5.6,5.6,5.6,5.6,5.6,3.8,2.7,2.4,2.1,1.9,1.6,1.4,1.4,1.0,1.0,1.0}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,3.4,2.7,2.4,2.1,1.9,1.6,1.6,1.4,1.4,1.0}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.0,3.0,2.7,2.4,2.1,1.9,1.6,1.6,1.4,1.4}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,3.8,3.0,2.4,2.1,1.9,1.9,1.6,1.6,1.4}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.0,3.4,2.7,2.4,2.1,1.9,1.9,1.6,1.6}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,3.8,3.0,2.7,2.4,2.4,2.1,1.9,1.9}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.0,3.4,2.7,2.4,2.4,2.1,2.1,1.9}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,4.4,3.4,2.7,2.7,2.4,2.4,2.1}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,4.4,3.4,3.4,0.3,2.7,2.4}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.0,4.4,3.4,3.0,2.7}, 
                                    {5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.6,5.0,4.4,3.4,3.0}
                                };
                                
                            }
                            else  // DIWA V4
                            {
                                i_uen1 = 1.36;
                                i_uen2 = 1.0;
                                i_uen3 = 0.73;
                                i_einheit = new double[,]
                                {
                                    {2.0,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,2.5,1.9,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,2.5,1.9,1.7,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.4,2.3,1.9,1.7,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,2.8,2.0,1.9,1.7,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.4,2.5,2.0,1.9,1.7,1.7,1.2,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,3.2,2.5,2.0,1.9,1.7,1.7,1.2,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,3.9,2.8,2.3,2.0,1.7,1.7,1.7,1.2,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,4.9,3.2,2.5,2.3,1.9,1.7,1.7,1.7,1.2,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,4.9,3.9,2.5,2.3,2.0,1.9,1.7,1.7,1.7,1.2,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.4,2.8,2.5,2.3,2.0,1.9,1.7,1.7,1.7,1.2,1.2}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.9,3.2,2.8,3.2,2.3,2.0,1.7,1.7,1.7,1.7,1.2}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.9,3.5,3.2,3.2,3.2,2.3,1.9,1.7,1.7,1.7,1.7}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.9,4.9,3.5,3.5,3.5,2.8,2.3,1.9,1.7,1.7,1.7}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,3.2,2.5,2.3,1.9,1.7,1.7}, 
                                    {4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,4.9,3.5,3.2,2.5,2.3,2.0,1.7}
                                };
                            }                               
                            // ***!!!***! Drehzahlkanal 0xA4 E211 für Versuche ***!!!***! //

                            try
                            {
                                // Each stage block runs only if its source key-figure field exists
                                // and is valid, and sits in its own try, so an exception is logged
                                // and the next stage still runs. This first stage uses i_uen1 and
                                // writes nNominalSpeed1.
                                if (objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution) && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution].DataIsValid)
                                {

                                    RuntimeDataField objA4E211 = new RuntimeDataField();

                                    // Datenfeldcharakteristik
                                    objA4E211.ID = (int)ECUDataFlowIDDIWA5.nNominalSpeed1;
                                    // The target field has 32 speed classes by 40 acceleration
                                    // classes, indexed as Values[speedClass, accClass]; the class
                                    // indices from ParserHelper have to stay inside these bounds.
                                    objA4E211.xNum = 32;
                                    objA4E211.yNum = 40;
                                    // A new long array starts at zero in every cell, so the +=
                                    // below accumulates only counts from this stage's source
                                    // field.
                                    objA4E211.Values = new long[objA4E211.xNum, objA4E211.yNum];

                                    #region Verhältnisberechnung Becherdrehzahl (Anliegend) zu Turbinendrehzahl  n_Tspvor
                                    double[] n_tspVor = new double[16];
                                    // Builds the 16 speed points for the source columns: nVor
                                    // steps 500, 700 and so on up to 3500, the 2π/60 factor turns
                                    // per-minute revolutions into radians per second, then the
                                    // value is scaled by rDynamical over rAwk times the stage
                                    // ratio. Example with rDynamical 0.5, rAwk 5 and i_uen1 1.43:
                                    // 500 * 0.5 * 0.10472 / 7.15 is about 3.66.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        double nVor = 500 + i * 200; // Vorhaltekanal (An)liegende Drehzahl
                                        n_tspVor[i] = nVor * rDynamical * ((Math.PI * 2) / 60) / (rAwk * i_uen1);  // Berechnung der Tauchkolbendrehzahl
                                    }
                                    #endregion

                                    #region Berechnung Beschleunigung

                                    double[,] acc = new double[16, 16];
                                    // Rows j stand for the 16 source torque points MtA4x = 62.5 +
                                    // 125*j, from 62.5 to 1937.5; each is shifted down by
                                    // outputShaftSpeedTorqueOffset before scaling, so an offset
                                    // larger than a torque point makes that row's MttX negative.
                                    for (int j = 0; j < 16; j++)
                                    {
                                        double MtA4x = 62.5 + j * 125;
                                        // Example: rAwk 5, i_uen1 1.43, factor 1.0, rDynamical 0.5
                                        // and offset 23.3 give 0.98 * 5 * 1.43 * (62.5 - 23.3) /
                                        // 0.5, about 549 for row 0.
                                        double MttX = 0.98 * rAwk * i_uen1 * n_MultFakAusgangsDrehzahl * (MtA4x - outputShaftSpeedTorqueOffset) / rDynamical;

                                        for (int i = 0; i < 16; i++)
                                        {
                                            // acc[j, i] pairs torque row j with speed column i:
                                            // radConst times the squared speed is subtracted from
                                            // MttX, the rest is divided by the mean weight and
                                            // 0.08 is taken off. Example: MttX 3000, speed 3.66
                                            // and weight 15000 give (3000 - 27.4) / 15000 - 0.08,
                                            // about 0.118.
                                            acc[j, i] = ((MttX - (radConst * (n_tspVor[i] * n_tspVor[i]))) / n_FzGesMittel - 0.08);
                                        }
                                        
                                    }
                                    #endregion

                                   
                                    #region Verknüpfen der Felder A211(KM) & System Wert
                                    // A211 steht an den Stellen i,j

                                    for (int i = 0; i < 16; i++)
                                    {
                                        // The source field is read as Values[torqueRow,
                                        // speedColumn], matching acc[i, j], so each source count
                                        // moves to the class of its speed and the class of its
                                        // computed acceleration.
                                        for (int j = 0; j < 16; j++)
                                        {
                                            // The speed class depends only on column j, so one
                                            // source column always lands in a single speed row of
                                            // the target, spread over acceleration classes by its
                                            // torque rows.
                                            int iSpEinlauf = ParserHelper.GetSpeedClass((double)n_tspVor[j]);
                                            int iAccEinlauf = ParserHelper.GetAccClass((double)acc[i, j]);

                                            // GetSpeedClass and GetAccClass return -1 for values
                                            // outside their classes, and such cells are dropped.
                                            // If several source cells land on the same target
                                            // cell, their values are added.
                                            if ((iSpEinlauf != -1) && (iAccEinlauf != -1))
                                            {
                                                objA4E211.Values[iSpEinlauf, iAccEinlauf] += objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution].Values[i, j];
                                            }
                                        }
                                    }
                                    #endregion

                                    // Stored under nNominalSpeed1 with DataIsValid set; the total
                                    // block further down reads this entry back by that ID.
                                    objA4E211.DataIsValid = true;
                                    objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed1] = objA4E211;
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }
                            
                            // ***!!!***! Drehzahlkanal 0xA6 E322 für Versuche ***!!!***! //
                            try
                            {
                                // Second stage: the same steps as the first, but with i_uen2 and
                                // the conditioning source field, writing nNominalSpeed2.
                                if (objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning) && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning].DataIsValid)
                                {

                                    RuntimeDataField objA6E322 = new RuntimeDataField();

                                    // Datenfeldcharakteristik
                                    objA6E322.ID = (int)ECUDataFlowIDDIWA5.nNominalSpeed2;
                                    objA6E322.xNum = 32;
                                    objA6E322.yNum = 40;
                                    objA6E322.Values = new long[objA6E322.xNum, objA6E322.yNum];

                                    #region Verhältnisberechnung Becherdrehzahl (Anliegend) zu Turbinendrehzahl  n_Tspvor
                                    double[] n_tspVor = new double[16];
                                    for (int i = 0; i < 16; i++)
                                    {
                                        double nVor = 500 + i * 200; // Vorhaltekanal (An)liegende Drehzahl
                                        // Only the stage ratio differs from the first stage; with
                                        // i_uen2 = 1.0 and the example radii, the speed point for
                                        // 500 becomes 26.18 / 5, about 5.24.
                                        n_tspVor[i] = nVor * rDynamical * ((Math.PI * 2) / 60) / (rAwk * i_uen2);  // Berechnung der Tauchkolbendrehzahl
                                    }
                                    #endregion

                                    #region Berechnung Beschleunigung

                                    double[,] acc = new double[16, 16];
                                    for (int j = 0; j < 16; j++)
                                    {
                                        double MtA4x = 62.5 + j * 125;
                                        // i_uen2 scales the torque term here just as i_uen1 did in
                                        // the first stage, so with a ratio of 1.0 MttX is smaller
                                        // than in stage one for the same row.
                                        double MttX = 0.98 * rAwk * i_uen2 * n_MultFakAusgangsDrehzahl * (MtA4x - outputShaftSpeedTorqueOffset) / rDynamical;

                                        for (int i = 0; i < 16; i++)
                                        {
                                            acc[j, i] = ((MttX - (radConst * (n_tspVor[i] * n_tspVor[i]))) / n_FzGesMittel - 0.08);
                                        }

                                    }
                                    #endregion


                                    #region Verknüpfen der Felder A211(KM) & System Wert
                                    // A211 steht an den Stellen i,j

                                    for (int i = 0; i < 16; i++)
                                    {
                                        for (int j = 0; j < 16; j++)
                                        {
                                            int iSpEinlauf = ParserHelper.GetSpeedClass((double)n_tspVor[j]);
                                            int iAccEinlauf = ParserHelper.GetAccClass((double)acc[i, j]);

                                            if ((iSpEinlauf != -1) && (iAccEinlauf != -1))
                                            {
                                                objA6E322.Values[iSpEinlauf, iAccEinlauf] += objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning].Values[i, j];
                                            }
                                        }
                                    }
                                    #endregion

                                    // Stored under nNominalSpeed2 for the total block below.
                                    objA6E322.DataIsValid = true;
                                    objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed2] = objA6E322;
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }

                            // ***!!!***! Drehzahlkanal 0xA8 E433 für Versuche ***!!!***! //
                            try
                            {
                                // Third stage: the same steps with i_uen3 and the calibrating
                                // source field, writing nNominalSpeed3.
                                if (objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating) && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating].DataIsValid)
                                {

                                    RuntimeDataField objA8E433 = new RuntimeDataField();

                                    // Datenfeldcharakteristik
                                    objA8E433.ID = (int)ECUDataFlowIDDIWA5.nNominalSpeed3;
                                    objA8E433.xNum = 32;
                                    objA8E433.yNum = 40;
                                    objA8E433.Values = new long[objA8E433.xNum, objA8E433.yNum];

                                    #region Verhältnisberechnung Becherdrehzahl (Anliegend) zu Turbinendrehzahl  n_Tspvor
                                    double[] n_tspVor = new double[16];
                                    for (int i = 0; i < 16; i++)
                                    {
                                        double nVor = 500 + i * 200; // Vorhaltekanal (An)liegende Drehzahl
                                        // With i_uen3 below 1 (0.69 or 0.73) the speed points are
                                        // larger than in the other stages, which moves the columns
                                        // towards higher speed classes.
                                        n_tspVor[i] = nVor * rDynamical * ((Math.PI * 2) / 60) / (rAwk * i_uen3);  // Berechnung der Tauchkolbendrehzahl
                                    }
                                    #endregion

                                    #region Berechnung Beschleunigung

                                    double[,] acc = new double[16, 16];
                                    for (int j = 0; j < 16; j++)
                                    {
                                        double MtA4x = 62.5 + j * 125;
                                        // The smaller ratio also lowers MttX relative to the first
                                        // two stages, so the same torque row yields smaller
                                        // accelerations here.
                                        double MttX = 0.98 * rAwk * i_uen3 * n_MultFakAusgangsDrehzahl * (MtA4x - outputShaftSpeedTorqueOffset) / rDynamical;

                                        for (int i = 0; i < 16; i++)
                                        {
                                            acc[j, i] = ((MttX - (radConst * (n_tspVor[i] * n_tspVor[i]))) / n_FzGesMittel - 0.08)  ;
                                        }

                                    }
                                    #endregion


                                    #region Verknüpfen der Felder A211(KM) & System Wert
                                    // A211 steht an den Stellen i,j

                                    for (int i = 0; i < 16; i++)
                                    {
                                        for (int j = 0; j < 16; j++)
                                        {
                                            int iSpEinlauf = ParserHelper.GetSpeedClass((double)n_tspVor[j]);
                                            int iAccEinlauf = ParserHelper.GetAccClass((double)acc[i, j]);

                                            if ((iSpEinlauf != -1) && (iAccEinlauf != -1))
                                            {
                                                objA8E433.Values[iSpEinlauf, iAccEinlauf] += objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating].Values[i, j];
                                            }
                                        }
                                    }
                                    #endregion

                                    // Stored under nNominalSpeed3 for the total block below.
                                    objA8E433.DataIsValid = true;
                                    objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed3] = objA8E433;
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }

                            // ***!!!***! Drehzahlkanal 0xB5 E0vW für Versuche ***!!!***! //
                            try
                            {
                                // The total needs all four key-figure source fields, the combined
                                // one included, to exist and be valid; the combined field is only
                                // checked here, its values are never read.
                                if (objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistributionConditioningCalibrating) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating))
                                {
                                    if (objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution].DataIsValid && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning].DataIsValid && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating].DataIsValid && objRuntimeData.DataFields[(int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistributionConditioningCalibrating].DataIsValid)
                                    {
                                        RuntimeDataField objB5E0vW = new RuntimeDataField();

                                        // Datenfeldcharakteristik
                                        objB5E0vW.ID = (int)ECUDataFlowIDDIWA5.nNominalSpeedTotal;
                                        objB5E0vW.xNum = 32;
                                        objB5E0vW.yNum = 40;
                                        // Sized like the three stage fields, 32 by 40, so the loop
                                        // below can add them cell by cell.
                                        objB5E0vW.Values = new long[objB5E0vW.xNum, objB5E0vW.yNum];

                                        for (int i = 0; i < 32; i++)
                                        {
                                            for (int j = 0; j < 40; j++)
                                            {
                                                // Each cell is the sum of the three stage fields
                                                // looked up by ID, so this relies on the stage
                                                // blocks above having stored nNominalSpeed1 to
                                                // nNominalSpeed3, which they do under the same
                                                // source conditions checked here.
                                                objB5E0vW.Values[i, j] = objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed1].Values[i, j] + objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed2].Values[i, j] + objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeed3].Values[i, j];
                                            }
                                        }
                                
                                        objB5E0vW.DataIsValid = true;
                                        objRuntimeData.DataFields[(int)ECUDataFlowIDDIWA5.nNominalSpeedTotal] = objB5E0vW;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }

                            #endregion
                        }
                    }
                }
                // This removal runs whether or not the calculation ran: each key-figure source
                // field is dropped once its matching data flow field is present, so it must stay
                // after the stage and total blocks, which read those source fields.
                if (objRuntimeData.DataFields.ContainsKey((int)ECUDataFlowIDDIWA5.nNominalSpeedDistributionConditioningCalibration) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistributionConditioningCalibrating))
                {
                    objRuntimeData.DataFields.Remove((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistributionConditioningCalibrating);
                }

                if (objRuntimeData.DataFields.ContainsKey((int)ECUDataFlowIDDIWA5.nNominalSpeedDistribution) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution))
                {
                    objRuntimeData.DataFields.Remove((int)DIWAKeyFigureIndex.n_TPOESNominalspeedDistribution);
                }

                if (objRuntimeData.DataFields.ContainsKey((int)ECUDataFlowIDDIWA5.nNominalSpeedConditioning) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning))
                {
                    objRuntimeData.DataFields.Remove((int)DIWAKeyFigureIndex.n_TPOESNominalspeedConditioning);
                }

                if (objRuntimeData.DataFields.ContainsKey((int)ECUDataFlowIDDIWA5.nNominalSpeedCalibration) && objRuntimeData.DataFields.ContainsKey((int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating))
                {
                    objRuntimeData.DataFields.Remove((int)DIWAKeyFigureIndex.n_TPOESNominalspeedCalibrating);
                }
            }
            /// <summary>
            /// Auslesen der Service Daten
            /// </summary>
            /// <returns>Servicedaten</returns>
            private KWP_DIWA5_ECUServiceDataField ReadServiceData()
            {
                // A failure anywhere in the parsing is logged and reported as ECUFileDataCorrupt
                // with no ServiceData; an empty hex string is reported separately as
                // ECUFileDataEmpty.
                try
                {
                    #region auslesen der Hexwerte
                    // ParseIntelHexString gives the DataBlock4 contents as a string of
                    // two-character hex pairs; an empty string means there is nothing to parse.
                    string intelHex = ParseIntelHexString("DataBlock4");
                    if (intelHex == "")
                    {
                        KWP_DIWA5_ECUServiceDataField objTempEmpty = new KWP_DIWA5_ECUServiceDataField();
                        objTempEmpty.DataIsValid = false;
                        objTempEmpty.ServiceData = null;
                        objTempEmpty.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return objTempEmpty;
                    }
                    #endregion
                    #region auslesen der Servicedaten
                    //oberpart
                    KWP_DIWA5_ECUServiceDataField objTemp = new KWP_DIWA5_ECUServiceDataField();
                    objTemp.ServiceData = new List<ServiceDataValue>();
                    ServiceDataValue objTemp2;

                    int temp = intelHex.Length;
                    string sechzehnerHex = "";
                    // Parser state: group 0 means no header yet, so text pairs are ignored; key
                    // keeps its last value ("XXX" until a key pair is seen); value collects text
                    // until a separator; and the two flags mark that the next pair is a group or a
                    // key.
                    int group = 0;
                    string key = "XXX";
                    string value = "";
                    Boolean bBheaderReached = false;
                    Boolean bBkeyReached = false;

                    // Steps through the string two characters at a time; with an odd length the
                    // last single character is never read. Each pair, data pairs included, is
                    // matched against 0C, 0A and FF first, so those values always act as control
                    // codes.
                    for (int i = 0; i < temp - 1; i += 2)
                    {
                        sechzehnerHex = intelHex.Substring(i, 2);
                        switch (sechzehnerHex)
                        {
                            // 0C pairs are skipped without touching any state.
                            case "0C":
                                break;
                            // oberpart + unterpart
                            case "0A":
                                // 0A closes the pending entry, but only if text was collected
                                // under a non-zero group, then marks that a group pair and a key
                                // pair follow. Example: 0A, 01, 05, some text pairs, then 0A adds
                                // one entry with key "05", the group converted from 01 and the
                                // collected text.
                                if (value != "" && group != 0)
                                {
                                    objTemp2 = new ServiceDataValue();
                                    objTemp2.Group = group;
                                    objTemp2.Key = key;
                                    objTemp2.Value = value;
                                    // The |CRLF| marker inside collected text is turned into
                                    // Environment.NewLine.
                                    objTemp2.Value = objTemp2.Value.Replace("|CRLF|", Environment.NewLine);
                                    objTemp.ServiceData.Add(objTemp2);
                                    value = "";
                                }
                                bBheaderReached = true;
                                break;
                            // 0FF falsches ende
                            case "FF":
                                // FF flushes the pending entry the same way as 0A and ends the
                                // scan; text still pending when the string simply runs out without
                                // 0A or FF is not added.
                                if (value != "" && group != 0)
                                {
                                    objTemp2 = new ServiceDataValue();
                                    objTemp2.Group = group;
                                    objTemp2.Key = key;
                                    objTemp2.Value = value;
                                    objTemp2.Value = objTemp2.Value.Replace("|CRLF|", Environment.NewLine);
                                    objTemp.ServiceData.Add(objTemp2);
                                    value = "";
                                }
                                // Setting i past the length makes the loop condition false after
                                // the increment, so any pairs after FF are ignored.
                                i = temp + 2;
                                break;
                            default:
                                // group wert                               
                                if (bBheaderReached)
                                {
                                    // The pair after 0A is converted to the group number with
                                    // big-endian order; a group of 0 makes the text pairs that
                                    // follow be dropped until the next 0A.
                                    group = Converter.strHex2Int32(sechzehnerHex, Endian.big);
                                    bBheaderReached = false;
                                    bBkeyReached = true;

                                }
                                else
                                {
                                    // servicekey
                                    if (bBkeyReached)
                                    {
                                        // The key is kept as the raw two-character pair, without
                                        // conversion.
                                        key = sechzehnerHex;
                                        bBkeyReached = false;
                                    }
                                    else
                                    {
                                        // Text pairs seen before the first header, or under group
                                        // 0, are dropped.
                                        if (group != 0)
                                        {
                                            // servicewert
                                            value = value + Converter.strDezASCII2strChar(sechzehnerHex);
                                        }

                                    }
                                }
                                break;
                        }

                    }
                    #endregion
                    //adresse des FRAM DATENBLOCK AIMM
                    objTemp.StartadrFRAMdata = 4210688;
                    //länge des FRAM DATENBLOCK
                    objTemp.LengthFRAMdata = 2560;
                    //speichern FRAM Datenblock
                    objTemp.FRAMIntelHex = intelHex.Trim();
                    // The FRAM start address and length are fixed values, and the trimmed hex
                    // string is kept, so callers get the raw block alongside the parsed entries.
                    objTemp.DataIsValid = true;
                    return objTemp;
                }
                catch (Exception ex)
                {
                    // Any exception from the parsing or the converters ends up here and is turned
                    // into an invalid result instead of being rethrown.
                    objLogger.Log(ex);
                    KWP_DIWA5_ECUServiceDataField objTempCorrupt = new KWP_DIWA5_ECUServiceDataField();
                    objTempCorrupt.DataIsValid = false;
                    objTempCorrupt.ServiceData = null;
                    objTempCorrupt.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                    return objTempCorrupt;
                }
            }
        }

    }
}
