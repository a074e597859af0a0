/*
 * Holds the application's settings as one XML-serializable object whose root element is
 * ZenririxDiagnosticToolsSettings, grouped into nested setting objects for communication,
 * reporting, paths, application options and adaption limits. Each group except the recent-files
 * buffer lives in a private static field, and the instance properties only forward to it, so every
 * instance reads and writes the same groups. Constructing an instance replaces every shared group
 * with a fresh object, and XmlSerializer does this before it fills properties from the file, so a
 * new instance also resets what older instances show. The nested DIWAAdaption group keeps its
 * warning and error limits, indexed offsets and evaluation flags as flat fields, and gets its
 * starting values from Reset when it is constructed.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace VALLAREX.BasicApplicationLayer.Settings
{
    /// <summary>
    /// defines a class to store all settings for the ZenririxDiagnosticTools
    /// </summary>
    [XmlRoot("ZenririxDiagnosticToolsSettings")]  
    public partial class ZenririxDiagnosticToolsSetting :BaseClass
    {
        /// <summary>
        /// Parameters for communication between hardware and ECU
        /// </summary>
        public Communication Kommunikation
        {
            // The value lives in a static field, so every ZenririxDiagnosticToolsSetting instance
            // reads and writes the same Communication object. Assigning through one instance is
            // visible through all of them.
            get { return ZenririxDiagnosticToolsSetting.objCommunication; }
            // There is no null check, so assigning null here clears the shared Communication for
            // every instance. Only the next constructor run puts a fresh object back.
            set { ZenririxDiagnosticToolsSetting.objCommunication = value; }
        }


        /// <summary>
        /// Base names of the ECUs that trigger the Service Report
        /// </summary>
        public ServiceClassification ServiceReportClassification
        {
            // The backing field is the static obServiceClassification, whose prefix differs from
            // the other fields. The constructor assigns through this property rather than the
            // field, but both paths end in the same static field.
            get { return ZenririxDiagnosticToolsSetting.obServiceClassification; }
            set { ZenririxDiagnosticToolsSetting.obServiceClassification = value; }
        }
        /// <summary>
        /// Base names of the ECUs for the End of Line Test (evaluation of adaption)
        /// </summary>
        public EOL EOLSets
        {
            // There is no XmlElement attribute, so XmlSerializer writes and reads this group under
            // the element name EOLSets. The same holds for every public property here, so renaming
            // a property changes the settings file format and stops older files from loading that
            // group.
            get { return ZenririxDiagnosticToolsSetting.objEOLSetting; }
            set { ZenririxDiagnosticToolsSetting.objEOLSetting = value; }
        }

        /// <summary>
        /// holds details about the report content and layout settings
        /// </summary>
        public Reporting ReportingSets
        {
            // A caller that cached the object returned here keeps pointing at the old Reporting
            // after a new settings instance is constructed. Values written through that old
            // reference are no longer the shared ones.
            get { return ZenririxDiagnosticToolsSetting.objReportingSetting; }
            set { ZenririxDiagnosticToolsSetting.objReportingSetting = value; }
        }
        /// <summary>
        /// contains acceptable value ranges for Proportional adaption.
        /// </summary>
        public DIWAAdaption DIWAAdaptionSets
        {
            // The AdaptionSetsChanged event belongs to each DIWAAdaption object. Replacing the
            // object through this setter, or through the constructor, leaves any handlers attached
            // to the previous object behind, and the new one starts with no subscribers.
            get { return ZenririxDiagnosticToolsSetting.objDIWAAdaptionData; }
            set { ZenririxDiagnosticToolsSetting.objDIWAAdaptionData = value; }
        }
        /// <summary>
        /// contains acceptable value ranges for Hybrid Valve adaption.
        /// </summary>
        public DIWAHybridAdaption DIWAHybridAdaptionSets
        {
            // The hybrid adaption group follows the same static lifetime as DIWAAdaptionSets. It
            // is created anew on every construction and can be replaced by any instance through
            // this setter.
            get { return ZenririxDiagnosticToolsSetting.objDIWAhybridAdaptionData; }
            set { ZenririxDiagnosticToolsSetting.objDIWAhybridAdaptionData = value; }
        }
        /// <summary>
        /// defines settings for the application
        /// </summary>
        public Application ApplicationSets
        {
            // This is shared static state like the other groups, so changing a value through any
            // settings instance changes it for all of them.
            get { return ZenririxDiagnosticToolsSetting.objApplicationSettings; }
            set { ZenririxDiagnosticToolsSetting.objApplicationSettings = value; }
        }
        /// <summary>
        /// contains data for folder structure and default filenames
        /// </summary>
        public PathsAndFiles PathsAndFilesSets
        {
            // Paths and default file names are shared statically as well. A reference taken before
            // a new settings instance is constructed still points to the replaced object.
            get { return ZenririxDiagnosticToolsSetting.objPathsFiles; }
            set { ZenririxDiagnosticToolsSetting.objPathsFiles = value; }
        }
        /// <summary>
        /// holds a list of the files that were last created
        /// </summary>
        public CircularBuffer LastECUFilesBuffer
        {
            // This is the only property backed by an instance field. Each settings object
            // therefore owns its own buffer, and deserializing one instance leaves the buffers of
            // other instances untouched.
            get { return LastECUFiles; }
            set { LastECUFiles = value; }
        }


        /// <summary>
        /// only needed for deserialization of the settings file.
        /// </summary>
        public ZenririxDiagnosticToolsSetting()
        {
            // The steps run in order, and an exception stops the rest. Groups not yet reached keep
            // their previous static objects, or stay null on the first construction, and
            // LastECUFiles stays null for this instance.
            try
            {
                // Each assignment discards the object shared by all existing instances, so
                // creating any new settings instance, including one made by XmlSerializer during
                // loading, resets every group to a freshly constructed one.
                ZenririxDiagnosticToolsSetting.objReportingSetting = new Reporting();
                ZenririxDiagnosticToolsSetting.objApplicationSettings = new Application();
                ZenririxDiagnosticToolsSetting.objPathsFiles = new PathsAndFiles();
                ZenririxDiagnosticToolsSetting.objDIWAAdaptionData = new DIWAAdaption();
                ZenririxDiagnosticToolsSetting.objDIWAhybridAdaptionData = new DIWAHybridAdaption();
                ZenririxDiagnosticToolsSetting.objEOLSetting = new EOL();
                // The assignment goes through the property setter, which stores into the static
                // obServiceClassification just like the direct field assignments around it.
                this.ServiceReportClassification = new ServiceClassification();
                // This is the one per-instance member. Unlike the groups above, it does not affect
                // instances created earlier.
                this.LastECUFiles = new CircularBuffer();
                ZenririxDiagnosticToolsSetting.objCommunication = new Communication();
                // Debug.WriteLine is marked with ConditionalAttribute("DEBUG"), so this call is
                // compiled only in builds that define DEBUG and produces nothing in release
                // builds.
                Debug.WriteLine("ZenririxDiagnosticToolsSetting was created");
            }
            catch (Exception e)
            {
                // The exception is logged and then swallowed, so the constructor still returns an
                // object. From that result alone a caller cannot tell that some groups may be old
                // or null.
                objLogger.Log(e);
            }
        }

        /// <summary>
        /// These static fields are shared across all instances and threads, and the accessors above
        /// read and write them without any locking.
        /// </summary>
        private static ZenririxDiagnosticToolsSetting.Application objApplicationSettings;
        private static ZenririxDiagnosticToolsSetting.PathsAndFiles objPathsFiles;
        private static ZenririxDiagnosticToolsSetting.DIWAAdaption objDIWAAdaptionData;
        private static ZenririxDiagnosticToolsSetting.DIWAHybridAdaption objDIWAhybridAdaptionData;
        private static ZenririxDiagnosticToolsSetting.Reporting objReportingSetting;
        private static ZenririxDiagnosticToolsSetting.EOL objEOLSetting;
        private static ZenririxDiagnosticToolsSetting.ServiceClassification obServiceClassification;
        private static ZenririxDiagnosticToolsSetting.Communication objCommunication;
        /// <summary>
        /// This is an instance field, so it is not shared. It also has no explicit initializer, so
        /// it is null until the constructor reaches its assignment.
        /// </summary>
        private CircularBuffer LastECUFiles;

        public partial class DIWAAdaption
        {
            // typesafe event template
            public event AdaptionChangedEventHandler AdaptionSetsChanged;

            /// <summary>
            /// Both extension objects start as null. Code that reads them must handle null until
            /// something assigns them.
            /// </summary>
            private DIWAAdaptionExtension1 objAdaptionExtension1 = null;
            private DIWAAdaptionExtension2 objAdaptionExtension2 = null;

            /// <summary>
            /// There are four shift limits, one for each combination of PA or PR with warning or
            /// error. They are 0 by default until Reset runs.
            /// </summary>
            private double fLimitShiftPAWarning;
            private double fLimitShiftPAError;
            private double fLimitShiftPRWarning;
            private double fLimitShiftPRError;

            /// <summary>
            /// The brake limits cover the same four combinations as the shift limits, but are
            /// declared with PR first. Code that matches them by name is unaffected by this order.
            /// </summary>
            private double fLimitBrakePRWarning;
            private double fLimitBrakePRError;
            private double fLimitBrakePAWarning;
            private double fLimitBrakePAError;

            /// <summary>
            /// The brake warning offsets are indexed M_0 through M_7, giving eight fields each for
            /// PR and PA, 16 in all.
            /// </summary>
            private double fOffsetWarningBrake_PR_M_0;
            private double fOffsetWarningBrake_PR_M_1;
            private double fOffsetWarningBrake_PR_M_2;
            private double fOffsetWarningBrake_PR_M_3;
            private double fOffsetWarningBrake_PR_M_4;
            private double fOffsetWarningBrake_PR_M_5;
            private double fOffsetWarningBrake_PR_M_6;
            private double fOffsetWarningBrake_PR_M_7;
            private double fOffsetWarningBrake_PA_M_0;
            private double fOffsetWarningBrake_PA_M_1;
            private double fOffsetWarningBrake_PA_M_2;
            private double fOffsetWarningBrake_PA_M_3;
            private double fOffsetWarningBrake_PA_M_4;
            private double fOffsetWarningBrake_PA_M_5;
            private double fOffsetWarningBrake_PA_M_6;
            private double fOffsetWarningBrake_PA_M_7;

            /// <summary>
            /// There are six suffix pairs (1_2, 2_1, 2_3, 3_2, 3_4, 4_3), each with indices M_0 to
            /// M_7, giving 48 PA warning offsets. For example, fOffsetWarningShift_PA_3_4_M_5 is
            /// pair 3_4 at index 5.
            /// </summary>
            private double fOffsetWarningShift_PA_1_2_M_0;
            private double fOffsetWarningShift_PA_1_2_M_1;
            private double fOffsetWarningShift_PA_1_2_M_2;
            private double fOffsetWarningShift_PA_1_2_M_3;
            private double fOffsetWarningShift_PA_1_2_M_4;
            private double fOffsetWarningShift_PA_1_2_M_5;
            private double fOffsetWarningShift_PA_1_2_M_6;
            private double fOffsetWarningShift_PA_1_2_M_7;
            private double fOffsetWarningShift_PA_2_1_M_0;
            private double fOffsetWarningShift_PA_2_1_M_1;
            private double fOffsetWarningShift_PA_2_1_M_2;
            private double fOffsetWarningShift_PA_2_1_M_3;
            private double fOffsetWarningShift_PA_2_1_M_4;
            private double fOffsetWarningShift_PA_2_1_M_5;
            private double fOffsetWarningShift_PA_2_1_M_6;
            private double fOffsetWarningShift_PA_2_1_M_7;
            private double fOffsetWarningShift_PA_2_3_M_0;
            private double fOffsetWarningShift_PA_2_3_M_1;
            private double fOffsetWarningShift_PA_2_3_M_2;
            private double fOffsetWarningShift_PA_2_3_M_3;
            private double fOffsetWarningShift_PA_2_3_M_4;
            private double fOffsetWarningShift_PA_2_3_M_5;
            private double fOffsetWarningShift_PA_2_3_M_6;
            private double fOffsetWarningShift_PA_2_3_M_7;
            private double fOffsetWarningShift_PA_3_2_M_0;
            private double fOffsetWarningShift_PA_3_2_M_1;
            private double fOffsetWarningShift_PA_3_2_M_2;
            private double fOffsetWarningShift_PA_3_2_M_3;
            private double fOffsetWarningShift_PA_3_2_M_4;
            private double fOffsetWarningShift_PA_3_2_M_5;
            private double fOffsetWarningShift_PA_3_2_M_6;
            private double fOffsetWarningShift_PA_3_2_M_7;
            private double fOffsetWarningShift_PA_3_4_M_0;
            private double fOffsetWarningShift_PA_3_4_M_1;
            private double fOffsetWarningShift_PA_3_4_M_2;
            private double fOffsetWarningShift_PA_3_4_M_3;
            private double fOffsetWarningShift_PA_3_4_M_4;
            private double fOffsetWarningShift_PA_3_4_M_5;
            private double fOffsetWarningShift_PA_3_4_M_6;
            private double fOffsetWarningShift_PA_3_4_M_7;
            private double fOffsetWarningShift_PA_4_3_M_0;
            private double fOffsetWarningShift_PA_4_3_M_1;
            private double fOffsetWarningShift_PA_4_3_M_2;
            private double fOffsetWarningShift_PA_4_3_M_3;
            private double fOffsetWarningShift_PA_4_3_M_4;
            private double fOffsetWarningShift_PA_4_3_M_5;
            private double fOffsetWarningShift_PA_4_3_M_6;
            private double fOffsetWarningShift_PA_4_3_M_7;

            /// <summary>
            /// The PR warning offsets repeat the PA grid exactly, giving another 48 fields. Any new
            /// pair or index must be added to both grids to keep them aligned.
            /// </summary>
            private double fOffsetWarningShift_PR_1_2_M_0;
            private double fOffsetWarningShift_PR_1_2_M_1;
            private double fOffsetWarningShift_PR_1_2_M_2;
            private double fOffsetWarningShift_PR_1_2_M_3;
            private double fOffsetWarningShift_PR_1_2_M_4;
            private double fOffsetWarningShift_PR_1_2_M_5;
            private double fOffsetWarningShift_PR_1_2_M_6;
            private double fOffsetWarningShift_PR_1_2_M_7;
            private double fOffsetWarningShift_PR_2_1_M_0;
            private double fOffsetWarningShift_PR_2_1_M_1;
            private double fOffsetWarningShift_PR_2_1_M_2;
            private double fOffsetWarningShift_PR_2_1_M_3;
            private double fOffsetWarningShift_PR_2_1_M_4;
            private double fOffsetWarningShift_PR_2_1_M_5;
            private double fOffsetWarningShift_PR_2_1_M_6;
            private double fOffsetWarningShift_PR_2_1_M_7;
            private double fOffsetWarningShift_PR_2_3_M_0;
            private double fOffsetWarningShift_PR_2_3_M_1;
            private double fOffsetWarningShift_PR_2_3_M_2;
            private double fOffsetWarningShift_PR_2_3_M_3;
            private double fOffsetWarningShift_PR_2_3_M_4;
            private double fOffsetWarningShift_PR_2_3_M_5;
            private double fOffsetWarningShift_PR_2_3_M_6;
            private double fOffsetWarningShift_PR_2_3_M_7;
            private double fOffsetWarningShift_PR_3_2_M_0;
            private double fOffsetWarningShift_PR_3_2_M_1;
            private double fOffsetWarningShift_PR_3_2_M_2;
            private double fOffsetWarningShift_PR_3_2_M_3;
            private double fOffsetWarningShift_PR_3_2_M_4;
            private double fOffsetWarningShift_PR_3_2_M_5;
            private double fOffsetWarningShift_PR_3_2_M_6;
            private double fOffsetWarningShift_PR_3_2_M_7;
            private double fOffsetWarningShift_PR_3_4_M_0;
            private double fOffsetWarningShift_PR_3_4_M_1;
            private double fOffsetWarningShift_PR_3_4_M_2;
            private double fOffsetWarningShift_PR_3_4_M_3;
            private double fOffsetWarningShift_PR_3_4_M_4;
            private double fOffsetWarningShift_PR_3_4_M_5;
            private double fOffsetWarningShift_PR_3_4_M_6;
            private double fOffsetWarningShift_PR_3_4_M_7;
            private double fOffsetWarningShift_PR_4_3_M_0;
            private double fOffsetWarningShift_PR_4_3_M_1;
            private double fOffsetWarningShift_PR_4_3_M_2;
            private double fOffsetWarningShift_PR_4_3_M_3;
            private double fOffsetWarningShift_PR_4_3_M_4;
            private double fOffsetWarningShift_PR_4_3_M_5;
            private double fOffsetWarningShift_PR_4_3_M_6;
            private double fOffsetWarningShift_PR_4_3_M_7;

            /// <summary>
            /// The error offsets mirror the warning layout, 16 brake plus 48 PA shift plus 48 PR
            /// shift, which is 112 fields. Every warning offset therefore has an error twin with
            /// the same suffix.
            /// </summary>
            private double fOffsetErrorBrake_PR_M_0;
            private double fOffsetErrorBrake_PR_M_1;
            private double fOffsetErrorBrake_PR_M_2;
            private double fOffsetErrorBrake_PR_M_3;
            private double fOffsetErrorBrake_PR_M_4;
            private double fOffsetErrorBrake_PR_M_5;
            private double fOffsetErrorBrake_PR_M_6;
            private double fOffsetErrorBrake_PR_M_7;
            private double fOffsetErrorBrake_PA_M_0;
            private double fOffsetErrorBrake_PA_M_1;
            private double fOffsetErrorBrake_PA_M_2;
            private double fOffsetErrorBrake_PA_M_3;
            private double fOffsetErrorBrake_PA_M_4;
            private double fOffsetErrorBrake_PA_M_5;
            private double fOffsetErrorBrake_PA_M_6;
            private double fOffsetErrorBrake_PA_M_7;
            /// <summary>
            /// These are the 48 PA shift error offsets over the same six pairs and eight indices as
            /// their warning counterparts.
            /// </summary>
            private double fOffsetErrorShift_PA_1_2_M_0;
            private double fOffsetErrorShift_PA_1_2_M_1;
            private double fOffsetErrorShift_PA_1_2_M_2;
            private double fOffsetErrorShift_PA_1_2_M_3;
            private double fOffsetErrorShift_PA_1_2_M_4;
            private double fOffsetErrorShift_PA_1_2_M_5;
            private double fOffsetErrorShift_PA_1_2_M_6;
            private double fOffsetErrorShift_PA_1_2_M_7;
            private double fOffsetErrorShift_PA_2_1_M_0;
            private double fOffsetErrorShift_PA_2_1_M_1;
            private double fOffsetErrorShift_PA_2_1_M_2;
            private double fOffsetErrorShift_PA_2_1_M_3;
            private double fOffsetErrorShift_PA_2_1_M_4;
            private double fOffsetErrorShift_PA_2_1_M_5;
            private double fOffsetErrorShift_PA_2_1_M_6;
            private double fOffsetErrorShift_PA_2_1_M_7;
            private double fOffsetErrorShift_PA_2_3_M_0;
            private double fOffsetErrorShift_PA_2_3_M_1;
            private double fOffsetErrorShift_PA_2_3_M_2;
            private double fOffsetErrorShift_PA_2_3_M_3;
            private double fOffsetErrorShift_PA_2_3_M_4;
            private double fOffsetErrorShift_PA_2_3_M_5;
            private double fOffsetErrorShift_PA_2_3_M_6;
            private double fOffsetErrorShift_PA_2_3_M_7;
            private double fOffsetErrorShift_PA_3_2_M_0;
            private double fOffsetErrorShift_PA_3_2_M_1;
            private double fOffsetErrorShift_PA_3_2_M_2;
            private double fOffsetErrorShift_PA_3_2_M_3;
            private double fOffsetErrorShift_PA_3_2_M_4;
            private double fOffsetErrorShift_PA_3_2_M_5;
            private double fOffsetErrorShift_PA_3_2_M_6;
            private double fOffsetErrorShift_PA_3_2_M_7;
            private double fOffsetErrorShift_PA_3_4_M_0;
            private double fOffsetErrorShift_PA_3_4_M_1;
            private double fOffsetErrorShift_PA_3_4_M_2;
            private double fOffsetErrorShift_PA_3_4_M_3;
            private double fOffsetErrorShift_PA_3_4_M_4;
            private double fOffsetErrorShift_PA_3_4_M_5;
            private double fOffsetErrorShift_PA_3_4_M_6;
            private double fOffsetErrorShift_PA_3_4_M_7;
            private double fOffsetErrorShift_PA_4_3_M_0;
            private double fOffsetErrorShift_PA_4_3_M_1;
            private double fOffsetErrorShift_PA_4_3_M_2;
            private double fOffsetErrorShift_PA_4_3_M_3;
            private double fOffsetErrorShift_PA_4_3_M_4;
            private double fOffsetErrorShift_PA_4_3_M_5;
            private double fOffsetErrorShift_PA_4_3_M_6;
            private double fOffsetErrorShift_PA_4_3_M_7;

            /// <summary>
            /// These are the 48 PR shift error offsets. They close the error grid that matches the
            /// 112 warning offsets one to one.
            /// </summary>
            private double fOffsetErrorShift_PR_1_2_M_0;
            private double fOffsetErrorShift_PR_1_2_M_1;
            private double fOffsetErrorShift_PR_1_2_M_2;
            private double fOffsetErrorShift_PR_1_2_M_3;
            private double fOffsetErrorShift_PR_1_2_M_4;
            private double fOffsetErrorShift_PR_1_2_M_5;
            private double fOffsetErrorShift_PR_1_2_M_6;
            private double fOffsetErrorShift_PR_1_2_M_7;
            private double fOffsetErrorShift_PR_2_1_M_0;
            private double fOffsetErrorShift_PR_2_1_M_1;
            private double fOffsetErrorShift_PR_2_1_M_2;
            private double fOffsetErrorShift_PR_2_1_M_3;
            private double fOffsetErrorShift_PR_2_1_M_4;
            private double fOffsetErrorShift_PR_2_1_M_5;
            private double fOffsetErrorShift_PR_2_1_M_6;
            private double fOffsetErrorShift_PR_2_1_M_7;
            private double fOffsetErrorShift_PR_2_3_M_0;
            private double fOffsetErrorShift_PR_2_3_M_1;
            private double fOffsetErrorShift_PR_2_3_M_2;
            private double fOffsetErrorShift_PR_2_3_M_3;
            private double fOffsetErrorShift_PR_2_3_M_4;
            private double fOffsetErrorShift_PR_2_3_M_5;
            private double fOffsetErrorShift_PR_2_3_M_6;
            private double fOffsetErrorShift_PR_2_3_M_7;
            private double fOffsetErrorShift_PR_3_2_M_0;
            private double fOffsetErrorShift_PR_3_2_M_1;
            private double fOffsetErrorShift_PR_3_2_M_2;
            private double fOffsetErrorShift_PR_3_2_M_3;
            private double fOffsetErrorShift_PR_3_2_M_4;
            private double fOffsetErrorShift_PR_3_2_M_5;
            private double fOffsetErrorShift_PR_3_2_M_6;
            private double fOffsetErrorShift_PR_3_2_M_7;
            private double fOffsetErrorShift_PR_3_4_M_0;
            private double fOffsetErrorShift_PR_3_4_M_1;
            private double fOffsetErrorShift_PR_3_4_M_2;
            private double fOffsetErrorShift_PR_3_4_M_3;
            private double fOffsetErrorShift_PR_3_4_M_4;
            private double fOffsetErrorShift_PR_3_4_M_5;
            private double fOffsetErrorShift_PR_3_4_M_6;
            private double fOffsetErrorShift_PR_3_4_M_7;
            private double fOffsetErrorShift_PR_4_3_M_0;
            private double fOffsetErrorShift_PR_4_3_M_1;
            private double fOffsetErrorShift_PR_4_3_M_2;
            private double fOffsetErrorShift_PR_4_3_M_3;
            private double fOffsetErrorShift_PR_4_3_M_4;
            private double fOffsetErrorShift_PR_4_3_M_5;
            private double fOffsetErrorShift_PR_4_3_M_6;
            private double fOffsetErrorShift_PR_4_3_M_7;

            /// <summary>
            /// There are 112 evaluation flags in total, and they use the same suffix grid as the
            /// offsets, so each warning and error offset pair has exactly one flag. Bool fields are
            /// false until Reset runs.
            /// </summary>
            private bool bEvalutateStateBrake_PR_M_0;
            private bool bEvalutateStateBrake_PR_M_1;
            private bool bEvalutateStateBrake_PR_M_2;
            private bool bEvalutateStateBrake_PR_M_3;
            private bool bEvalutateStateBrake_PR_M_4;
            private bool bEvalutateStateBrake_PR_M_5;
            private bool bEvalutateStateBrake_PR_M_6;
            private bool bEvalutateStateBrake_PR_M_7;
            private bool bEvalutateStateBrake_PA_M_0;
            private bool bEvalutateStateBrake_PA_M_1;
            private bool bEvalutateStateBrake_PA_M_2;
            private bool bEvalutateStateBrake_PA_M_3;
            private bool bEvalutateStateBrake_PA_M_4;
            private bool bEvalutateStateBrake_PA_M_5;
            private bool bEvalutateStateBrake_PA_M_6;
            private bool bEvalutateStateBrake_PA_M_7;

            /// <summary>
            /// These are the 48 PA shift flags, one for each of the six pairs at indices M_0 to
            /// M_7.
            /// </summary>
            private bool bEvalutateStateShift_PA_1_2_M_0;
            private bool bEvalutateStateShift_PA_1_2_M_1;
            private bool bEvalutateStateShift_PA_1_2_M_2;
            private bool bEvalutateStateShift_PA_1_2_M_3;
            private bool bEvalutateStateShift_PA_1_2_M_4;
            private bool bEvalutateStateShift_PA_1_2_M_5;
            private bool bEvalutateStateShift_PA_1_2_M_6;
            private bool bEvalutateStateShift_PA_1_2_M_7;
            private bool bEvalutateStateShift_PA_2_1_M_0;
            private bool bEvalutateStateShift_PA_2_1_M_1;
            private bool bEvalutateStateShift_PA_2_1_M_2;
            private bool bEvalutateStateShift_PA_2_1_M_3;
            private bool bEvalutateStateShift_PA_2_1_M_4;
            private bool bEvalutateStateShift_PA_2_1_M_5;
            private bool bEvalutateStateShift_PA_2_1_M_6;
            private bool bEvalutateStateShift_PA_2_1_M_7;
            private bool bEvalutateStateShift_PA_2_3_M_0;
            private bool bEvalutateStateShift_PA_2_3_M_1;
            private bool bEvalutateStateShift_PA_2_3_M_2;
            private bool bEvalutateStateShift_PA_2_3_M_3;
            private bool bEvalutateStateShift_PA_2_3_M_4;
            private bool bEvalutateStateShift_PA_2_3_M_5;
            private bool bEvalutateStateShift_PA_2_3_M_6;
            private bool bEvalutateStateShift_PA_2_3_M_7;
            private bool bEvalutateStateShift_PA_3_2_M_0;
            private bool bEvalutateStateShift_PA_3_2_M_1;
            private bool bEvalutateStateShift_PA_3_2_M_2;
            private bool bEvalutateStateShift_PA_3_2_M_3;
            private bool bEvalutateStateShift_PA_3_2_M_4;
            private bool bEvalutateStateShift_PA_3_2_M_5;
            private bool bEvalutateStateShift_PA_3_2_M_6;
            private bool bEvalutateStateShift_PA_3_2_M_7;
            private bool bEvalutateStateShift_PA_3_4_M_0;
            private bool bEvalutateStateShift_PA_3_4_M_1;
            private bool bEvalutateStateShift_PA_3_4_M_2;
            private bool bEvalutateStateShift_PA_3_4_M_3;
            private bool bEvalutateStateShift_PA_3_4_M_4;
            private bool bEvalutateStateShift_PA_3_4_M_5;
            private bool bEvalutateStateShift_PA_3_4_M_6;
            private bool bEvalutateStateShift_PA_3_4_M_7;
            private bool bEvalutateStateShift_PA_4_3_M_0;
            private bool bEvalutateStateShift_PA_4_3_M_1;
            private bool bEvalutateStateShift_PA_4_3_M_2;
            private bool bEvalutateStateShift_PA_4_3_M_3;
            private bool bEvalutateStateShift_PA_4_3_M_4;
            private bool bEvalutateStateShift_PA_4_3_M_5;
            private bool bEvalutateStateShift_PA_4_3_M_6;
            private bool bEvalutateStateShift_PA_4_3_M_7;

            /// <summary>
            /// These are the 48 PR shift flags. With the 16 brake and 48 PA flags they complete the
            /// 112-entry grid.
            /// </summary>
            private bool bEvalutateStateShift_PR_1_2_M_0;
            private bool bEvalutateStateShift_PR_1_2_M_1;
            private bool bEvalutateStateShift_PR_1_2_M_2;
            private bool bEvalutateStateShift_PR_1_2_M_3;
            private bool bEvalutateStateShift_PR_1_2_M_4;
            private bool bEvalutateStateShift_PR_1_2_M_5;
            private bool bEvalutateStateShift_PR_1_2_M_6;
            private bool bEvalutateStateShift_PR_1_2_M_7;
            private bool bEvalutateStateShift_PR_2_1_M_0;
            private bool bEvalutateStateShift_PR_2_1_M_1;
            private bool bEvalutateStateShift_PR_2_1_M_2;
            private bool bEvalutateStateShift_PR_2_1_M_3;
            private bool bEvalutateStateShift_PR_2_1_M_4;
            private bool bEvalutateStateShift_PR_2_1_M_5;
            private bool bEvalutateStateShift_PR_2_1_M_6;
            private bool bEvalutateStateShift_PR_2_1_M_7;
            private bool bEvalutateStateShift_PR_2_3_M_0;
            private bool bEvalutateStateShift_PR_2_3_M_1;
            private bool bEvalutateStateShift_PR_2_3_M_2;
            private bool bEvalutateStateShift_PR_2_3_M_3;
            private bool bEvalutateStateShift_PR_2_3_M_4;
            private bool bEvalutateStateShift_PR_2_3_M_5;
            private bool bEvalutateStateShift_PR_2_3_M_6;
            private bool bEvalutateStateShift_PR_2_3_M_7;
            private bool bEvalutateStateShift_PR_3_2_M_0;
            private bool bEvalutateStateShift_PR_3_2_M_1;
            private bool bEvalutateStateShift_PR_3_2_M_2;
            private bool bEvalutateStateShift_PR_3_2_M_3;
            private bool bEvalutateStateShift_PR_3_2_M_4;
            private bool bEvalutateStateShift_PR_3_2_M_5;
            private bool bEvalutateStateShift_PR_3_2_M_6;
            private bool bEvalutateStateShift_PR_3_2_M_7;
            private bool bEvalutateStateShift_PR_3_4_M_0;
            private bool bEvalutateStateShift_PR_3_4_M_1;
            private bool bEvalutateStateShift_PR_3_4_M_2;
            private bool bEvalutateStateShift_PR_3_4_M_3;
            private bool bEvalutateStateShift_PR_3_4_M_4;
            private bool bEvalutateStateShift_PR_3_4_M_5;
            private bool bEvalutateStateShift_PR_3_4_M_6;
            private bool bEvalutateStateShift_PR_3_4_M_7;
            private bool bEvalutateStateShift_PR_4_3_M_0;
            private bool bEvalutateStateShift_PR_4_3_M_1;
            private bool bEvalutateStateShift_PR_4_3_M_2;
            private bool bEvalutateStateShift_PR_4_3_M_3;
            private bool bEvalutateStateShift_PR_4_3_M_4;
            private bool bEvalutateStateShift_PR_4_3_M_5;
            private bool bEvalutateStateShift_PR_4_3_M_6;
            private bool bEvalutateStateShift_PR_4_3_M_7;


            /// <summary>
            /// XmlSerializer needs a public parameterless constructor for every type it creates,
            /// and this nested class is the type of the DIWAAdaptionSets property. The outer
            /// constructor also calls it, so every new DIWAAdaption starts from Reset's values
            /// rather than zeros.
            /// </summary>
            public DIWAAdaption()
            {
                // Reset runs before the constructor returns, so no handler can be attached to
                // AdaptionSetsChanged yet. Any event Reset might raise during construction reaches
                // no subscriber.
                Reset();
            }

            
        }
    }
}
