using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Settings;
using static VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Classification class 
    /// </summary>
    /// <remarks>
    /// This class can be used to reproduce the classebook evaluation which is done in DIWA classifier.
    /// All classifications are in subclasses which inherit ClassificationValue's.
    /// </remarks>
public class DIWAServiceReportClassification : ECUField
{
    /// <summary>
    /// T100 and Tret use the variant with error detection; the other values use plain
    /// ClassificationValue.
    /// </summary>
    ClassificationValueWithErrorDetection objT100Value;
    ClassificationValueWithErrorDetection objTretValue;

    ClassificationValue objRB2500Value;
    ClassificationValue objRB3000Value;
    ClassificationValue objTsumpMaxValue;
    ClassificationValue objTecuMaxValue;
    ClassificationValue objTretMaxValue;
    ClassificationValue objOilAgingIndex;

    ClassificationValue objTopoMaxUphill;
    ClassificationValue objTopoMaxDownhill;
    ClassificationValue objTopoAverage;
    ClassificationValue objTopoAverageDeviation;
    ClassificationValue objLOR;
    ClassificationValue objLOR_G1;
    ClassificationValue objLOR_G2;
    ClassificationValue objLOR_G3;
    ClassificationValue objLOR_G4;
    /// <summary>
    /// The two LOR limit fields are never created in the constructor, so LORCalcSpeedLimit and
    /// LORCalcTorqueLimit return null until a caller assigns them.
    /// </summary>
    ClassificationSpeedLOR objLOR_SpeedLimit;
    ClassificationTorqueLOR objLOR_TorqueLimit;

    ClassificationValue objPressureReduction;

    G4to3Value objG4t03Value;
    ClassificationValue objAPPXValue;
    RBA90n2Value objRBA90n2Sets;
    SORT objSORT;
    SpeedProfil objSpeedProfil;

    bool bShowFuelCharts;

