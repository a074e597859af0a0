using System;

namespace VALLAREX.BasicApplicationLayer.Settings
{
/// <summary>
/// The setting class containing all global settings for the Zenririx Diagnostics Tools.
/// </summary>
    public partial class ZenririxDiagnosticToolsSetting : BaseClass
    {
        #region DIWAHybridAdaption
        /// <summary>
        /// DIWAHybridAdaption class to save all settings for the DIWAHybridAdaption feature.
        /// </summary>
        public partial class DIWAHybridAdaption
        {
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_PM_4
            {
                get { return bEvalutateStateShift_PR_1_2_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_1_2_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state 
            /// PR 1 -> 2 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_PM_5
            {
                get { return bEvalutateStateShift_PR_1_2_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_1_2_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_PM_6
            {
                get { return bEvalutateStateShift_PR_1_2_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_1_2_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_KD
            {
                get { return bEvalutateStateShift_PR_1_2_KD; }
                set
                {
                    bEvalutateStateShift_PR_1_2_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_0
            {
                get { return bEvalutateStateShift_PR_1_2_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_1
            {
                get { return bEvalutateStateShift_PR_1_2_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_2
            {
                get { return bEvalutateStateShift_PR_1_2_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_3
            {
                get { return bEvalutateStateShift_PR_1_2_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_4
            {
                get { return bEvalutateStateShift_PR_1_2_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_5
            {
                get { return bEvalutateStateShift_PR_1_2_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 1 -> 2 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_1_2_NM_6
            {
                get { return bEvalutateStateShift_PR_1_2_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_1_2_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_0
            {
                get { return bEvalutateStateShift_PR_2_1_PM_0; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_1
            {
                get { return bEvalutateStateShift_PR_2_1_PM_1; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_2
            {
                get { return bEvalutateStateShift_PR_2_1_PM_2; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_3
            {
                get { return bEvalutateStateShift_PR_2_1_PM_3; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_4
            {
                get { return bEvalutateStateShift_PR_2_1_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_5
            {
                get { return bEvalutateStateShift_PR_2_1_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_PM_6
            {
                get { return bEvalutateStateShift_PR_2_1_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_2_1_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_KD
            {
                get { return bEvalutateStateShift_PR_2_1_KD; }
                set
                {
                    bEvalutateStateShift_PR_2_1_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_0
            {
                get { return bEvalutateStateShift_PR_2_1_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_1
            {
                get { return bEvalutateStateShift_PR_2_1_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_2
            {
                get { return bEvalutateStateShift_PR_2_1_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_3
            {
                get { return bEvalutateStateShift_PR_2_1_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_4
            {
                get { return bEvalutateStateShift_PR_2_1_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_5
            {
                get { return bEvalutateStateShift_PR_2_1_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 1 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_2_1_NM_6
            {
                get { return bEvalutateStateShift_PR_2_1_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_2_1_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_0
            {
                get { return bEvalutateStateShift_PR_2_3_PM_0; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_1
            {
                get { return bEvalutateStateShift_PR_2_3_PM_1; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_2
            {
                get { return bEvalutateStateShift_PR_2_3_PM_2; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_3
            {
                get { return bEvalutateStateShift_PR_2_3_PM_3; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_4
            {
                get { return bEvalutateStateShift_PR_2_3_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_5
            {
                get { return bEvalutateStateShift_PR_2_3_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_PM_6
            {
                get { return bEvalutateStateShift_PR_2_3_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_2_3_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_KD
            {
                get { return bEvalutateStateShift_PR_2_3_KD; }
                set
                {
                    bEvalutateStateShift_PR_2_3_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_0
            {
                get { return bEvalutateStateShift_PR_2_3_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_1
            {
                get { return bEvalutateStateShift_PR_2_3_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_2
            {
                get { return bEvalutateStateShift_PR_2_3_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_3
            {
                get { return bEvalutateStateShift_PR_2_3_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_4
            {
                get { return bEvalutateStateShift_PR_2_3_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_5
            {
                get { return bEvalutateStateShift_PR_2_3_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 2 -> 3 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_2_3_NM_6
            {
                get { return bEvalutateStateShift_PR_2_3_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_2_3_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_0
            {
                get { return bEvalutateStateShift_PR_3_2_PM_0; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_1
            {
                get { return bEvalutateStateShift_PR_3_2_PM_1; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_2
            {
                get { return bEvalutateStateShift_PR_3_2_PM_2; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_3
            {
                get { return bEvalutateStateShift_PR_3_2_PM_3; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_4
            {
                get { return bEvalutateStateShift_PR_3_2_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_5
            {
                get { return bEvalutateStateShift_PR_3_2_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_PM_6
            {
                get { return bEvalutateStateShift_PR_3_2_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_3_2_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_KD
            {
                get { return bEvalutateStateShift_PR_3_2_KD; }
                set
                {
                    bEvalutateStateShift_PR_3_2_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_0
            {
                get { return bEvalutateStateShift_PR_3_2_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_1
            {
                get { return bEvalutateStateShift_PR_3_2_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_2
            {
                get { return bEvalutateStateShift_PR_3_2_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_3
            {
                get { return bEvalutateStateShift_PR_3_2_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_4
            {
                get { return bEvalutateStateShift_PR_3_2_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_5
            {
                get { return bEvalutateStateShift_PR_3_2_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 2 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_3_2_NM_6
            {
                get { return bEvalutateStateShift_PR_3_2_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_3_2_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_0
            {
                get { return bEvalutateStateShift_PR_3_4_PM_0; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_1
            {
                get { return bEvalutateStateShift_PR_3_4_PM_1; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_2
            {
                get { return bEvalutateStateShift_PR_3_4_PM_2; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_3
            {
                get { return bEvalutateStateShift_PR_3_4_PM_3; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_4
            {
                get { return bEvalutateStateShift_PR_3_4_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_5
            {
                get { return bEvalutateStateShift_PR_3_4_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_PM_6
            {
                get { return bEvalutateStateShift_PR_3_4_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_3_4_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_KD
            {
                get { return bEvalutateStateShift_PR_3_4_KD; }
                set
                {
                    bEvalutateStateShift_PR_3_4_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_0
            {
                get { return bEvalutateStateShift_PR_3_4_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_1
            {
                get { return bEvalutateStateShift_PR_3_4_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_2
            {
                get { return bEvalutateStateShift_PR_3_4_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_3
            {
                get { return bEvalutateStateShift_PR_3_4_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_4
            {
                get { return bEvalutateStateShift_PR_3_4_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_5
            {
                get { return bEvalutateStateShift_PR_3_4_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 3 -> 4 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_3_4_NM_6
            {
                get { return bEvalutateStateShift_PR_3_4_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_3_4_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_0
            {
                get { return bEvalutateStateShift_PR_4_3_PM_0; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_1
            {
                get { return bEvalutateStateShift_PR_4_3_PM_1; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_2
            {
                get { return bEvalutateStateShift_PR_4_3_PM_2; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_3
            {
                get { return bEvalutateStateShift_PR_4_3_PM_3; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_4
            {
                get { return bEvalutateStateShift_PR_4_3_PM_4; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_5
            {
                get { return bEvalutateStateShift_PR_4_3_PM_5; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 PM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_PM_6
            {
                get { return bEvalutateStateShift_PR_4_3_PM_6; }
                set
                {
                    bEvalutateStateShift_PR_4_3_PM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 KD.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_KD
            {
                get { return bEvalutateStateShift_PR_4_3_KD; }
                set
                {
                    bEvalutateStateShift_PR_4_3_KD = value;
                    OnChanged(EventArgs.Empty);
                }
            }
            
            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 0.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_0
            {
                get { return bEvalutateStateShift_PR_4_3_NM_0; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_0 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 1.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_1
            {
                get { return bEvalutateStateShift_PR_4_3_NM_1; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_1 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 2.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_2
            {
                get { return bEvalutateStateShift_PR_4_3_NM_2; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_2 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 3.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_3
            {
                get { return bEvalutateStateShift_PR_4_3_NM_3; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_3 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 4.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_4
            {
                get { return bEvalutateStateShift_PR_4_3_NM_4; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_4 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 5.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_5
            {
                get { return bEvalutateStateShift_PR_4_3_NM_5; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_5 = value;
                    OnChanged(EventArgs.Empty);
                }
            }

            /// <summary>
            /// Should the module execute the evaluation of the state shift of operating state
            /// PR 4 -> 3 NM 6.
            /// </summary>
            public bool EvalutateStateShift_PR_4_3_NM_6
            {
                get { return bEvalutateStateShift_PR_4_3_NM_6; }
                set
                {
                    bEvalutateStateShift_PR_4_3_NM_6 = value;
                    OnChanged(EventArgs.Empty);
                }
            }
        }
        #endregion

        #region ServiceClassification
        /// <summary>
        /// Service classification class to save all settings for the service
        /// classification.
        /// </summary>
        public partial class ServiceClassification
        {
            private ClassificationConfigValue objT100Sets;
            private ClassificationConfigValue objTretSets;
            private ClassificationConfigValue objTmaxSumpSets;
            private ClassificationConfigValue objTmaxEcuSets;
            private ClassificationConfigValue objTmaxRetSets;
            private ClassificationConfigValue objRB2500Sets;
            private ClassificationConfigValue objRB3000Sets;
            private ClassificationConfigValue objGAPPXSets;
            private ClassificationConfigValue objRBA90n2Sets;
            private ClassificationConfigValue objLORSets;
            private ClassificationSpeedLOR objLOR_SpeedLimit;
            private ClassificationTorqueLOR objLOR_TorqueLimit;
            private ClassificationConfigValue objG4to3SORT1Sets;
            private ClassificationConfigValue objG4to3SORT2Sets;
            private ClassificationConfigValue objG4to3SORT3Sets;
            private ClassificationConfigValue objG4to3SORT4Sets;

            /// <summary>
            /// The event handler to raise after the
            /// ServiceClassification object has changed.
            /// </summary>
            public event ServiceClassificationChangedEventHandler ServiceClassificationChanged;

            /// <summary>
            /// Constructor of ServiceClassification class to initialize all values.
            /// </summary>
            public ServiceClassification()
            {
                Reset();
            }

            /// <summary>
            /// Reset the serivce classification to default.
            /// </summary>
            public void Reset()
            {
                objT100Sets = new ClassificationConfigValue();
                objTretSets = new ClassificationConfigValue();
                objTmaxSumpSets = new ClassificationConfigValue();
                objTmaxEcuSets = new ClassificationConfigValue();
                objTmaxRetSets = new ClassificationConfigValue();
                objRB2500Sets = new ClassificationConfigValue();
                objRB3000Sets = new ClassificationConfigValue();
                objGAPPXSets = new ClassificationConfigValue();
                objRBA90n2Sets = new ClassificationConfigValue();
                objG4to3SORT1Sets = new ClassificationConfigValue();
                objG4to3SORT2Sets = new ClassificationConfigValue();
                objG4to3SORT3Sets = new ClassificationConfigValue();
                objG4to3SORT4Sets = new ClassificationConfigValue();
                objLORSets = new ClassificationConfigValue();

                objTmaxSumpSets.EvaluateLimit = true;
                objTmaxSumpSets.Limit = 135;

                objTmaxRetSets.EvaluateLimit = true;
                objTmaxRetSets.Limit = 190;

                objTmaxEcuSets.EvaluateLimit = true;
                objTmaxEcuSets.Limit = 75;

                objTretSets.EvaluateLimit = true;
                objTretSets.Limit = 1.5;

                objRB2500Sets.EvaluateLimit = true;
                objRB2500Sets.Limit = 5;

                objRB3000Sets.EvaluateLimit = true;
                objRB3000Sets.Limit = 0.5;

                objGAPPXSets.EvaluateLimit = true;
                objGAPPXSets.Limit = 1.7;

                objG4to3SORT1Sets.EvaluateLimit = true;
                objG4to3SORT1Sets.Limit = 0.3;
                
                objG4to3SORT2Sets.EvaluateLimit = true;
                objG4to3SORT2Sets.Limit = 0.7;
                
                objG4to3SORT3Sets.EvaluateLimit = true;
                objG4to3SORT3Sets.Limit = 1.0;
                
                objG4to3SORT4Sets.EvaluateLimit = true;
                objG4to3SORT4Sets.Limit = 1.3;
                
                objLORSets.Limit = 5;
                objLORSets.EvaluateLimit = true;
                objLOR_SpeedLimit = ClassificationSpeedLOR.RPM_1200;
                objLOR_TorqueLimit = ClassificationTorqueLOR.Nm_625_750;

                OnChanged(EventArgs.Empty);
            }

            /// <summary>
            /// Method to raise the event handler if the data has been changed.
            /// </summary>
            /// <param name="e">The event arguments.</param>
            protected virtual void OnChanged(EventArgs e)
            {
                if (ServiceClassificationChanged != null)
                {
                    ServiceClassificationChanged(this, e);
                }
            }

            /// <summary>
            /// The radial bearing load classification settings object.
            /// </summary>
            public ClassificationConfigValue LORSets
            {
                get { return objLORSets; }
                set { objLORSets = value; }
            }

            /// <summary>
            /// The classification LOR speed limit setting.
            /// </summary>
            public ClassificationSpeedLOR LOR_SpeedLimit
            {
                get { return objLOR_SpeedLimit; }
                set { objLOR_SpeedLimit = value; }
            }

            /// <summary>
            /// The classification LOR torque limit setting.
            /// </summary>
            public ClassificationTorqueLOR LOR_TorqueLimit
            {
                get { return objLOR_TorqueLimit; }
                set { objLOR_TorqueLimit = value; }
            }

            /// <summary>
            /// The temparature sump classification settings object.
            /// </summary>
            public ClassificationConfigValue TmaxSumpSets
            {
                get { return objTmaxSumpSets; }
                set { objTmaxSumpSets = value; }
            }

            /// <summary>
            /// The temperature ECU classification settings object.
            /// </summary>
            public ClassificationConfigValue TmaxEcuSets
            {
                get { return objTmaxEcuSets; }
                set { objTmaxEcuSets = value; }
            }

            /// <summary>
            /// The temperature retarder classification settings object.
            /// </summary>
            public ClassificationConfigValue TmaxRetSets
            {
                get { return objTmaxRetSets; }
                set { objTmaxRetSets = value; }
            }

            /// <summary>
            /// The 100% gradient classification settings object.
            /// </summary>
            public ClassificationConfigValue T100Sets
            {
                get { return objT100Sets; }
                set { objT100Sets = value; }
            }

            /// <summary>
            /// The difference gradient retarder settings object.
            /// </summary>
            public ClassificationConfigValue TretSets
            {
                get { return objTretSets; }
                set { objTretSets = value; }
            }
        }
        #endregion
    }
}
