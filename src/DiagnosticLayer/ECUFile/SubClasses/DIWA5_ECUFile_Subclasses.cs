/*
 * Defines the in-memory model for the decoded sections of a DIWA5 ECU file: service data, runtime
 * data, history, data set, adaption data, event log and a section of CAN messages. The adaption
 * data is a tree. KWP_DIWA5_ECUAdaptionDataField owns shift, brake and two extension objects, and
 * these own fixed, numbered sets of per-class records. Every constructor builds its children at
 * once, so a new tree has no null branch until a setter stores one. The types only store values,
 * and their setters are the only way those values change here. Unread state is marked by Constants
 * sentinels, false flags, empty lists or strings, and null arrays, so a consumer must test for
 * these defaults before trusting a value.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Holds the adaption record for one engine torque class. DIWA5_AdaptionShift owns classes 0 to
    /// 7 of this type and DIWA5_AdaptionExtension2 owns classes 8 to 14, so a torque class index
    /// from 0 to 14 is found under one of those two owners depending on its range.
    /// </summary>
    public class DIWA5_AdaptionDataEngineTorqueClass
    {

        /// <summary>
        /// PA and PR share the type DIWA5_AdaptionShiftPressureCorrection but start as two separate
        /// instances. If the same object is passed to both setters, the two names alias it and a
        /// write through one shows up through the other.
        /// </summary>
        private DIWA5_AdaptionShiftPressureCorrection objPressurePAcorrect;
        private DIWA5_AdaptionShiftPressureCorrection objPressurePRcorrect;
        private DIWA5_AdaptionCounter objAdaptionCounter;
        /// <summary>
        /// Only this torque-class record carries a pressure curve;
        /// DIWA5_AdaptionExtension1SpeedClass has the other three members but no curve.
        /// </summary>
        private DIWA5_AdaptionPressureCurve objAdaptionPressureCurve;

        /// <summary>
        /// The getter returns the stored object itself, so callers change it in place. The setter
        /// accepts any reference, including null, and nothing here checks it.
        /// </summary>
        public DIWA5_AdaptionShiftPressureCorrection PressurePAcorrect
        {
            get
            {
                return objPressurePAcorrect;
            }

            set
            {
                objPressurePAcorrect = value;
            }
        }

        public DIWA5_AdaptionShiftPressureCorrection PressurePRcorrect
        {
            get
            {
                return objPressurePRcorrect;
            }

            set
            {
                objPressurePRcorrect = value;
            }
        }

        public DIWA5_AdaptionCounter AdaptionCounter
        {
            get
            {
                return objAdaptionCounter;
            }

            set
            {
                objAdaptionCounter = value;
            }
        }

        public DIWA5_AdaptionPressureCurve PressureCurve
        {
            get
            {
                return objAdaptionPressureCurve;
            }

            set
            {
                objAdaptionPressureCurve = value;
            }
        }

        /// <summary>
        /// Building all four parts here means a new record never returns null from its getters. A
        /// caller can write into nested values right after construction without creating the parts
        /// first.
        /// </summary>
        public DIWA5_AdaptionDataEngineTorqueClass()
        {
            objPressurePAcorrect = new DIWA5_AdaptionShiftPressureCorrection();
            objPressurePRcorrect = new DIWA5_AdaptionShiftPressureCorrection();
            objAdaptionCounter = new DIWA5_AdaptionCounter();
            objAdaptionPressureCurve = new DIWA5_AdaptionPressureCurve();
        }
    }

    /// <summary>
    /// Holds the per-speed-class brake adaption values directly as numbers, unlike the torque-class
    /// record, which holds objects. DIWA5_AdaptionBrake owns eight of these.
    /// </summary>
    public class DIWA5_AdaptionDataSpeedClass
    {

        private double dPAcorrect;
        private double dPRcorrect;
        private int iCounter;

        /// <summary>
        /// Shares the name AdaptionCounter with the torque-class record, but here it is a plain int
        /// rather than a DIWA5_AdaptionCounter object. Code that handles both record kinds must not
        /// treat the two properties as the same type.
        /// </summary>
        public int AdaptionCounter
        {
            get
            {
                return iCounter;
            }

            set
            {
                iCounter = value;
            }
        }

        public double PRcorrect
        {
            get
            {
                return dPRcorrect;
            }

            set
            {
                dPRcorrect = value;
            }
        }

        public double PAcorrect
        {
            get
            {
                return dPAcorrect;
            }

            set
            {
                dPAcorrect = value;
            }
        }

        /// <summary>
        /// These zeros match the values C# already gives fields by default. Zero here is a real
        /// value, not a not-available sentinel like those in the ECUField subclasses, so an
        /// unfilled record cannot be told apart from one that was read as all zeros.
        /// </summary>
        public DIWA5_AdaptionDataSpeedClass()
        {
            iCounter = 0;
            dPAcorrect = 0.0;
            dPRcorrect = 0.0;
        }

    }

    /// <summary>
    /// Collects the shift adaption for torque classes 0 to 7 as eight separately named properties
    /// rather than an array. Code that walks every class must name each property, and classes 8 to
    /// 14 live in DIWA5_AdaptionExtension2 instead.
    /// </summary>
    public class DIWA5_AdaptionShift
    {

        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass0;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass1;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass2;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass3;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass4;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass5;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass6;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass7;

        /// <summary>
        /// The class number is part of the property name and is not stored in the record. A record
        /// moved from one slot to another through the setters carries nothing that tells which
        /// class it came from.
        /// </summary>
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass0
        {
            get
            {
                return objEngineTorqueClass0;
            }

            set
            {
                objEngineTorqueClass0 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass1
        {
            get
            {
                return objEngineTorqueClass1;
            }

            set
            {
                objEngineTorqueClass1 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass2
        {
            get
            {
                return objEngineTorqueClass2;
            }

            set
            {
                objEngineTorqueClass2 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass3
        {
            get
            {
                return objEngineTorqueClass3;
            }

            set
            {
                objEngineTorqueClass3 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass4
        {
            get
            {
                return objEngineTorqueClass4;
            }

            set
            {
                objEngineTorqueClass4 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass5
        {
            get
            {
                return objEngineTorqueClass5;
            }

            set
            {
                objEngineTorqueClass5 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass6
        {
            get
            {
                return objEngineTorqueClass6;
            }

            set
            {
                objEngineTorqueClass6 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass7
        {
            get
            {
                return objEngineTorqueClass7;
            }

            set
            {
                objEngineTorqueClass7 = value;
            }
        }

        /// <summary>
        /// Worked count: one DIWA5_AdaptionShift creates 8 torque-class records here. Each of those
        /// creates 4 parts in its own constructor, giving 8 + 32 = 40 objects below the shift
        /// object, plus whatever the parts' constructors build.
        /// </summary>
        public DIWA5_AdaptionShift()
        {
            objEngineTorqueClass0 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass1 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass2 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass3 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass4 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass5 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass6 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass7 = new DIWA5_AdaptionDataEngineTorqueClass();
        }

    }

    /// <summary>
    /// Stores the brake adaption as eight speed-class records, together with five slip values: one
    /// for the retarder and one for each of gears 1 to 4.
    /// </summary>
    public class DIWA5_AdaptionBrake
    {

        private DIWA5_AdaptionDataSpeedClass objSpeedClass0;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass1;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass2;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass3;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass4;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass5;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass6;
        private DIWA5_AdaptionDataSpeedClass objSpeedClass7;

        /// <summary>
        /// Only the retarder and gears 1 to 4 have a slip field. There is nowhere to keep slip for
        /// any other gear in this object.
        /// </summary>
        private double dTransmissionSlipRetarder;
        private double dTransmissionSlip1Gear;
        private double dTransmissionSlip2Gear;
        private double dTransmissionSlip3Gear;
        private double dTransmissionSlip4Gear;

        /// <summary>
        /// Plain stored doubles with no range check, so negative, NaN or infinite values are kept
        /// as given.
        /// </summary>
        public double TransmissionSlipRetarder
        {
            get
            {
                return dTransmissionSlipRetarder;
            }

            set
            {
                dTransmissionSlipRetarder = value;
            }
        }

        public double TransmissionSlip1Gear
        {
            get
            {
                return dTransmissionSlip1Gear;
            }

            set
            {
                dTransmissionSlip1Gear = value;
            }
        }

        public double TransmissionSlip2Gear
        {
            get
            {
                return dTransmissionSlip2Gear;
            }

            set
            {
                dTransmissionSlip2Gear = value;
            }
        }

        public double TransmissionSlip3Gear
        {
            get
            {
                return dTransmissionSlip3Gear;
            }

            set
            {
                dTransmissionSlip3Gear = value;
            }
        }

        public double TransmissionSlip4Gear
        {
            get
            {
                return dTransmissionSlip4Gear;
            }

            set
            {
                dTransmissionSlip4Gear = value;
            }
        }

        /// <summary>
        /// Like the shift classes, the eight speed-class slots are separate named properties. Each
        /// getter returns the live record, so changing its AdaptionCounter, PAcorrect or PRcorrect
        /// changes this brake object.
        /// </summary>
        public DIWA5_AdaptionDataSpeedClass SpeedClass0
        {
            get
            {
                return objSpeedClass0;
            }

            set
            {
                objSpeedClass0 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass1
        {
            get
            {
                return objSpeedClass1;
            }

            set
            {
                objSpeedClass1 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass2
        {
            get
            {
                return objSpeedClass2;
            }

            set
            {
                objSpeedClass2 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass3
        {
            get
            {
                return objSpeedClass3;
            }

            set
            {
                objSpeedClass3 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass4
        {
            get
            {
                return objSpeedClass4;
            }

            set
            {
                objSpeedClass4 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass5
        {
            get
            {
                return objSpeedClass5;
            }

            set
            {
                objSpeedClass5 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass6
        {
            get
            {
                return objSpeedClass6;
            }

            set
            {
                objSpeedClass6 = value;
            }
        }

        public DIWA5_AdaptionDataSpeedClass SpeedClass7
        {
            get
            {
                return objSpeedClass7;
            }

            set
            {
                objSpeedClass7 = value;
            }
        }

        /// <summary>
        /// The eight records start with zero counters and corrections, and all five slip values are
        /// set to 0.0. A freshly built brake adaption therefore reads as all zeros rather than as
        /// not available.
        /// </summary>
        public DIWA5_AdaptionBrake()
        {
            objSpeedClass0 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass1 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass2 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass3 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass4 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass5 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass6 = new DIWA5_AdaptionDataSpeedClass();
            objSpeedClass7 = new DIWA5_AdaptionDataSpeedClass();

            dTransmissionSlipRetarder = 0.0;
            dTransmissionSlip1Gear = 0.0;
            dTransmissionSlip2Gear = 0.0;
            dTransmissionSlip3Gear = 0.0;
            dTransmissionSlip4Gear = 0.0;
        }
    }

    /// <summary>
    /// A record with the same PA, PR and counter parts as the torque-class record but no pressure
    /// curve. Both extension types use it for their per-speed slots: M0_Speed in extension 1 and
    /// AP0_MK8_Speed in extension 2.
    /// </summary>
    public class DIWA5_AdaptionExtension1SpeedClass
    {

        private DIWA5_AdaptionShiftPressureCorrection objPressurePAcorrect;
        private DIWA5_AdaptionShiftPressureCorrection objPressurePRcorrect;
        private DIWA5_AdaptionCounter objAdaptionCounter;

        /// <summary>
        /// Unlike the other records, the constructor comes before the properties. It still creates
        /// all three parts, so none of the getters returns null on a new instance.
        /// </summary>
        public DIWA5_AdaptionExtension1SpeedClass()
        {
            objPressurePAcorrect = new DIWA5_AdaptionShiftPressureCorrection();
            objPressurePRcorrect = new DIWA5_AdaptionShiftPressureCorrection();
            objAdaptionCounter = new DIWA5_AdaptionCounter();
        }

        public DIWA5_AdaptionShiftPressureCorrection PressurePAcorrect
        {
            get
            {
                return objPressurePAcorrect;
            }

            set
            {
                objPressurePAcorrect = value;
            }
        }

        public DIWA5_AdaptionShiftPressureCorrection PressurePRcorrect
        {
            get
            {
                return objPressurePRcorrect;
            }

            set
            {
                objPressurePRcorrect = value;
            }
        }

        public DIWA5_AdaptionCounter AdaptionCounter
        {
            get
            {
                return objAdaptionCounter;
            }

            set
            {
                objAdaptionCounter = value;
            }
        }

    }

    /// <summary>
    /// Extension 1 adaption: a presence flag plus eight speed-class slots named M0_Speed0 to
    /// M0_Speed7.
    /// </summary>
    public class DIWA5_AdaptionExtension1
    {

        /// <summary>
        /// Defaults to false even though all eight speed records are created anyway. Having
        /// non-null records therefore does not mean the extension exists, and consumers have to
        /// read IsExtensionAvailable.
        /// </summary>
        private bool bIsExtensionAvailable;

        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed0;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed1;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed2;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed3;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed4;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed5;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed6;
        private DIWA5_AdaptionExtension1SpeedClass objM0_Speed7;

        /// <summary>
        /// Each of the 8 records builds 3 parts, so a new extension 1 holds 8 + 24 = 32 objects
        /// below it.
        /// </summary>
        public DIWA5_AdaptionExtension1()
        {
            bIsExtensionAvailable = false;

            objM0_Speed0 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed1 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed2 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed3 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed4 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed5 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed6 = new DIWA5_AdaptionExtension1SpeedClass();
            objM0_Speed7 = new DIWA5_AdaptionExtension1SpeedClass();
        }

        /// <summary>
        /// A plain flag that nothing in this class sets from the records' contents. It stays false
        /// until a caller assigns it.
        /// </summary>
        public bool IsExtensionAvailable
        {
            get
            {
                return bIsExtensionAvailable;
            }

            set
            {
                bIsExtensionAvailable = value;
            }
        }

        /// <summary>
        /// The numeric suffix is the speed-class index 0 to 7. Replacing a slot through its setter
        /// leaves the other seven untouched.
        /// </summary>
        public DIWA5_AdaptionExtension1SpeedClass M0_Speed0
        {
            get
            {
                return objM0_Speed0;
            }

            set
            {
                objM0_Speed0 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed1
        {
            get
            {
                return objM0_Speed1;
            }

            set
            {
                objM0_Speed1 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed2
        {
            get
            {
                return objM0_Speed2;
            }

            set
            {
                objM0_Speed2 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed3
        {
            get
            {
                return objM0_Speed3;
            }

            set
            {
                objM0_Speed3 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed4
        {
            get
            {
                return objM0_Speed4;
            }

            set
            {
                objM0_Speed4 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed5
        {
            get
            {
                return objM0_Speed5;
            }

            set
            {
                objM0_Speed5 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed6
        {
            get
            {
                return objM0_Speed6;
            }

            set
            {
                objM0_Speed6 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass M0_Speed7
        {
            get
            {
                return objM0_Speed7;
            }

            set
            {
                objM0_Speed7 = value;
            }
        }

    }

    /// <summary>
    /// Extension 2 adaption: two independent presence flags, eight AP0_MK8 speed-class slots, and
    /// torque classes 8 to 14. Torque classes 8 to 14 continue the numbering of
    /// DIWA5_AdaptionShift, and all of them use the same record type.
    /// </summary>
    public class DIWA5_AdaptionExtension2
    {

        private bool bIsExtensionAvailable;
        /// <summary>
        /// Exposed as IsAP0_MK8ExtensionAvailable. Nothing in this class links either flag to the
        /// speed slots or to the torque classes, and each flag changes only when its own setter is
        /// called.
        /// </summary>
        private bool bIsAP0ExtensionAvailable;

        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed0;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed1;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed2;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed3;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed4;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed5;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed6;
        private DIWA5_AdaptionExtension1SpeedClass objAP0_MK8_Speed7;

        /// <summary>
        /// Seven torque classes, 8 through 14 inclusive. With the shift adaption's 0 to 7, that
        /// makes 15 torque-class records across the whole adaption tree.
        /// </summary>
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass8;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass9;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass10;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass11;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass12;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass13;
        private DIWA5_AdaptionDataEngineTorqueClass objEngineTorqueClass14;

        /// <summary>
        /// Worked count: 8 speed records with 3 parts each (24) plus 7 torque records with 4 parts
        /// each (28) gives 15 + 52 = 67 objects below extension 2, all built even though both flags
        /// start false.
        /// </summary>
        public DIWA5_AdaptionExtension2()
        {
            bIsExtensionAvailable = false;
            bIsAP0ExtensionAvailable = false;

            objAP0_MK8_Speed0 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed1 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed2 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed3 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed4 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed5 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed6 = new DIWA5_AdaptionExtension1SpeedClass();
            objAP0_MK8_Speed7 = new DIWA5_AdaptionExtension1SpeedClass();

            objEngineTorqueClass8 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass9 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass10 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass11 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass12 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass13 = new DIWA5_AdaptionDataEngineTorqueClass();
            objEngineTorqueClass14 = new DIWA5_AdaptionDataEngineTorqueClass();
        }

        public bool IsExtensionAvailable
        {
            get
            {
                return bIsExtensionAvailable;
            }

            set
            {
                bIsExtensionAvailable = value;
            }
        }

        /// <summary>
        /// The property name carries an extra "_MK8" that the field name does not. A search by
        /// field name alone will miss the public name.
        /// </summary>
        public bool IsAP0_MK8ExtensionAvailable
        {
            get
            {
                return bIsAP0ExtensionAvailable;
            }

            set
            {
                bIsAP0ExtensionAvailable = value;
            }
        }

        /// <summary>
        /// The AP0_MK8 slots use DIWA5_AdaptionExtension1SpeedClass, so they have no pressure
        /// curve, unlike the torque-class properties below.
        /// </summary>
        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed0
        {
            get
            {
                return objAP0_MK8_Speed0;
            }

            set
            {
                objAP0_MK8_Speed0 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed1
        {
            get
            {
                return objAP0_MK8_Speed1;
            }

            set
            {
                objAP0_MK8_Speed1 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed2
        {
            get
            {
                return objAP0_MK8_Speed2;
            }

            set
            {
                objAP0_MK8_Speed2 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed3
        {
            get
            {
                return objAP0_MK8_Speed3;
            }

            set
            {
                objAP0_MK8_Speed3 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed4
        {
            get
            {
                return objAP0_MK8_Speed4;
            }

            set
            {
                objAP0_MK8_Speed4 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed5
        {
            get
            {
                return objAP0_MK8_Speed5;
            }

            set
            {
                objAP0_MK8_Speed5 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed6
        {
            get
            {
                return objAP0_MK8_Speed6;
            }

            set
            {
                objAP0_MK8_Speed6 = value;
            }
        }

        public DIWA5_AdaptionExtension1SpeedClass AP0_MK8_Speed7
        {
            get
            {
                return objAP0_MK8_Speed7;
            }

            set
            {
                objAP0_MK8_Speed7 = value;
            }
        }

        /// <summary>
        /// These getters return DIWA5_AdaptionDataEngineTorqueClass, the type used by
        /// DIWA5_AdaptionShift's EngineTorqueClass0 to 7. Code written for one torque-class record
        /// can handle any of the 15.
        /// </summary>
        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass8
        {
            get
            {
                return objEngineTorqueClass8;
            }

            set
            {
                objEngineTorqueClass8 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass9
        {
            get
            {
                return objEngineTorqueClass9;
            }

            set
            {
                objEngineTorqueClass9 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass10
        {
            get
            {
                return objEngineTorqueClass10;
            }

            set
            {
                objEngineTorqueClass10 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass11
        {
            get
            {
                return objEngineTorqueClass11;
            }

            set
            {
                objEngineTorqueClass11 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass12
        {
            get
            {
                return objEngineTorqueClass12;
            }

            set
            {
                objEngineTorqueClass12 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass13
        {
            get
            {
                return objEngineTorqueClass13;
            }

            set
            {
                objEngineTorqueClass13 = value;
            }
        }

        public DIWA5_AdaptionDataEngineTorqueClass EngineTorqueClass14
        {
            get
            {
                return objEngineTorqueClass14;
            }

            set
            {
                objEngineTorqueClass14 = value;
            }
        }

    }

    /// <summary>
    /// Holds the service-data section: a list of service values, plus a start address, a length and
    /// a hex string for a block named FRAM.
    /// </summary>
    public class KWP_DIWA5_ECUServiceDataField : ECUField
    {
        /// <summary>
        /// The getter hands out the live list, so calling Add on it changes this object. The setter
        /// can replace the list, including with null.
        /// </summary>
        private List<ServiceDataValue> oaSeviceList;
        private Int32 iStartadr;
        private Int32 iLength;

        /// <summary>
        /// The constructor never assigns this field, so FRAMIntelHex stays null until it is set.
        /// KWP_DIWA5_ECUDataSetDataField, by contrast, starts its strings as empty.
        /// </summary>
        private string strOrginalIntelHex;

        public string FRAMIntelHex
        {
            get
            {
                return strOrginalIntelHex;
            }

            set
            {
                strOrginalIntelHex = value;
            }
        }

        /// <summary>
        /// Starts as Constants.i32NotAvailable, not zero. Callers should compare with that sentinel
        /// before using the start and length as a range, and not test for zero.
        /// </summary>
        public Int32 StartadrFRAMdata
        {
            get
            {
                return iStartadr;
            }

            set
            {
                iStartadr = value;
            }
        }

        public Int32 LengthFRAMdata
        {
            get
            {
                return iLength;
            }

            set
            {
                iLength = value;
            }
        }

        public List<ServiceDataValue> ServiceData
        {
            get
            {
                return oaSeviceList;
            }

            set
            {
                oaSeviceList = value;
            }
        }

        /// <summary>
        /// Both numeric fields get the same sentinel, so a field that was never filled is
        /// recognisable by either one.
        /// </summary>
        public KWP_DIWA5_ECUServiceDataField()
        {
            oaSeviceList = new List<ServiceDataValue>();

            iLength = Constants.i32NotAvailable;
            iStartadr = Constants.i32NotAvailable;
        }
    }

    /// <summary>
    /// Holds the runtime-data section: a version number, runtime fields keyed by an Int32, and an
    /// embedded object of the DIWA3 E200 runtime-data type.
    /// </summary>
    public class KWP_DIWA5_ECURuntimeDataField : ECUField
    {
        private Int32 iVersion;
        /// <summary>
        /// A standard Dictionary, so each Int32 key maps to at most one RuntimeDataField. Assigning
        /// through the indexer overwrites an existing entry, while Add throws on a duplicate key.
        /// </summary>
        private Dictionary<Int32, RuntimeDataField> diDataFields;
        private KWP_DIWA3_E200_EcuRuntimeDataField objE200RuntimeData;

        public KWP_DIWA3_E200_EcuRuntimeDataField E200RuntimeData
        {
            get
            {
                return objE200RuntimeData;
            }

            set
            {
                objE200RuntimeData = value;
            }
        }

        public Int32 Version
        {
            get
            {
                return iVersion;
            }

            set
            {
                iVersion = value;
            }
        }

        public Dictionary<Int32, RuntimeDataField> DataFields
        {
            get
            {
                return diDataFields;
            }

            set
            {
                diDataFields = value;
            }
        }

        public KWP_DIWA5_ECURuntimeDataField()
            : base()
        {
            diDataFields = new Dictionary<int, RuntimeDataField>();

            // Version starts at the not-available sentinel, not zero, so "not read" is distinct
            // from any version number equal to 0.
            iVersion = Constants.i32NotAvailable;
            // The E200 object always exists but is marked invalid right away. Consumers that check
            // its DataIsValid will skip it until something fills it and sets the flag.
            objE200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
            objE200RuntimeData.DataIsValid = false;
        }
    }

    /// <summary>
    /// Holds the history section as a list of values plus a separate availability flag.
    /// </summary>
    public class KWP_DIWA5_ECUHistoryDataField : ECUField
    {
        private List<HistoryDataValue> oaHistoryData;
        /// <summary>
        /// The flag is not derived from the list. An empty list with the flag true, or a full list
        /// with it false, is possible if a caller sets them that way, so consumers must decide
        /// which one to trust.
        /// </summary>
        private bool bHistoryDataisAvailable;

        public List<HistoryDataValue> HistoryData
        {
            get
            {
                return oaHistoryData;
            }

            set
            {
                oaHistoryData = value;
            }
        }

        public bool DataIsAvailable
        {
            get
            {
                return bHistoryDataisAvailable;
            }

            set
            {
                bHistoryDataisAvailable = value;
            }
        }

        public KWP_DIWA5_ECUHistoryDataField()
            : base()
        {
            oaHistoryData = new List<HistoryDataValue>();
            bHistoryDataisAvailable = false;
        }
    }

    /// <summary>
    /// Holds the data-set section: a hex string and three info strings.
    /// </summary>
    public class KWP_DIWA5_ECUDataSetDataField : ECUField
    {
        private string strIntelHexString;
        private string strDataSetInfo;

        public string IntelHex
        {
            get
            {
                return strIntelHexString;
            }
            set
            {
                strIntelHexString = value;
            }
        }

        public string DataSetInfo
        {
            get
            {
                return strDataSetInfo;
            }

            set
            {
                strDataSetInfo = value;
            }
        }

        public string DatasetEngineInfo
        {
            get
            {
                return strDatasetEngineInfo;
            }

            set
            {
                strDatasetEngineInfo = value;
            }
        }

        public string DatasetVehicleInfo
        {
            get
            {
                return strDatasetVehicleInfo;
            }

            set
            {
                strDatasetVehicleInfo = value;
            }
        }

        /// <summary>
        /// These backing fields are declared after the properties that use them. In C#, field order
        /// within a class does not affect access.
        /// </summary>
        private string strDatasetEngineInfo;
        private string strDatasetVehicleInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public KWP_DIWA5_ECUDataSetDataField()
            : base()
        {
            // All four strings start as "" rather than null. Callers can use string members on
            // unset values without a null check, unless a setter later stores null.
            strIntelHexString = "";
            strDataSetInfo = "";
            strDatasetEngineInfo = "";
            strDatasetVehicleInfo = "";
        }
    }

    /// <summary>
    /// Root of the adaption-data tree, grouping the shift, brake and two extension adaptions.
    /// </summary>
    public class KWP_DIWA5_ECUAdaptionDataField : ECUField
    {

        private DIWA5_AdaptionShift objAdaptionShift;
        private DIWA5_AdaptionBrake objAdaptionBrake;
        private DIWA5_AdaptionExtension1 objAdaptionExtension1;
        private DIWA5_AdaptionExtension2 objAdaptionExtension2;

        public DIWA5_AdaptionShift ShiftAdaption
        {
            get
            {
                return objAdaptionShift;
            }
            set
            {
                objAdaptionShift = value;
            }
        }

        public DIWA5_AdaptionBrake BrakeAdaption
        {
            get
            {
                return objAdaptionBrake;
            }
            set
            {
                objAdaptionBrake = value;
            }
        }

        public DIWA5_AdaptionExtension1 AdaptionExtension1
        {
            get
            {
                return objAdaptionExtension1;
            }

            set
            {
                objAdaptionExtension1 = value;
            }
        }

        public DIWA5_AdaptionExtension2 AdaptionExtension2
        {
            get
            {
                return objAdaptionExtension2;
            }

            set
            {
                objAdaptionExtension2 = value;
            }
        }

        public KWP_DIWA5_ECUAdaptionDataField()
            : base()
        {
            // Worked count of the whole build: shift 41, brake 9, extension 1 33 and extension 2
            // 68 objects, so 151 objects below this root. That excludes anything built inside the
            // pressure-correction, counter and pressure-curve constructors.
            objAdaptionShift = new DIWA5_AdaptionShift();
            objAdaptionBrake = new DIWA5_AdaptionBrake();
            objAdaptionExtension1 = new DIWA5_AdaptionExtension1();
            objAdaptionExtension2 = new DIWA5_AdaptionExtension2();
        }
    }

    /// <summary>
    /// Holds the event-log section: five two-dimensional UInt32 arrays, a matching count for each,
    /// and three status counts. Two factories build a corrupt-data result and an empty valid
    /// result.
    /// </summary>
    public class KWP_DIWA5_EcuEventDataField : ECUField
    {
        #region default properties

        /// <summary>
        /// The arrays are two-dimensional and start as null. The constructor and both factories
        /// leave them null, so a caller must test for null before using GetLength or indexing.
        /// </summary>
        public UInt32[,] ArrayOfFaults { get; set; }

        public UInt32[,] ArrayOfErrors { get; set; }

        public UInt32[,] ArrayOfNotes { get; set; }

        public UInt32[,] ArrayOfEvents { get; set; }

        public UInt32[,] ArrayOfEarlyWarnings { get; set; }

        #endregion

        #region eventlog status properties

        /// <summary>
        /// The three status counts are separate from the five extended counts below. Nothing in
        /// this class derives one group from the other.
        /// </summary>
        public UInt32 StatusNumberOfLibEvents { get; set; }

        public UInt32 StatusNumberOfCurrentEvents { get; set; }

        public UInt32 StatusNumberOfLastEvents { get; set; }

        #endregion

        #region eventlog extended properties

        /// <summary>
        /// Each count pairs by name with one array above. Nothing here checks a count against the
        /// row count of its array.
        /// </summary>
        public UInt32 NumberOfFaults { get; set; }

        public UInt32 NumberOfErrors { get; set; }

        public UInt32 NumberOfNotes { get; set; }

        public UInt32 NumberOfEvents { get; set; }

        public UInt32 NumberOfEarlyWarnings { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Every count starts at Ui32NotAvailable. With Ui32Error from GetErrorData and 0 from
        /// GetEmptyData, a count can be in three distinct states: not read, corrupt, or read and
        /// empty.
        /// </summary>
        public KWP_DIWA5_EcuEventDataField()
            : base()
        {
            NumberOfFaults = Constants.Ui32NotAvailable;
            NumberOfErrors = Constants.Ui32NotAvailable;
            NumberOfNotes = Constants.Ui32NotAvailable;
            NumberOfEvents = Constants.Ui32NotAvailable;
            NumberOfEarlyWarnings = Constants.Ui32NotAvailable;
            StatusNumberOfLibEvents = Constants.Ui32NotAvailable;
            StatusNumberOfCurrentEvents = Constants.Ui32NotAvailable;
            StatusNumberOfLastEvents = Constants.Ui32NotAvailable;

            // Setting null explicitly matches the default for reference fields, so the arrays stay
            // null after construction.
            ArrayOfFaults = null;
            ArrayOfErrors = null;
            ArrayOfNotes = null;
            ArrayOfEvents = null;
            ArrayOfEarlyWarnings = null;
        }

        /// <summary>
        /// The object initializer runs after the constructor, so its NotAvailable defaults are
        /// overwritten: all eight counts become Ui32Error, DataIsValid becomes false, and ErrorCode
        /// is set to ECUFileDataCorrupt. Each call returns a new instance, so callers may change
        /// the result.
        /// </summary>
        public static KWP_DIWA5_EcuEventDataField GetErrorData()
        {
            KWP_DIWA5_EcuEventDataField result = new KWP_DIWA5_EcuEventDataField
            {
                NumberOfErrors = Constants.Ui32Error,
                NumberOfEvents = Constants.Ui32Error,
                NumberOfFaults = Constants.Ui32Error,
                NumberOfNotes = Constants.Ui32Error,
                NumberOfEarlyWarnings = Constants.Ui32Error,

                StatusNumberOfCurrentEvents = Constants.Ui32Error,
                StatusNumberOfLastEvents = Constants.Ui32Error,
                StatusNumberOfLibEvents = Constants.Ui32Error,

                ArrayOfErrors = null,
                ArrayOfEvents = null,
                ArrayOfFaults = null,
                ArrayOfNotes = null,
                ArrayOfEarlyWarnings = null,

                DataIsValid = false,
                ErrorCode = ErrorHandling.ECUFileDataCorrupt
            };
            return result;
        }
        /// <summary>
        /// Produces a valid, empty event log: all eight counts are 0 and DataIsValid is true.
        /// ErrorCode is not set here, so it keeps whatever value the inherited construction gives
        /// it.
        /// </summary>
        public static KWP_DIWA5_EcuEventDataField GetEmptyData()
        {
            KWP_DIWA5_EcuEventDataField result = new KWP_DIWA5_EcuEventDataField
            {
                NumberOfErrors = 0,
                NumberOfEvents = 0,
                NumberOfFaults = 0,
                NumberOfNotes = 0,
                NumberOfEarlyWarnings = 0,

                StatusNumberOfCurrentEvents = 0,
                StatusNumberOfLastEvents = 0,
                StatusNumberOfLibEvents = 0,

                ArrayOfErrors = null,
                ArrayOfEvents = null,
                ArrayOfFaults = null,
                ArrayOfNotes = null,
                ArrayOfEarlyWarnings = null,

                DataIsValid = true
            };

            return result;
        }
        #endregion
    }

    /// <summary>
    /// Holds the section of CAN messages: a state, a CAN protocol, an availability flag and the
    /// list of messages.
    /// </summary>
    public class KWP_DIWA5_ECUScourcerDataField : ECUField
    {
        /// <summary>
        /// The public property ScourcerState has the same name as its type. Inside this class,
        /// ScourcerState.NotAvailable still resolves to the enum member, because C# accepts a
        /// member and its type sharing a name.
        /// </summary>
        private ScourcerState mScourcerState;
        private List<ScourcerDataValue> oaMessages;
        private CANProtocol mCANProtocol;
        private bool bAvailable;

        /// <summary>
        /// New Instance of Class KWP_DIWA5_ECUScourcerDataField
        /// </summary>
        public KWP_DIWA5_ECUScourcerDataField()
            : base()
        {
            oaMessages = new List<ScourcerDataValue>();
            // The defaults are NotAvailable state, Unknown protocol, a false flag and an empty
            // list, so a new instance reads as "no data" on every member.
            mScourcerState = ScourcerState.NotAvailable;
            mCANProtocol = CANProtocol.Unknown;
            bAvailable = false;
        }

        /// <summary>
        /// Scourcer State
        /// </summary>       
        public ScourcerState ScourcerState
        {
            get { return mScourcerState; }
            set { mScourcerState = value; }
        }

        /// <summary>
        /// CAN Protocol
        /// </summary>
        public CANProtocol CANProtocol
        {
            get { return mCANProtocol; }
            set { mCANProtocol = value; }
        }

        /// <summary>
        /// Status of Data available
        /// </summary>
        public bool DataIsAvailable
        {
            // The flag is stored separately and is not tied to the state or to the number of
            // messages. Setting any one of them does not update the others.
            get { return bAvailable; }
            set { bAvailable = value; }
        }

        /// <summary>
        /// CAN Messages
        /// </summary>
        public List<ScourcerDataValue> Messages
        {
            // Returns the live list, so messages added by a caller become part of this object. The
            // setter may replace the list, including with null.
            get { return oaMessages; }
            set { oaMessages = value; }
        }
    }

}