    /// <summary>
    /// Default Constructor. Creates a classification instance with default value
    /// </summary>
    public DIWAServiceReportClassification() 
    {
        // The classification starts invalid and becomes valid only when evaluation code sets
        // DataIsValid.
        DataIsValid = false;

        objT100Value = new ClassificationValueWithErrorDetection();
        objTecuMaxValue = new ClassificationValue();

        objTretValue = new ClassificationValueWithErrorDetection();
        objRB2500Value = new ClassificationValue();
        objRB3000Value = new ClassificationValue();
        objAPPXValue = new ClassificationValue();
        objTsumpMaxValue = new ClassificationValue();
        objTretMaxValue = new ClassificationValue();
        objTopoMaxUphill = new ClassificationValue();
        // The oil aging index does not read its limit from the settings; its limit of 1.3 and its
        // evaluation are set here, so a settings change has no effect on it.
        objOilAgingIndex = new ClassificationValue() { WarningLimit = 1.3, EvaluateState = true };      // evaluate oil aging index
        objTopoMaxDownhill = new ClassificationValue();
        objTopoAverage = new ClassificationValue();
        objTopoAverageDeviation = new ClassificationValue();
        objLOR = new ClassificationValue();
        objLOR_G1 = new ClassificationValue();
        objLOR_G2 = new ClassificationValue();
        objLOR_G3 = new ClassificationValue();
        objLOR_G4 = new ClassificationValue();

        objPressureReduction = new ClassificationValue();

        objRBA90n2Sets = new RBA90n2Value();
        objG4t03Value = new G4to3Value();       // new instance for config-dependent G4to3 evaluations
        objSORT = new SORT();
        objSpeedProfil = new SpeedProfil();
        bShowFuelCharts = false;

        // Limits and the evaluate flags are read once at construction, so a settings change
        // affects only instances created afterwards.
        objT100Value.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.T100Sets.EvaluateLimit;
        objT100Value.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.T100Sets.Limit;

        objTretValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.TretSets.EvaluateLimit;
        objTretValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.TretSets.Limit;

        objTretMaxValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.TmaxRetSets.EvaluateLimit;
        objTretMaxValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.TmaxRetSets.Limit;

        objTsumpMaxValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.TmaxSumpSets.EvaluateLimit;
        objTsumpMaxValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.TmaxSumpSets.Limit;

        objTecuMaxValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.TmaxEcuSets.EvaluateLimit;
        objTecuMaxValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.TmaxEcuSets.Limit;

        objRB2500Value.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.RB2500Sets.EvaluateLimit;
        objRB2500Value.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.RB2500Sets.Limit;

        objRB3000Value.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.RB3000Sets.EvaluateLimit;
        objRB3000Value.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.RB3000Sets.Limit;

        objAPPXValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.APPXSets.EvaluateLimit;
        objAPPXValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.APPXSets.Limit;

        // These two lines repeat the APPX assignments just above with the same sources, so
        // removing them changes nothing.
        objAPPXValue.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.APPXSets.EvaluateLimit;
        objAPPXValue.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.APPXSets.Limit;

        // Topography and pressure reduction are always created without evaluation, so they never
        // raise a warning whatever their value.
        objTopoMaxUphill.EvaluateState = false;
        objTopoMaxDownhill.EvaluateState = false;
        objTopoAverage.EvaluateState = false;
        objTopoAverageDeviation.EvaluateState = false;
        objPressureReduction.EvaluateState = false;

        objLOR.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.LORSets.EvaluateLimit;
        objLOR.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.LORSets.Limit;
        // Only LOR, RBA90n2 and the speed profile get a unit here; the other values keep their
        // default unit.
        objLOR.Unit = "%";

        objRBA90n2Sets.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.RBA90n2Sets.EvaluateLimit;
        objRBA90n2Sets.WarningLimit = Settings.Instance.AllSettings.ServiceReportClassification.RBA90n2Sets.Limit;
        objRBA90n2Sets.Unit = "rpm";

        // The G4to3 overall evaluate flag follows the SORT1 setting, while each SORT class also
        // has its own flag and limit below.
        objG4t03Value.EvaluateState = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT1Sets.EvaluateLimit;
        objG4t03Value.LimitSORT1 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT1Sets.Limit;
        objG4t03Value.LimitSORT2 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT2Sets.Limit;
        objG4t03Value.LimitSORT3 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT3Sets.Limit;
        objG4t03Value.LimitSORT4 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT4Sets.Limit;

        objG4t03Value.EvaluateSORT1 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT1Sets.EvaluateLimit;
        objG4t03Value.EvaluateSORT2 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT2Sets.EvaluateLimit;
        objG4t03Value.EvaluateSORT3 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT3Sets.EvaluateLimit;
        objG4t03Value.EvaluateSORT4 = Settings.Instance.AllSettings.ServiceReportClassification.G4to3SORT4Sets.EvaluateLimit;
        // This repeats the rpm unit already set for RBA90n2 above.
        objRBA90n2Sets.Unit = "rpm";

        // The unit applies to the SpeedProfil classification object, not to the raw runtime speed
        // profile.
        objSpeedProfil.Unit = "km/h";
    }

        /// <summary>
        /// Limits which should be used for LOR calculation
        /// </summary>
        public ClassificationSpeedLOR LORCalcSpeedLimit
        {
            get { return objLOR_SpeedLimit; }
            set { objLOR_SpeedLimit = value; }
        }

        /// <summary>
        /// Limits which should be used for LOR calculation
        /// </summary>
        public ClassificationTorqueLOR LORCalcTorqueLimit
        {
            get { return objLOR_TorqueLimit; }
            set { objLOR_TorqueLimit = value; }
        }


        /// <summary>
        /// LOR based on time (s) (KB_LOR)
        /// </summary>
        public ClassificationValue LOR
        {
            // The unit of LOR is set to percent in the constructor, although the summary speaks of
            // time.
            get { return objLOR; }
            set { objLOR = value; }
        }

        /// <summary>
        /// LOR in general range based on time (s) 
        /// </summary>
        public ClassificationValue LOR_G1
        {
            get { return objLOR_G1; }
            set { objLOR_G1 = value; }
        }

        /// <summary>
        /// LOR in hilly range based on time (s) 
        /// </summary>
        public ClassificationValue LOR_G2
        {
            get { return objLOR_G2; }
            set { objLOR_G2 = value; }
        }

        /// <summary>
        /// LOR in mountain range based on time (s) 
        /// </summary>
        public ClassificationValue LOR_G3
        {
            get { return objLOR_G3; }
            set { objLOR_G3 = value; }
        }

