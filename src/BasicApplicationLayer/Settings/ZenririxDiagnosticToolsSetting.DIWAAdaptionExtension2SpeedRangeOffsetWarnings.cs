using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// Stores the applications settings and maintain loading and saving of the application settings to disk
    /// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        /// <summary>
        /// Stores the settings for DIWA adaption
        /// </summary>
        public partial class DIWAAdaptionExtension2
        {
            /// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Standstill in any mode with high brakeload but low temperature
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL sensor
            /// </summary>
            public Boolean EvalutateStateShift_PR_1_2_M_14 { get { return bEvalutateStateShift_PR_1_2_M_14; } set { bEvalutateStateShift_PR_1_2_M_14 = value; OnChanged(EventArgs.Empty); } }


            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode but low temperature and low gearsump pressure (rotor asymmetry)
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_8 { get { return bEvalutateStateShift_PR_2_1_M_8; } set { bEvalutateStateShift_PR_2_1_M_8 = value; OnChanged(EventArgs.Empty); } }

            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode but low temperature and low gearsump leakage (no feeding oil to gearbox - bearing failure)
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_9 { get { return bEvalutateStateShift_PR_2_1_M_9; } set { bEvalutateStateShift_PR_2_1_M_9 = value; OnChanged(EventArgs.Empty); } }

            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run with high temperature and no gear pump active
            /// D_Sec
            /// 
            /// evaluation with SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_10 { get { return bEvalutateStateShift_PR_2_1_M_10; } set { bEvalutateStateShift_PR_2_1_M_10 = value; OnChanged(EventArgs.Empty); } }

            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode and high temperature but low gearsump pressure (gear pump failure)
            /// D_Sec
            /// 
            /// evaluation with SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_11 { get { return bEvalutateStateShift_PR_2_1_M_11; } set { bEvalutateStateShift_PR_2_1_M_11 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_12 { get { return bEvalutateStateShift_PR_2_1_M_12; } set { bEvalutateStateShift_PR_2_1_M_12 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature but after high brakeload phase
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_13 { get { return bEvalutateStateShift_PR_2_1_M_13; } set { bEvalutateStateShift_PR_2_1_M_13 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature but after medium temperature phase
            /// D_Sec
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_1_M_14 { get { return bEvalutateStateShift_PR_2_1_M_14; } set { bEvalutateStateShift_PR_2_1_M_14 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode but low temperature and low gearsump leakage (no feeding oil to gearbox - bearing failure)
            /// D_Sec
            /// 
            /// evaluation of SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_8 { get { return bEvalutateStateShift_PR_2_3_M_8; } set { bEvalutateStateShift_PR_2_3_M_8 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run with high temperature and gear pump NOT active
            /// D_RDiag
            /// 
            /// evaluation with SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_9 { get { return bEvalutateStateShift_PR_2_3_M_9; } set { bEvalutateStateShift_PR_2_3_M_9 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode and high temperature but low gearsump pressure (gear pump failure)
            /// D_RDiag
            /// 
            /// evaluation with SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_10 { get { return bEvalutateStateShift_PR_2_3_M_10; } set { bEvalutateStateShift_PR_2_3_M_10 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Continous run at high brakeload in any mode and high temperature and low Gearsump leakage difference between pumps (no feeding to gearbox from cp1) but still operating
            /// D_RDiag
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL only
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_11 { get { return bEvalutateStateShift_PR_2_3_M_11; } set { bEvalutateStateShift_PR_2_3_M_11 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature
            /// D_RDiag
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_12 { get { return bEvalutateStateShift_PR_2_3_M_12; } set { bEvalutateStateShift_PR_2_3_M_12 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature but after high brakeload phase
            /// D_RDiag
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_13 { get { return bEvalutateStateShift_PR_2_3_M_13; } set { bEvalutateStateShift_PR_2_3_M_13 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature but after medium temperature phase
            /// D_RDiag
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// </summary>
            public Boolean EvalutateStateShift_PR_2_3_M_14 { get { return bEvalutateStateShift_PR_2_3_M_14; } set { bEvalutateStateShift_PR_2_3_M_14 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_8 { get { return bEvalutateStateShift_PR_3_2_M_8; } set { bEvalutateStateShift_PR_3_2_M_8 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature but after high brakeload phase
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_9 { get { return bEvalutateStateShift_PR_3_2_M_9; } set { bEvalutateStateShift_PR_3_2_M_9 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to startup mode with low temperature phase
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_10 { get { return bEvalutateStateShift_PR_3_2_M_10; } set { bEvalutateStateShift_PR_3_2_M_10 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_11 { get { return bEvalutateStateShift_PR_3_2_M_11; } set { bEvalutateStateShift_PR_3_2_M_11 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// Start/Stop cycles in any load state with low temperature
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_12 { get { return bEvalutateStateShift_PR_3_2_M_12; } set { bEvalutateStateShift_PR_3_2_M_12 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to startup mode with low brakeload phase
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_13 { get { return bEvalutateStateShift_PR_3_2_M_13; } set { bEvalutateStateShift_PR_3_2_M_13 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to startup mode with medium brakeload phase (often one step only)
            /// D_WarnRemInsp
            /// 
            /// evaluation w/o SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_2_M_14 { get { return bEvalutateStateShift_PR_3_2_M_14; } set { bEvalutateStateShift_PR_3_2_M_14 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to startup mode with low temperature
            /// D_WarnRemMain
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_8 { get { return bEvalutateStateShift_PR_3_4_M_8; } set { bEvalutateStateShift_PR_3_4_M_8 = value; OnChanged(EventArgs.Empty); } }
        
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with low temperature and high brake load
            /// D_WarnRemMain
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_9 { get { return bEvalutateStateShift_PR_3_4_M_9; } set { bEvalutateStateShift_PR_3_4_M_9 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to low load phase normal operation mode with low temperature
            /// D_WarnRemMain
            /// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            /// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_10 { get { return bEvalutateStateShift_PR_3_4_M_10; } set { bEvalutateStateShift_PR_3_4_M_10 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to medium load phase normal operation mode with medium temperature
            /// D_WarnRemMain
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_11 { get { return bEvalutateStateShift_PR_3_4_M_11; } set { bEvalutateStateShift_PR_3_4_M_11 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to high load phase normal operation mode with medium temperature
            /// D_WarnRemMain
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_12 { get { return bEvalutateStateShift_PR_3_4_M_12; } set { bEvalutateStateShift_PR_3_4_M_12 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with low brakeload but low or medium temperature and high brakeload phase
            /// D_WarnRemMain
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_13 { get { return bEvalutateStateShift_PR_3_4_M_13; } set { bEvalutateStateShift_PR_3_4_M_13 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with low/medium brakeload  but low/medium temperature phases
            /// D_WarnRemMain
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_3_4_M_14 { get { return bEvalutateStateShift_PR_3_4_M_14; } set { bEvalutateStateShift_PR_3_4_M_14 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode startup with low temperature
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_8 { get { return bEvalutateStateShift_PR_4_3_M_8; } set { bEvalutateStateShift_PR_4_3_M_8 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode startup with low temperature but after high brakeload phase
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_9 { get { return bEvalutateStateShift_PR_4_3_M_9; } set { bEvalutateStateShift_PR_4_3_M_9 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode normal operation switched to startup mode with low temperature phase
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_10 { get { return bEvalutateStateShift_PR_4_3_M_10; } set { bEvalutateStateShift_PR_4_3_M_10 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with initial low brakeload but low or medium temperature and high brakeload phase
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_11 { get { return bEvalutateStateShift_PR_4_3_M_11; } set { bEvalutateStateShift_PR_4_3_M_11 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with initial high brakeload but low temperature phase
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_12 { get { return bEvalutateStateShift_PR_4_3_M_12; } set { bEvalutateStateShift_PR_4_3_M_12 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with initial low brakeload but low/medium temperature phase
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_13 { get { return bEvalutateStateShift_PR_4_3_M_13; } set { bEvalutateStateShift_PR_4_3_M_13 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Flag to provide on/off-switch for the stated safety function
            /// In mode standstill with initial low brakeload but low/medium temperature phase plus high brakeload (often one step only)
            /// D_WarnRemInsp
            //// 
            /// evaluation with SEN_TEMPER1_OIL
            /// additional ambient temperature offset for warning
            //// </summary>
            public Boolean EvalutateStateShift_PR_4_3_M_14 { get { return bEvalutateStateShift_PR_4_3_M_14; } set { bEvalutateStateShift_PR_4_3_M_14 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_0 { get { return fOffsetWarningShift_PA_1_2_M_8_S_0; } set { fOffsetWarningShift_PA_1_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_1 { get { return fOffsetWarningShift_PA_1_2_M_8_S_1; } set { fOffsetWarningShift_PA_1_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_2 { get { return fOffsetWarningShift_PA_1_2_M_8_S_2; } set { fOffsetWarningShift_PA_1_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_3 { get { return fOffsetWarningShift_PA_1_2_M_8_S_3; } set { fOffsetWarningShift_PA_1_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_4 { get { return fOffsetWarningShift_PA_1_2_M_8_S_4; } set { fOffsetWarningShift_PA_1_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_5 { get { return fOffsetWarningShift_PA_1_2_M_8_S_5; } set { fOffsetWarningShift_PA_1_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_6 { get { return fOffsetWarningShift_PA_1_2_M_8_S_6; } set { fOffsetWarningShift_PA_1_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_1_2_M_8_S_7 { get { return fOffsetWarningShift_PA_1_2_M_8_S_7; } set { fOffsetWarningShift_PA_1_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_0 { get { return fOffsetWarningShift_PA_2_1_M_8_S_0; } set { fOffsetWarningShift_PA_2_1_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_1 { get { return fOffsetWarningShift_PA_2_1_M_8_S_1; } set { fOffsetWarningShift_PA_2_1_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_2 { get { return fOffsetWarningShift_PA_2_1_M_8_S_2; } set { fOffsetWarningShift_PA_2_1_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_3 { get { return fOffsetWarningShift_PA_2_1_M_8_S_3; } set { fOffsetWarningShift_PA_2_1_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_4 { get { return fOffsetWarningShift_PA_2_1_M_8_S_4; } set { fOffsetWarningShift_PA_2_1_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_5 { get { return fOffsetWarningShift_PA_2_1_M_8_S_5; } set { fOffsetWarningShift_PA_2_1_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_6 { get { return fOffsetWarningShift_PA_2_1_M_8_S_6; } set { fOffsetWarningShift_PA_2_1_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_1_M_8_S_7 { get { return fOffsetWarningShift_PA_2_1_M_8_S_7; } set { fOffsetWarningShift_PA_2_1_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_0 { get { return fOffsetWarningShift_PA_2_3_M_8_S_0; } set { fOffsetWarningShift_PA_2_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_1 { get { return fOffsetWarningShift_PA_2_3_M_8_S_1; } set { fOffsetWarningShift_PA_2_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_2 { get { return fOffsetWarningShift_PA_2_3_M_8_S_2; } set { fOffsetWarningShift_PA_2_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_3 { get { return fOffsetWarningShift_PA_2_3_M_8_S_3; } set { fOffsetWarningShift_PA_2_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_4 { get { return fOffsetWarningShift_PA_2_3_M_8_S_4; } set { fOffsetWarningShift_PA_2_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_5 { get { return fOffsetWarningShift_PA_2_3_M_8_S_5; } set { fOffsetWarningShift_PA_2_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_6 { get { return fOffsetWarningShift_PA_2_3_M_8_S_6; } set { fOffsetWarningShift_PA_2_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_2_3_M_8_S_7 { get { return fOffsetWarningShift_PA_2_3_M_8_S_7; } set { fOffsetWarningShift_PA_2_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offshift used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_0 { get { return fOffsetWarningShift_PA_3_2_M_8_S_0; } set { fOffsetWarningShift_PA_3_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_1 { get { return fOffsetWarningShift_PA_3_2_M_8_S_1; } set { fOffsetWarningShift_PA_3_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_2 { get { return fOffsetWarningShift_PA_3_2_M_8_S_2; } set { fOffsetWarningShift_PA_3_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_3 { get { return fOffsetWarningShift_PA_3_2_M_8_S_3; } set { fOffsetWarningShift_PA_3_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_4 { get { return fOffsetWarningShift_PA_3_2_M_8_S_4; } set { fOffsetWarningShift_PA_3_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_5 { get { return fOffsetWarningShift_PA_3_2_M_8_S_5; } set { fOffsetWarningShift_PA_3_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_6 { get { return fOffsetWarningShift_PA_3_2_M_8_S_6; } set { fOffsetWarningShift_PA_3_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_2_M_8_S_7 { get { return fOffsetWarningShift_PA_3_2_M_8_S_7; } set { fOffsetWarningShift_PA_3_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_0 { get { return fOffsetWarningShift_PA_3_4_M_8_S_0; } set { fOffsetWarningShift_PA_3_4_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_1 { get { return fOffsetWarningShift_PA_3_4_M_8_S_1; } set { fOffsetWarningShift_PA_3_4_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_2 { get { return fOffsetWarningShift_PA_3_4_M_8_S_2; } set { fOffsetWarningShift_PA_3_4_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_3 { get { return fOffsetWarningShift_PA_3_4_M_8_S_3; } set { fOffsetWarningShift_PA_3_4_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_4 { get { return fOffsetWarningShift_PA_3_4_M_8_S_4; } set { fOffsetWarningShift_PA_3_4_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_5 { get { return fOffsetWarningShift_PA_3_4_M_8_S_5; } set { fOffsetWarningShift_PA_3_4_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_6 { get { return fOffsetWarningShift_PA_3_4_M_8_S_6; } set { fOffsetWarningShift_PA_3_4_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_3_4_M_8_S_7 { get { return fOffsetWarningShift_PA_3_4_M_8_S_7; } set { fOffsetWarningShift_PA_3_4_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_0 { get { return fOffsetWarningShift_PA_4_3_M_8_S_0; } set { fOffsetWarningShift_PA_4_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_1 { get { return fOffsetWarningShift_PA_4_3_M_8_S_1; } set { fOffsetWarningShift_PA_4_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_2 { get { return fOffsetWarningShift_PA_4_3_M_8_S_2; } set { fOffsetWarningShift_PA_4_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_3 { get { return fOffsetWarningShift_PA_4_3_M_8_S_3; } set { fOffsetWarningShift_PA_4_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_4 { get { return fOffsetWarningShift_PA_4_3_M_8_S_4; } set { fOffsetWarningShift_PA_4_3_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_5 { get { return fOffsetWarningShift_PA_4_3_M_8_S_5; } set { fOffsetWarningShift_PA_4_3_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_6 { get { return fOffsetWarningShift_PA_4_3_M_8_S_6; } set { fOffsetWarningShift_PA_4_3_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PA_4_3_M_8_S_7 { get { return fOffsetWarningShift_PA_4_3_M_8_S_7; } set { fOffsetWarningShift_PA_4_3_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_0 { get { return fOffsetWarningShift_PR_1_2_M_8_S_0; } set { fOffsetWarningShift_PR_1_2_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_1 { get { return fOffsetWarningShift_PR_1_2_M_8_S_1; } set { fOffsetWarningShift_PR_1_2_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_2 { get { return fOffsetWarningShift_PR_1_2_M_8_S_2; } set { fOffsetWarningShift_PR_1_2_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_3 { get { return fOffsetWarningShift_PR_1_2_M_8_S_3; } set { fOffsetWarningShift_PR_1_2_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_4 { get { return fOffsetWarningShift_PR_1_2_M_8_S_4; } set { fOffsetWarningShift_PR_1_2_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_5 { get { return fOffsetWarningShift_PR_1_2_M_8_S_5; } set { fOffsetWarningShift_PR_1_2_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_6 { get { return fOffsetWarningShift_PR_1_2_M_8_S_6; } set { fOffsetWarningShift_PR_1_2_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_1_2_M_8_S_7 { get { return fOffsetWarningShift_PR_1_2_M_8_S_7; } set { fOffsetWarningShift_PR_1_2_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_0 { get { return fOffsetWarningShift_PR_2_1_M_8_S_0; } set { fOffsetWarningShift_PR_2_1_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_1 { get { return fOffsetWarningShift_PR_2_1_M_8_S_1; } set { fOffsetWarningShift_PR_2_1_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_2 { get { return fOffsetWarningShift_PR_2_1_M_8_S_2; } set { fOffsetWarningShift_PR_2_1_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_3 { get { return fOffsetWarningShift_PR_2_1_M_8_S_3; } set { fOffsetWarningShift_PR_2_1_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_4 { get { return fOffsetWarningShift_PR_2_1_M_8_S_4; } set { fOffsetWarningShift_PR_2_1_M_8_S_4 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_5 { get { return fOffsetWarningShift_PR_2_1_M_8_S_5; } set { fOffsetWarningShift_PR_2_1_M_8_S_5 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_6 { get { return fOffsetWarningShift_PR_2_1_M_8_S_6; } set { fOffsetWarningShift_PR_2_1_M_8_S_6 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_1_M_8_S_7 { get { return fOffsetWarningShift_PR_2_1_M_8_S_7; } set { fOffsetWarningShift_PR_2_1_M_8_S_7 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_3_M_8_S_0 { get { return fOffsetWarningShift_PR_2_3_M_8_S_0; } set { fOffsetWarningShift_PR_2_3_M_8_S_0 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_3_M_8_S_1 { get { return fOffsetWarningShift_PR_2_3_M_8_S_1; } set { fOffsetWarningShift_PR_2_3_M_8_S_1 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_3_M_8_S_2 { get { return fOffsetWarningShift_PR_2_3_M_8_S_2; } set { fOffsetWarningShift_PR_2_3_M_8_S_2 = value; OnChanged(EventArgs.Empty); } }
            
            //// <summary>
            /// Offset base for D_WarnRemInsp Offset,the offsprint is used for state shifts
            //// </summary>
            public double OffsetWarningShift_PR_2_3_M_8_S_3 { get { return fOffsetWarningShift_PR_2_3_M_8_S_3; } set { fOffsetWarningShift_PR_2_3_M_8_S_3 = value; OnChanged(EventArgs.Empty); } }
        }
    }
}