        /// <summary>
        /// LOR in alpine range based on time (s) 
        /// </summary>
        public ClassificationValue LOR_G4
        {
            get { return objLOR_G4; }
            set { objLOR_G4 = value; }
        }

        /// <summary>
        /// Show the Fuel diagrams on the tree view node for evaluation
        /// </summary>
        public bool ShowFuelCharts
        {
            // This flag starts false and is never set by this class; only callers switch the fuel
            // charts on.
            get { return bShowFuelCharts; }
            set { bShowFuelCharts = value; }
        }

    /// <summary>
    /// Average gradients in percentage for whole logfile
    /// </summary>
    public ClassificationValue TopographieAverage 
    {
        get { return objTopoAverage; }
        set { objTopoAverage = value; }
    }

    /// <summary>
    /// Average gradients in percentage for whole logfile with sign
    /// </summary>
    public ClassificationValue TopoAverageDeviation
    {
        get { return objTopoAverageDeviation; }
        set { objTopoAverageDeviation = value; }
    }

    /// <summary>
    /// Max rating for ascent distance sections
    /// </summary>
    public ClassificationValue TopographieMaxUphill
    {
        get { return objTopoMaxUphill; }
        set { objTopoMaxUphill = value; }
    }
    /// <summary>
    /// Max rating for descent distance sections
    /// </summary>
    public ClassificationValue TopographieMaxDownhill
    {
        get { return objTopoMaxDownhill; }
        set { objTopoMaxDownhill = value; }
    }
    /// <summary>
    /// Maximum retarderoil temperature
    /// </summary>
    public ClassificationValue TretMax
    {
        get { return objTretMaxValue; }
        set { objTretMaxValue = value; }
    }
    /// <summary>
    /// Maximum sumpoil temperature
    /// </summary>
    public ClassificationValue TsumpMax
    {
        get { return objTsumpMaxValue; }
        set { objTsumpMaxValue = value; }
    }
    /// <summary>
    /// Maximum ECU temperature
    /// </summary>
    public ClassificationValue TEcuMax
    {
        get { return objTecuMaxValue; }
        set { objTecuMaxValue = value;}
    }

        /// <summary>
        /// Oil aging index
        /// </summary>
        public ClassificationValue OilAgingIndex
        {
            get { return objOilAgingIndex; }
            set { objOilAgingIndex = value; }
        }

    /// <summary>
    /// Speedprofile
    /// </summary>
    public SpeedProfil SpeedProfilRating
    {
        get { return objSpeedProfil; }
        set { objSpeedProfil = value; }
    }
    /// <summary>
    /// SORT-Class of the Truck (unladen/laden/heavy load)
    /// </summary>
    public SORT SORTclassification
    {
        get { return objSORT; }
        set { objSORT = value; }
    }

    /// <summary>
    /// Vehicle speed below whom the retarder is turned off (rounded to 10rpm)
    /// </summary>
    public RBA90n2Value RB90n2
    {
        // The unit set in the constructor is rpm, although the summary speaks of vehicle speed.
        get { return objRBA90n2Sets; }
        set { objRBA90n2Sets = value; }
    }
        
    /// <summary>
    /// CardanSpeed (N2) below or equals 700 rpm in drivesection equals 3.9 Class 1m
    /// Dimension: Seconds [s]
    /// </summary>
    public ClassificationValue APPX
    {
        get { return objAPPXValue; }
        set { objAPPXValue = value; }
    }
    /// <summary>
    /// Modulation pressure reduction
    /// </summary>
    public ClassificationValue PressureReduction
    {
        get { return objPressureReduction; }
        set { objPressureReduction = value; }
    }
    /// <summary>
    /// G3.4 / G3.3 speed statistic
    /// </summary>
    public G4to3Value G4to3 
    {
        get { return objG4t03Value; }
        set { objG4t03Value = value; }
    }
    /// <summary>
    /// Time in sections above n3000
    /// </summary>
    public ClassificationValue RB3000 
    {
        get { return objRB3000Value; }
        set { objRB3000Value = value; }
    }
    /// <summary>
    /// Time in sections above n2500
    /// </summary>
    public ClassificationValue RB2500
    {
        get { return objRB2500Value; }
        set { objRB2500Value = value; }
    }
    /// <summary>
    /// No summary exists here; this is the T100 value whose limit and evaluate flag come from the
    /// T100 settings.
    /// </summary>
    public ClassificationValueWithErrorDetection T100Value  
    {
        get{return objT100Value;}
        set{ objT100Value = value;}
    }
    /// <summary>
    /// The Tret value takes its limit from the Tret settings, which are separate from the TmaxRet
    /// settings used by TretMax.
    /// </summary>
    public ClassificationValueWithErrorDetection TretValue
    {
        get{return objTretValue;}
        set{ objTretValue = value;}
    }
}

/// <summary>
/// containing boolean and double (unit rpm) values. If a boolean value is false, this limit is not evaluated.
/// </summary>
public class G4to3Value : ClassificationValue
{

    /// <summary>
    /// All four limits default to 0 and the flags to false, so nothing is evaluated until settings
    /// are copied in.
    /// </summary>
    double dLimitSORT1 = 0;
    double dLimitSORT2 = 0;
    double dLimitSORT3 = 0;
    double dLimitSORT4 = 0;

    bool bEvaluateSORT1 = false;
    bool bEvaluateSORT2 = false;
    bool bEvaluateSORT3 = false;
    bool bEvaluateSORT4 = false;

    /// <summary>
    /// Constructor
    /// </summary>
    public G4to3Value()
    {
        // The base EvaluateState is true and the state OK by default, unlike RBA90n2Value, which
        // starts NotAvailable and unevaluated.
        ValueState = STATE.OK;
        DataIsValid = false;
        EvaluateState = true;
        WarningLimit = 0;
        Unit = "";
        Value = 0;
    }

    /// <summary>
    /// eval the limit or not
    /// </summary>
    public bool EvaluateSORT1
    {
        // A false flag means the matching SORT limit is skipped, whatever its value.
        get{return bEvaluateSORT1;}
        set{bEvaluateSORT1 = value;}
    }
    /// <summary>
    /// eval the limit or not
    /// </summary>
    public bool EvaluateSORT4
    {
        get { return bEvaluateSORT4; }
        set { bEvaluateSORT4 = value; }
    }
    /// <summary>
    /// eval the limit or not
    /// </summary>
    public bool EvaluateSORT2
    {
        get { return bEvaluateSORT2; }
        set { bEvaluateSORT2 = value; }
    }
    /// <summary>
    /// eval the limit or not
    /// </summary>
    public bool EvaluateSORT3
    {
        get { return bEvaluateSORT3; }
        set { bEvaluateSORT3 = value; }
    }
    /// <summary>
    /// first limit for CV (unladen)
    /// </summary>
    public double LimitSORT1
    {
        get { return dLimitSORT1; }
        set { dLimitSORT1 = value; }
    }
    /// <summary>
    /// second limit for CV (mean laden)
    /// </summary>
    public double LimitSORT2
    {
        get { return dLimitSORT2; }
        set { dLimitSORT2 = value; }
    }
    /// <summary>
    /// third limit for CV (laden/heavy load)
    /// </summary>
    public double LimitSORT3
    {
        get { return dLimitSORT3; }
        set { dLimitSORT3 = value; }
    }

    /// <summary>
    /// fourth limit for CV (gross combination weight)
    /// </summary>
    public double LimitSORT4
    {
        get { return dLimitSORT4; }
        set { dLimitSORT4 = value; }
    }
}

/// <summary>
/// containing boolean and double (unit rpm) values. If a boolean value is false, this limit is not evaluated.
/// </summary>
public class RBA90n2Value : ClassificationValue
{
    /// <summary>
    /// The array stays null until a caller assigns it, so readers must handle a missing graphic.
    /// </summary>
    double[,] dGrafics;

    /// <summary>
    /// Contructor
    /// </summary>
    public RBA90n2Value()
    {
        // The value starts as not available and unevaluated; the owning classification overwrites
        // EvaluateState, WarningLimit and Unit from the settings.
        ValueState = STATE.NotAvailable;
        DataIsValid = false;
        EvaluateState = false;
        WarningLimit = 0;
        Unit = "";
        Value = 0;
    }

    /// <summary>
    /// graphics of system deactivation temperature
    /// </summary>
    public double[,] Grafics
    {
        get { return dGrafics; }
        set { dGrafics = value; }
    }
}
}
