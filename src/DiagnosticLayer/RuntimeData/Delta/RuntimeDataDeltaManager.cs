/*
 * Builds one delta ECU file from two uploads of the same controller family. Each input is matched
 * by its exact runtime type, and its identification, key figures, runtime fields, adaption status,
 * vehicle data and upload time are read into parallel A and B locals. The pair is then ordered so
 * that A holds the lower raw odometer value in its key figures. When both sides have valid key
 * figures and a supported type pairing, a new file object of A's type is filled with labels,
 * identification taken from A or marked as mismatched, per-field differences B minus A from
 * CalculateDeltaRuntimeFields and, except for E200, a packed key-figure field at key 0 from
 * CalculateKeyDataRuntimeField. ECUFileCreator then writes it to the caller's path, and the
 * outcome comes back as an int code rather than an exception.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.Creator;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.BasicApplicationLayer.Settings;
using static VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting;
using ECUFileCreator = VALLAREX.DiagnosticLayer.ECUFile.Creator.ECUFileCreator;

namespace VALLAREX.DiagnosticLayer.RuntimeData.Delta
{
    /// <summary>
    /// Keeps one key figure manager, one adaption manager and one adaption settings object for the
    /// lifetime of the instance and reuses them on every CreateDeltaRuntimeECUFile call. Per-file
    /// RuntimeDataManager instances are created inside that method instead. Errors are logged
    /// through objLogger and turned into return codes or empty results rather than rethrown.
    /// </summary>
    public class RuntimeDataDeltaManager : BaseClass
    {
        /// <summary>
        /// Supplies the current user, application name and version that are stamped on every
        /// created delta file, so the output records who ran this tool and not the users stored in
        /// the two source uploads.
        /// </summary>
        private CApplicationInformation objAppInfo;
        private RuntimeDataManager objBDmanager;
        /// <summary>
        /// Shared by both inputs and by the difference step. Its correction flag is set once in the
        /// constructor, so the key figures of A, of B and of their difference are all computed
        /// under the same setting.
        /// </summary>
        private KeyFigureManager objKeyFigureManager;
        /// <summary>
        /// Produces the adaption analysis whose Status becomes LastAdaptionA or LastAdaptionB. The
        /// hybrid file type calls an overload that takes no settings object.
        /// </summary>
        private DIWAAdaptionManager objAdaptionManager;
        /// <summary>
        /// Settings passed to every non-hybrid adaption analysis. They are read from the global
        /// settings when the instance is constructed and can be replaced later through
        /// AdaptionSettings.
        /// </summary>
        private DIWAAdaption objAdaptionSettings;
        
        /// <summary>
        /// Creates the helpers in a fixed order: the key figure manager must exist before its flag
        /// can be set. The adaption settings are taken once here, so a later reassignment of the
        /// global DIWAAdaptionSets property is not picked up unless AdaptionSettings is assigned.
        /// </summary>
        public RuntimeDataDeltaManager()
        {
            objAppInfo = new CApplicationInformation();
            objBDmanager = new RuntimeDataManager();
            objKeyFigureManager = new KeyFigureManager();
            // Turned off before any key figures are requested, so every GetDIWAKeyFigures and
            // GetDifferenceKeyFigures call made by this instance runs with the flag off.
            objKeyFigureManager.UseCorrectionFactors = false;
            objAdaptionManager = new DIWAAdaptionManager();
            objAdaptionSettings = Settings.Instance.AllSettings.DIWAAdaptionSets;
        }
        
        /// <summary>
        /// Compares two uploads and writes their delta to FullFilename. Return codes: 0 written, -1
        /// exception (logged), -2 either input null, -3 missing or invalid key figures, missing
        /// runtime fields or an unsupported type pairing, -4 no output object built, -5 the creator
        /// reported failure. Inputs are matched only by exact type; any other type, or a known type
        /// whose DataIsValid is false, leaves its key figures null and so ends in -3.
        /// </summary>
        public int CreateDeltaRuntimeECUFile(object ecuA, object ecuB, string FullFilename)
        {
            try
            {
                if (ecuA != null && ecuB != null)
                {
                    // Stay null for the E200 type, which keeps its own field dictionary in
                    // E200dataA/B, and for any file whose runtime block is invalid. The branch
                    // test before building the output depends on that null.
                    Dictionary<int, RuntimeDataField> RuntimeFieldsA = null;
                    Dictionary<int, RuntimeDataField> RuntimeFieldsB = null;

                    // Assigned only when the computed key figures report valid data, so null here
                    // means no usable key figures. That blocks both the ordering swap and the
                    // build, and the method returns -3.
                    DIWAKeyFigues keyFiguesA = null;
                    DIWAKeyFigues keyFiguesB = null;
                    ECUHardwareTyp HardwareTypA = ECUHardwareTyp.Unknown;
                    ProjectTyp ProjectTypA = ProjectTyp.NONE;
                    // Only the E200 branches fill these. The ordering test uses E200dataA != null
                    // to choose between the E200 and E300 mileage values, and the E200 builder
                    // reads both field dictionaries from these objects.
                    KWP_DIWA3_E200_ECUFile E200dataA = null;
                    KWP_DIWA3_E200_ECUFile E200dataB = null;

                    string SoftwareA = "";
                    string DatasetA = "";
                    string BasicFilenameA = "";
                    string BasicPathA = "";
                    string FullPathA = "";
                    string UserA = "";
                    int OemIdA = 0;
                    string LoaderVersionA = "";
                    string ComponentTransmissionVersionA = "";
                    string TotalControlVersionA = "";
                    // Stays null unless the file matched one of the five known types and was
                    // valid. The choice of output builder and the casts back to a concrete type
                    // inside the builders rely on this value travelling together with ecuA.
                    Type ecuTypeA = null;

                    string VINA = "";
                    // Placeholder only: every valid file of a known type replaces it with the
                    // file's own DateTime, and any other input never reaches the builders.
                    DateTime UploadDateTimeA = DateTime.Now;
                    int MilageA = 0;
                    // Remains NotAvailable when the adaption block is invalid. The delta file
                    // stores only B's value as its last adaption state.
                    DIWAAdaptionStatus LastAdaptionA = DIWAAdaptionStatus.NotAvailable;

                    ECUHardwareTyp HardwareTypB = ECUHardwareTyp.Unknown;
                    ProjectTyp ProjectTypB = ProjectTyp.NONE;
                    string SoftwareB = "";
                    string DatasetB = "";
                    string BasicFilenameB = "";
                    string BasicPathB = "";
                    string FullPathB = "";
                    string UserB = "";
                    int OemIdB = 0;
                    string LoaderVersionB = "";
                    string ComponentTransmissionVersionB = "";
                    string TotalControlVersionB = "";
                    Type ecuTypeB = null;

                    // The B variables mirror the A set field by field; after the ordering step
                    // they describe the file with the higher or equal raw mileage.
                    string VINB = "";
                    DateTime UploadDateTimeB = DateTime.Now;
                    int MilageB = 0;
                    DIWAAdaptionStatus LastAdaptionB = DIWAAdaptionStatus.NotAvailable;

                    
                    // Exact type comparison: an instance of a subclass of a listed type matches no
                    // branch and is treated like an unsupported input.
                    if (ecuA.GetType() == typeof(KWP_DIWA5_ECUFile))
                    {
                        KWP_DIWA5_ECUFile dummy_ecu = (KWP_DIWA5_ECUFile)ecuA;

                        // An invalid upload is skipped as a whole, leaving every A variable at its
                        // default.
                        if (dummy_ecu.DataIsValid)
                        {
                            // Set only inside the valid branch, so later code cannot tell an
                            // invalid file of a known type from an unknown type; both leave
                            // ecuTypeA null.
                            ecuTypeA = ecuA.GetType();
                            HardwareTypA = dummy_ecu.HardwareTyp;
                            ProjectTypA = dummy_ecu.ProjectTyp;
                            SoftwareA = dummy_ecu.Software;
                            DatasetA = dummy_ecu.Dataset;
                            BasicFilenameA = dummy_ecu.BasicFilename;
                            BasicPathA = dummy_ecu.BasicPath;
                            FullPathA = dummy_ecu.FullPath;
                            UserA = dummy_ecu.User;
                            // For this type the OEM id and the three version strings come straight
                            // from IdentificationData; the DIWA6 and E200 branches fill them from
                            // nested structures or constants instead.
                            OemIdA = dummy_ecu.IdentificationData.OEMid;
                            LoaderVersionA = dummy_ecu.IdentificationData.LoaderVersion;
                            ComponentTransmissionVersionA = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                            TotalControlVersionA = dummy_ecu.IdentificationData.TotalControlVersion;

                            // A fresh manager per file. Its RuntimeUpdateForReport result, not the
                            // raw DataFields, is what later gets subtracted.
                            RuntimeDataManager dummy_manager = new RuntimeDataManager();

                            // Computed from the whole file object and kept only if valid, so an
                            // invalid result can never drive the mileage ordering.
                            DIWAKeyFigues dummy_keyA = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                            if (dummy_keyA.DataIsValid)
                                keyFiguesA = dummy_keyA;

                            if (dummy_ecu.RuntimeData.DataIsValid)
                                RuntimeFieldsA = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                            // Adaption status is optional: an invalid adaption block leaves
                            // NotAvailable and does not stop the delta from being built.
                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                // Only the Status of the analysis is used.
                                DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                                LastAdaptionA =  dummy_analysis.Status;
                            }

                            if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                            {
                                // VIN and CAN mileage are taken only when the SmartBox block is
                                // valid; otherwise they stay empty and 0, and that 0 then enters
                                // the DeltaMilageCAN subtraction.
                                VINA = dummy_ecu.SmartBoxInfoData.VIN;
                                MilageA = dummy_ecu.SmartBoxInfoData.Mileage;
                            }

                            // Upload time of the source file. After ordering, A's value becomes
                            // UploadDateOldFile and B's becomes LastUploadDate in the delta data.
                            UploadDateTimeA = dummy_ecu.DateTime;
                        }
                    }
                    else if (ecuA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                    {
                        // Same extraction as the plain DIWA5 branch; only the adaption call
                        // differs.
                        KWP_DIWA5H_ECUFile dummy_ecu = (KWP_DIWA5H_ECUFile)ecuA;

                        if (dummy_ecu.DataIsValid)
                        {
                            ecuTypeA = ecuA.GetType();
                            HardwareTypA = dummy_ecu.HardwareTyp;
                            ProjectTypA = dummy_ecu.ProjectTyp;
                            SoftwareA = dummy_ecu.Software;
                            DatasetA = dummy_ecu.Dataset;
                            BasicFilenameA = dummy_ecu.BasicFilename;
                            BasicPathA = dummy_ecu.BasicPath;
                            FullPathA = dummy_ecu.FullPath;
                            UserA = dummy_ecu.User;
                            OemIdA = dummy_ecu.IdentificationData.OEMid;
                            LoaderVersionA = dummy_ecu.IdentificationData.LoaderVersion;
                            ComponentTransmissionVersionA = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                            TotalControlVersionA = dummy_ecu.IdentificationData.TotalControlVersion;

                            RuntimeDataManager dummy_manager = new RuntimeDataManager();

                            DIWAKeyFigues dummy_keyA = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                            if (dummy_keyA.DataIsValid)
                                keyFiguesA = dummy_keyA;

                            if (dummy_ecu.RuntimeData.DataIsValid)
                                RuntimeFieldsA = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                // The hybrid analysis overload takes no settings object, so
                                // objAdaptionSettings has no effect on this type.
                                DIWA5HybridAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData);
                                LastAdaptionA = dummy_analysis.Status;
                            }

                            if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                            {
                                VINA = dummy_ecu.SmartBoxInfoData.VIN;
                                MilageA = dummy_ecu.SmartBoxInfoData.Mileage;
                            }

                            UploadDateTimeA = dummy_ecu.DateTime;
                        }
                    }
                    else if (ecuA.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                    {
                        // Identical extraction to the DIWA5 branch for this type.
                        KWP_DIWA3_E310_ECUFile dummy_ecu = (KWP_DIWA3_E310_ECUFile)ecuA;

                        if (dummy_ecu.DataIsValid)
                        {
                            ecuTypeA = ecuA.GetType();
                            HardwareTypA = dummy_ecu.HardwareTyp;
                            ProjectTypA = dummy_ecu.ProjectTyp;
                            SoftwareA = dummy_ecu.Software;
                            DatasetA = dummy_ecu.Dataset;
                            BasicFilenameA = dummy_ecu.BasicFilename;
                            BasicPathA = dummy_ecu.BasicPath;
                            FullPathA = dummy_ecu.FullPath;
                            UserA = dummy_ecu.User;
                            OemIdA = dummy_ecu.IdentificationData.OEMid;
                            LoaderVersionA = dummy_ecu.IdentificationData.LoaderVersion;
                            ComponentTransmissionVersionA = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                            TotalControlVersionA = dummy_ecu.IdentificationData.TotalControlVersion;

                            RuntimeDataManager dummy_manager = new RuntimeDataManager();

                            DIWAKeyFigues dummy_keyA = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                            if (dummy_keyA.DataIsValid)
                                keyFiguesA = dummy_keyA;

                            if (dummy_ecu.RuntimeData.DataIsValid)
                                RuntimeFieldsA = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                                LastAdaptionA = dummy_analysis.Status;
                            }

                            if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                            {
                                VINA = dummy_ecu.SmartBoxInfoData.VIN;
                                MilageA = dummy_ecu.SmartBoxInfoData.Mileage;
                            }

                            UploadDateTimeA = dummy_ecu.DateTime;
                        }
                    }
                    else if (ecuA.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                    {
                        // This type has no loader or total-control version in its identification
                        // data and gets no RuntimeUpdateForReport step; its runtime fields are
                        // later diffed straight from the file object.
                        KWP_DIWA3_E200_ECUFile dummy_ecu = (KWP_DIWA3_E200_ECUFile)ecuA;

                        if (dummy_ecu.DataIsValid)
                        {
                            ecuTypeA = ecuA.GetType();
                            HardwareTypA = dummy_ecu.HardwareTyp;
                            ProjectTypA = dummy_ecu.ProjectTyp;
                            SoftwareA = dummy_ecu.Software;
                            DatasetA = dummy_ecu.Dataset;
                            BasicFilenameA = dummy_ecu.BasicFilename;
                            BasicPathA = dummy_ecu.BasicPath;
                            FullPathA = dummy_ecu.FullPath;
                            UserA = dummy_ecu.User;
                            // Fixed values: OEM id 1 and "n.a." for loader and total-control
                            // version. Because two E200 files both get "n.a.", their total-control
                            // versions always compare equal later, so only the software string
                            // decides whether identification is copied.
                            OemIdA = 1;
                            LoaderVersionA = "n.a.";
                            ComponentTransmissionVersionA = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                            TotalControlVersionA = "n.a.";

                            // Key figures are built from the runtime data with a fixed project
                            // type plus the axle and dynamic tyre radius values from the SmartBox
                            // block, rather than from the whole file object as the other types do.
                            DIWAKeyFigues dummy_keyA = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu.RuntimeData, ProjectTyp.DIWA_3_E2, dummy_ecu.SmartBoxInfoData.Axle, dummy_ecu.SmartBoxInfoData.DynamicTyreRadius);
                            if (dummy_keyA.DataIsValid)
                                keyFiguesA = dummy_keyA;

                            // Keeps the whole file so the E200 builder can diff its
                            // E200_RuntimeField dictionaries; RuntimeFieldsA stays null for this
                            // type.
                            E200dataA = dummy_ecu;

                            // E200 adaption uses the settings overload like the non-hybrid types.
                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                                LastAdaptionA = dummy_analysis.Status;
                            }

                            if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                            {
                                VINA = dummy_ecu.SmartBoxInfoData.VIN;
                                MilageA = dummy_ecu.SmartBoxInfoData.Mileage;
                            }

                            UploadDateTimeA = dummy_ecu.DateTime;
                        }
                    }
                    else if (ecuA.GetType() == typeof(UDS_DIWA6_ECUFile))
                    {


                        // Identification values come from nested structures: the OEM id from
                        // OEMIdentificationData, and each version string from the Value of a
                        // Zenririx entry.
                        UDS_DIWA6_ECUFile dummy_ecu = (UDS_DIWA6_ECUFile)ecuA;

                        if (dummy_ecu.DataIsValid)
                        {
                            ecuTypeA = ecuA.GetType();
                            HardwareTypA = dummy_ecu.HardwareTyp;
                            ProjectTypA = dummy_ecu.ProjectTyp;
                            SoftwareA = dummy_ecu.Software;
                            DatasetA = dummy_ecu.Dataset;
                            BasicFilenameA = dummy_ecu.BasicFilename;
                            BasicPathA = dummy_ecu.BasicPath;
                            FullPathA = dummy_ecu.FullPath;
                            UserA = dummy_ecu.User;
                            OemIdA = dummy_ecu.IdentificationData.OEMIdentificationData.OEMid;
                            LoaderVersionA = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value;
                            ComponentTransmissionVersionA = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.Value;
                            TotalControlVersionA = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification.Value;

                            RuntimeDataManager dummy_manager = new RuntimeDataManager();

                            DIWAKeyFigues dummy_keyA = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                            if (dummy_keyA.DataIsValid)
                                keyFiguesA = dummy_keyA;

                            if (dummy_ecu.RuntimeData.DataIsValid)
                                RuntimeFieldsA = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                                LastAdaptionA = dummy_analysis.Status;
                            }

                            // This type reads no SmartBox block, so VINA stays empty and MilageA
                            // stays 0. A delta from two such files therefore carries an empty VIN
                            // and a CAN mileage delta of 0.
                            UploadDateTimeA = dummy_ecu.DateTime;
                        }
                    }

     
                   // B is classified exactly like A. Each branch below mirrors its A counterpart
                   // and writes only B variables.
                   if (ecuB.GetType() == typeof(KWP_DIWA5_ECUFile))
                   {
                        KWP_DIWA5_ECUFile dummy_ecu = (KWP_DIWA5_ECUFile)ecuB;
                       
                        // As on the A side, an invalid B leaves every B variable at its default,
                        // which later ends in -3.
                        if (dummy_ecu.DataIsValid)
                        {
                            ecuTypeB = ecuB.GetType();
                            HardwareTypB = dummy_ecu.HardwareTyp;
                            ProjectTypB = dummy_ecu.ProjectTyp;
                            SoftwareB = dummy_ecu.Software;
                            DatasetB = dummy_ecu.Dataset;
                            BasicFilenameB = dummy_ecu.BasicFilename;
                            BasicPathB = dummy_ecu.BasicPath;
                            FullPathB = dummy_ecu.FullPath;
                            UserB = dummy_ecu.User;
                            OemIdB = dummy_ecu.IdentificationData.OEMid;
                            LoaderVersionB = dummy_ecu.IdentificationData.LoaderVersion;
                            ComponentTransmissionVersionB = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                            TotalControlVersionB = dummy_ecu.IdentificationData.TotalControlVersion;

                            RuntimeDataManager dummy_manager = new RuntimeDataManager();

                            // Same manager and flag as for A, which keeps both key figure sets
                            // comparable in the ordering test and in the difference.
                            DIWAKeyFigues dummy_keyB = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                            if (dummy_keyB.DataIsValid)
                                keyFiguesB = dummy_keyB;

                            if (dummy_ecu.RuntimeData.DataIsValid)
                                RuntimeFieldsB = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                            if (dummy_ecu.AdaptionData.DataIsValid)
                            {
                                DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                                LastAdaptionB = dummy_analysis.Status;
                            }

                            if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                            {
                                VINB = dummy_ecu.SmartBoxInfoData.VIN;
                                MilageB = dummy_ecu.SmartBoxInfoData.Mileage;
                            }

                            UploadDateTimeB = dummy_ecu.DateTime;
                        }
                    }
                   else if (ecuB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                   {
                       // Hybrid branch for B, mirroring the A side including the settings-free
                       // adaption overload.
                       KWP_DIWA5H_ECUFile dummy_ecu = (KWP_DIWA5H_ECUFile)ecuB;

                       if (dummy_ecu.DataIsValid)
                       {
                           ecuTypeB = ecuB.GetType();
                           HardwareTypB = dummy_ecu.HardwareTyp;
                           ProjectTypB = dummy_ecu.ProjectTyp;
                           SoftwareB = dummy_ecu.Software;
                           DatasetB = dummy_ecu.Dataset;
                           BasicFilenameB = dummy_ecu.BasicFilename;
                           BasicPathB = dummy_ecu.BasicPath;
                           FullPathB = dummy_ecu.FullPath;
                           UserB = dummy_ecu.User;
                           OemIdB = dummy_ecu.IdentificationData.OEMid;
                           LoaderVersionB = dummy_ecu.IdentificationData.LoaderVersion;
                           ComponentTransmissionVersionB = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                           TotalControlVersionB = dummy_ecu.IdentificationData.TotalControlVersion;

                           RuntimeDataManager dummy_manager = new RuntimeDataManager();

                           DIWAKeyFigues dummy_keyB = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                           if (dummy_keyB.DataIsValid)
                               keyFiguesB = dummy_keyB;

                           if (dummy_ecu.RuntimeData.DataIsValid)
                               RuntimeFieldsB = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                           if (dummy_ecu.AdaptionData.DataIsValid)
                           {
                               DIWA5HybridAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData);
                               LastAdaptionB = dummy_analysis.Status;
                           }

                           if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                           {
                               VINB = dummy_ecu.SmartBoxInfoData.VIN;
                               MilageB = dummy_ecu.SmartBoxInfoData.Mileage;
                           }

                           UploadDateTimeB = dummy_ecu.DateTime;
                       }
                   }
                   else if (ecuB.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                   {
                       KWP_DIWA3_E310_ECUFile dummy_ecu = (KWP_DIWA3_E310_ECUFile)ecuB;

                       if (dummy_ecu.DataIsValid)
                       {
                           ecuTypeB = ecuB.GetType();
                           HardwareTypB = dummy_ecu.HardwareTyp;
                           ProjectTypB = dummy_ecu.ProjectTyp;
                           SoftwareB = dummy_ecu.Software;
                           DatasetB = dummy_ecu.Dataset;
                           BasicFilenameB = dummy_ecu.BasicFilename;
                           BasicPathB = dummy_ecu.BasicPath;
                           FullPathB = dummy_ecu.FullPath;
                           UserB = dummy_ecu.User;
                           OemIdB = dummy_ecu.IdentificationData.OEMid;
                           LoaderVersionB = dummy_ecu.IdentificationData.LoaderVersion;
                           ComponentTransmissionVersionB = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                           TotalControlVersionB = dummy_ecu.IdentificationData.TotalControlVersion;

                           RuntimeDataManager dummy_manager = new RuntimeDataManager();

                           DIWAKeyFigues dummy_keyB = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                           if (dummy_keyB.DataIsValid)
                               keyFiguesB = dummy_keyB;

                           if (dummy_ecu.RuntimeData.DataIsValid)
                               RuntimeFieldsB = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);

                           if (dummy_ecu.AdaptionData.DataIsValid)
                           {
                               DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                               LastAdaptionB = dummy_analysis.Status;
                           }

                           if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                           {
                               VINB = dummy_ecu.SmartBoxInfoData.VIN;
                               MilageB = dummy_ecu.SmartBoxInfoData.Mileage;
                           }

                           UploadDateTimeB = dummy_ecu.DateTime;
                       }
                   }
                   else if (ecuB.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                   {
                       // E200 fixed values and key figure inputs as on the A side.
                       KWP_DIWA3_E200_ECUFile dummy_ecu = (KWP_DIWA3_E200_ECUFile)ecuB;

                       if (dummy_ecu.DataIsValid)
                       {
                           ecuTypeB = ecuB.GetType();
                           HardwareTypB = dummy_ecu.HardwareTyp;
                           ProjectTypB = dummy_ecu.ProjectTyp;
                           SoftwareB = dummy_ecu.Software;
                           DatasetB = dummy_ecu.Dataset;
                           BasicFilenameB = dummy_ecu.BasicFilename;
                           BasicPathB = dummy_ecu.BasicPath;
                           FullPathB = dummy_ecu.FullPath;
                           UserB = dummy_ecu.User;
                           OemIdB = 1;
                           LoaderVersionB = "n.a.";
                           ComponentTransmissionVersionB = dummy_ecu.IdentificationData.ComponentTransmissionVersion;
                           TotalControlVersionB = "n.a.";

                           DIWAKeyFigues dummy_keyB = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu.RuntimeData, ProjectTyp.DIWA_3_E2, dummy_ecu.SmartBoxInfoData.Axle, dummy_ecu.SmartBoxInfoData.DynamicTyreRadius);
                           if (dummy_keyB.DataIsValid)
                               keyFiguesB = dummy_keyB;

                           // Kept for the E200 builder, as on the A side.
                           E200dataB = dummy_ecu;

                           if (dummy_ecu.AdaptionData.DataIsValid)
                           {
                               DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                               LastAdaptionB = dummy_analysis.Status;
                           }

                           if (dummy_ecu.SmartBoxInfoData.DataIsValid)
                           {
                               VINB = dummy_ecu.SmartBoxInfoData.VIN;
                               MilageB = dummy_ecu.SmartBoxInfoData.Mileage;
                           }

                           UploadDateTimeB = dummy_ecu.DateTime;
                       }
                   }
                   else if (ecuB.GetType() == typeof(UDS_DIWA6_ECUFile))
                   {

 
                       // Like the A side, this branch reads no SmartBox data, so VINB stays empty
                       // and MilageB stays 0.
                       UDS_DIWA6_ECUFile dummy_ecu = (UDS_DIWA6_ECUFile)ecuB;


                       if (dummy_ecu.DataIsValid)
                       {
                           ecuTypeB = ecuB.GetType();
                           HardwareTypB = dummy_ecu.HardwareTyp;
                           ProjectTypB = dummy_ecu.ProjectTyp;
                           SoftwareB = dummy_ecu.Software;
                           DatasetB = dummy_ecu.Dataset;
                           BasicFilenameB = dummy_ecu.BasicFilename;
                           BasicPathB = dummy_ecu.BasicPath;
                           FullPathB = dummy_ecu.FullPath;
                           UserB = dummy_ecu.User;
                           // Same nested identification sources as the A-side DIWA6 branch.
                           OemIdB = dummy_ecu.IdentificationData.OEMIdentificationData.OEMid;
                           LoaderVersionB = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value;
                           ComponentTransmissionVersionB = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.Value;
                           TotalControlVersionB = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification.Value;

                           RuntimeDataManager dummy_manager = new RuntimeDataManager();

                           DIWAKeyFigues dummy_keyB = objKeyFigureManager.GetDIWAKeyFigures(dummy_ecu);
                           if (dummy_keyB.DataIsValid)
                               keyFiguesB = dummy_keyB;

                           if (dummy_ecu.RuntimeData.DataIsValid)
                               RuntimeFieldsB = dummy_manager.RuntimeUpdateForReport(dummy_ecu.RuntimeData.DataFields);
                           if (dummy_ecu.AdaptionData.DataIsValid)
                           {
                               DIWAAdaptionAnalysis dummy_analysis = objAdaptionManager.GetDIWAAdaptionAnalysis(dummy_ecu.AdaptionData, objAdaptionSettings);
                               LastAdaptionB = dummy_analysis.Status;
                           }

                           UploadDateTimeB = dummy_ecu.DateTime;
                       }


                   }


                   // The uploads are ordered by the odometer raw value in the key figures, not by
                   // upload date. After this step A is the older file and B the newer one. The
                   // swap runs only when both key figure sets exist and A's raw value is greater;
                   // equal mileage keeps the given order. E200 files keep theirs in E200keyData.
                   if (keyFiguesA != null && keyFiguesB != null && (E200dataA != null
                       ? keyFiguesA.E200keyData.TotalMileage.RawValue > keyFiguesB.E200keyData.TotalMileage.RawValue
                       : keyFiguesA.E300keyData.TotalMileage.RawValue > keyFiguesB.E300keyData.TotalMileage.RawValue))
                   {
                       // Swap data, because the runtime values are lower at the second ecu file
                       object dummy_ECU = ecuA;                       
                       // The swap stashes every A value in a dummy local, copies B into A, then
                       // writes the stash into B. Example: A raw mileage 150000 and B 120000
                       // trigger it, so afterwards A holds the 120000 file.
                       Dictionary<int, RuntimeDataField> dummy_fieldData = RuntimeFieldsA;
                       DIWAKeyFigues dummy_keyfig = keyFiguesA;
                       KWP_DIWA3_E200_ECUFile dummy_E200 = E200dataA;
                       ECUHardwareTyp dummy_hardware = HardwareTypA;
                       ProjectTyp dummy_project = ProjectTypA;
                     
                       string dummy_soft = SoftwareA;
                       string dummy_dataset = DatasetA;
                       string dummy_basFilename = BasicFilenameA;
                       string dummy_basPath = BasicPathA;
                       string dummy_fullPath = FullPathA;
                       string dummy_user = UserA;
                       Type dummy_ecuType = ecuTypeA;

                       int dummy_oem = OemIdA;
                       string dummy_loader = LoaderVersionA;
                       string dummy_comp = ComponentTransmissionVersionA;
                       string dummy_control = TotalControlVersionA;

                       string dummy_VIN = VINA;
                       int dummy_mileage = MilageA;
                       DIWAAdaptionStatus dummy_Status = LastAdaptionA;
                       DateTime dummy_upDate = UploadDateTimeA;

                       // FROM B
                       ecuA = ecuB;
                       // B's values move into the A slots; the original A values are already held
                       // in the dummy locals.
                       RuntimeFieldsA = RuntimeFieldsB;
                       keyFiguesA = keyFiguesB;
                       E200dataA = E200dataB;
                       HardwareTypA = HardwareTypB;
                       ProjectTypA = ProjectTypB;

                       SoftwareA = SoftwareB;
                       DatasetA = DatasetB;
                       BasicFilenameA = BasicFilenameB;
                       BasicPathA = BasicPathB;
                       FullPathA = FullPathB;
                       UserA = UserB;
                       ecuTypeA = ecuTypeB;

                       OemIdA = OemIdB;
                       LoaderVersionA = LoaderVersionB;
                       ComponentTransmissionVersionA = ComponentTransmissionVersionB;
                       TotalControlVersionA = TotalControlVersionB;

                       VINA = VINB;
                       MilageA = MilageB;
                       LastAdaptionA = LastAdaptionB; 
                       UploadDateTimeA = UploadDateTimeB;

                       // SWAP
                       ecuB = dummy_ECU;
                       // The held A values go to B. Every per-file variable needs a line in all
                       // three groups; one that is left out would afterwards describe the wrong
                       // file.
                       RuntimeFieldsB = dummy_fieldData;
                       keyFiguesB = dummy_keyfig;
                       E200dataB = dummy_E200;
                       HardwareTypB = dummy_hardware;
                       ProjectTypB = dummy_project;

                       OemIdB = dummy_oem;
                       LoaderVersionB = dummy_loader;
                       ComponentTransmissionVersionB = dummy_comp;
                       TotalControlVersionB = dummy_control;

                       SoftwareB = dummy_soft;
                       DatasetB = dummy_dataset;
                       BasicFilenameB = dummy_basFilename;
                       BasicPathB = dummy_basPath;
                       FullPathB = dummy_fullPath;
                       UserB = dummy_user;
                       ecuTypeB = dummy_ecuType;

                       VINB = dummy_VIN;
                       MilageB = dummy_mileage;
                       LastAdaptionB = dummy_Status; 
                       UploadDateTimeB = dummy_upDate;
                    }

                   // Key figures from both files must exist and be valid; without them neither the
                   // runtime version choice nor the packed key field can be built, so the method
                   // returns -3.
                   if (keyFiguesA != null && keyFiguesB != null &&
                       keyFiguesA.DataIsValid && keyFiguesB.DataIsValid)
                    {
                      // Both sides must have the same exact type, and either both runtime field
                      // dictionaries are present or the type is E200, whose fields live in
                      // E200dataA/B. Example: DIWA5 with DIWA5 and both dictionaries present
                      // enters here; DIWA5 with DIWA6 fails the type test and falls to the mixed
                      // branch below.
                      if ((((RuntimeFieldsA != null) && (RuntimeFieldsB != null)) || ecuTypeA == typeof(KWP_DIWA3_E200_ECUFile)) && ecuTypeA == ecuTypeB)
                      {
                             // Create the delta ECU file
                             ECUFileCreator creator = new ECUFileCreator();
                             // Nothing is written until CreateFile is called at the end of the
                             // chosen block.
                             creator.Filename = FullFilename;
                          

                              // The creator takes a list of uploads, so the single delta object is
                              // wrapped in one.
                              List<Object> uploadList = new List<object>();
                              Object dataSet = null;

                              // All five blocks test ecuTypeA, so at most one of them matches and
                              // sets dataSet.
                              if (ecuTypeA == typeof(KWP_DIWA5_ECUFile))
                              {
                                  #region creator_DIWA5
                                  KWP_DIWA5_ECUFile ecu = new KWP_DIWA5_ECUFile();
                                  // The new object is marked valid up front; nothing later in this
                                  // block checks or clears that flag.
                                  ecu.DataIsValid = true;
                                  ecu.HardwareTyp = HardwareTypA;
                                  ecu.ProjectTyp = ProjectTypA;
                                  // Creation time of the delta file, not either upload time; those
                                  // two go into DeltaData.
                                  ecu.DateTime = DateTime.Now;
                                  // User and tool come from the running application, not from
                                  // UserA or UserB.
                                  ecu.User = objAppInfo.ApplicationCurrentUser;
                                  ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                  ecu.Tool = objAppInfo.ApplicationName;

                                  // Different software is not an error: A's string is kept with a
                                  // warning suffix appended.
                                  if (SoftwareA == SoftwareB)
                                      ecu.Software = SoftwareA;
                                  else
                                      ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                  if (DatasetA == DatasetB)
                                      ecu.Dataset = DatasetA;
                                  else
                                      ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                  ecu.UploadInformationData.DataIsValid = true;

                                  // The info text lists file name, software and dataset of A, then
                                  // the same for B, with blank lines between the two blocks.
                                  string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                  boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                  boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                  boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                  boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                  ecu.UploadInformationData.UserInformation = boxInfo;

                                  // Set before the branch; in the copy branch the whole
                                  // IdentificationData is replaced by A's, so its validity then
                                  // comes from A.
                                  ecu.IdentificationData.DataIsValid = true;
                                  // Identification and data-set blocks are copied from A only when
                                  // both the total-control version and the software match;
                                  // otherwise each identification field gets A's value with a
                                  // warning suffix.
                                  if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                  {
                                      // ecuTypeA is swapped together with ecuA, so this cast
                                      // matches the type the block tested.
                                      KWP_DIWA5_ECUFile dummy_ecu = (KWP_DIWA5_ECUFile)ecuA;

                                      ecu.IdentificationData = dummy_ecu.IdentificationData;
                                      ecu.IdentificationDataScalingList = dummy_ecu.IdentificationDataScalingList;
                                      ecu.DataSetData = dummy_ecu.DataSetData;
                                      // Replaces the Dataset assigned above with A's own value, so
                                      // in this branch any suffix from the dataset comparison is
                                      // dropped.
                                      ecu.Dataset = dummy_ecu.Dataset;
                                      ecu.FRAMData = dummy_ecu.FRAMData;
                                      ecu.SIDData = dummy_ecu.SIDData;
                                      ecu.ServiceData = dummy_ecu.ServiceData;
                                  }
                                  else
                                  {
                                      ecu.IdentificationData.SoftwareVersion = SoftwareA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.DataSetVersion = DatasetA + " ATTENTION different software versions or vehicles!";
                                      // When the uploads disagree the OEM id is set to 0 instead
                                      // of being taken from either file.
                                      ecu.IdentificationData.OEMid = 0;
                                      ecu.IdentificationData.ComponentTransmissionVersion = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                      // HardwareTypA is an enum; concatenation writes its name
                                      // text followed by the warning.
                                      ecu.IdentificationData.HardwareVersion = HardwareTypA + " ATTENTION different hardware versions or vehicles!";
                                      ecu.IdentificationData.LoaderVersion = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                      ecu.IdentificationData.TotalControlVersion = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                  }
                                  
                                   // B minus A per field for keys present in both;
                                   // CalculateDeltaRuntimeFields decides which fields are dropped.
                                   Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                   // Picks the lower of the two runtime versions. Example: A
                                   // reports 9 and B 8, so the delta gets 8; with equal values A's
                                   // is used.
                                   int version = 0;
                                   if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                       version = keyFiguesB.E300keyData.RuntimeVersion;
                                   else
                                       version = keyFiguesA.E300keyData.RuntimeVersion;
                                   ecu.RuntimeData.Version = version;

                                   // The key figure difference is computed from both key figure
                                   // sets together with both runtime dictionaries.
                                   DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                   RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                   // Key 0 is reserved for the packed key figures, so any
                                   // difference field stored under 0 is replaced.
                                   // CalculateKeyDataRuntimeField returns null when the difference
                                   // lacks valid E300 data, and that null is stored as is.
                                   diffDict[0] = deltaKeyField;

                                   ecu.RuntimeData.DataFields = diffDict;
                                   // Marked valid even when no field survived the difference step
                                   // and only key 0 is present.
                                   ecu.RuntimeData.DataIsValid = true;

                                   // DeltaData describes the newer upload B; A appears only as the
                                   // old file name and upload date.
                                   ecu.DeltaData.VIN = VINB;
                                   ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                   ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                   ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                   ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                   // Total mileage and operating hours are the newer file's
                                   // absolute scaled values, not differences.
                                   ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                   ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                   ecu.DeltaData.TotalMilageCAN = MilageB;
                                   // CAN mileage difference. Example: B 120500 and A 118000 give
                                   // 2500. The ordering used the key-figure odometer rather than
                                   // this CAN value, so the result is not forced to be positive.
                                   ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                  ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                   
                                   ecu.DeltaData.DataIsValid = true;

                                   dataSet = ecu;
                                  #endregion
                              }

                              // Same layout as the DIWA5 block, except that
                              // IdentificationData.DataIsValid is not set before the copy-or-mark
                              // step.
                              if (ecuTypeA == typeof(KWP_DIWA5H_ECUFile))
                              {
                                  #region creator_DIWA5H
                                  KWP_DIWA5H_ECUFile ecu = new KWP_DIWA5H_ECUFile();
                                  ecu.DataIsValid = true;
                                  ecu.HardwareTyp = HardwareTypA;
                                  ecu.ProjectTyp = ProjectTypA;
                                  ecu.DateTime = DateTime.Now;
                                  ecu.User = objAppInfo.ApplicationCurrentUser;
                                  ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                  ecu.Tool = objAppInfo.ApplicationName;

                                  if (SoftwareA == SoftwareB)
                                      ecu.Software = SoftwareA;
                                  else
                                      ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                  if (DatasetA == DatasetB)
                                      ecu.Dataset = DatasetA;
                                  else
                                      ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                  ecu.UploadInformationData.DataIsValid = true;

                                  string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                  boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                  boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                  boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                  boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                  ecu.UploadInformationData.UserInformation = boxInfo;

                                  if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                  {
                                      // The cast matches because ecuTypeA moved with ecuA in the
                                      // ordering swap.
                                      KWP_DIWA5H_ECUFile dummy_ecu = (KWP_DIWA5H_ECUFile)ecuA;

                                      ecu.IdentificationData = dummy_ecu.IdentificationData;
                                      ecu.IdentificationDataScalingList = dummy_ecu.IdentificationDataScalingList;
                                      ecu.DataSetData = dummy_ecu.DataSetData;
                                      ecu.Dataset = dummy_ecu.Dataset;
                                      ecu.FRAMData = dummy_ecu.FRAMData;
                                      ecu.SIDData = dummy_ecu.SIDData;
                                      ecu.ServiceData = dummy_ecu.ServiceData;
                                  }
                                  else
                                  {
                                      ecu.IdentificationData.SoftwareVersion = SoftwareA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.DataSetVersion = DatasetA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.OEMid = 0;
                                      ecu.IdentificationData.ComponentTransmissionVersion = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                      ecu.IdentificationData.HardwareVersion = HardwareTypA + " ATTENTION different hardware versions or vehicles!";
                                      ecu.IdentificationData.LoaderVersion = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                      ecu.IdentificationData.TotalControlVersion = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                  }

                                  // Difference, version selection and the field at key 0 follow
                                  // the DIWA5 block exactly.
                                  Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                  int version = 0;
                                  if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                      version = keyFiguesB.E300keyData.RuntimeVersion;
                                  else
                                      version = keyFiguesA.E300keyData.RuntimeVersion;
                                  ecu.RuntimeData.Version = version;

                                  DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                  RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                  diffDict[0] = deltaKeyField; 
                                  
                                  ecu.RuntimeData.DataFields = diffDict;
                                  ecu.RuntimeData.DataIsValid = true;

                                  ecu.DeltaData.VIN = VINB;
                                  ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                  ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                  ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                  ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                  ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                  ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                  ecu.DeltaData.TotalMilageCAN = MilageB;
                                  ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                  ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                  ecu.DeltaData.DataIsValid = true;

                                  dataSet = ecu;
                                  #endregion
                              }

                              // Same steps as the DIWA5 block for this type, again without setting
                              // IdentificationData.DataIsValid first.
                              if (ecuTypeA == typeof(KWP_DIWA3_E310_ECUFile))
                              {
                                  #region creator_DIWA3_E310
                                  KWP_DIWA3_E310_ECUFile ecu = new KWP_DIWA3_E310_ECUFile();
                                  ecu.DataIsValid = true;
                                  ecu.HardwareTyp = HardwareTypA;
                                  ecu.ProjectTyp = ProjectTypA;
                                  ecu.DateTime = DateTime.Now;
                                  ecu.User = objAppInfo.ApplicationCurrentUser;
                                  ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                  ecu.Tool = objAppInfo.ApplicationName;

                                  if (SoftwareA == SoftwareB)
                                      ecu.Software = SoftwareA;
                                  else
                                      ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                  if (DatasetA == DatasetB)
                                      ecu.Dataset = DatasetA;
                                  else
                                      ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                  ecu.UploadInformationData.DataIsValid = true;

                                  string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                  boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                  boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                  boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                  boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                  ecu.UploadInformationData.UserInformation = boxInfo;

                                  if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                  {
                                      KWP_DIWA3_E310_ECUFile dummy_ecu = (KWP_DIWA3_E310_ECUFile)ecuA;

                                      ecu.IdentificationData = dummy_ecu.IdentificationData;
                                      ecu.IdentificationDataScalingList = dummy_ecu.IdentificationDataScalingList;
                                      ecu.DataSetData = dummy_ecu.DataSetData;
                                      ecu.Dataset = dummy_ecu.Dataset;
                                      ecu.FRAMData = dummy_ecu.FRAMData;
                                      ecu.SIDData = dummy_ecu.SIDData;
                                      ecu.ServiceData = dummy_ecu.ServiceData;
                                  }
                                  else
                                  {
                                      ecu.IdentificationData.SoftwareVersion = SoftwareA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.DataSetVersion = DatasetA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.OEMid = 0;
                                      ecu.IdentificationData.ComponentTransmissionVersion = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                      ecu.IdentificationData.HardwareVersion = HardwareTypA + " ATTENTION different hardware versions or vehicles!";
                                      ecu.IdentificationData.LoaderVersion = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                      ecu.IdentificationData.TotalControlVersion = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                  }

                                  Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                  int version = 0;
                                  if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                      version = keyFiguesB.E300keyData.RuntimeVersion;
                                  else
                                      version = keyFiguesA.E300keyData.RuntimeVersion;
                                  ecu.RuntimeData.Version = version;

                                  DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                  RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                  diffDict[0] = deltaKeyField; 
                                  
                                  ecu.RuntimeData.DataFields = diffDict;
                                  ecu.RuntimeData.DataIsValid = true;

                                  ecu.DeltaData.VIN = VINB;
                                  ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                  ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                  ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                  ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                  ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                  ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                  ecu.DeltaData.TotalMilageCAN = MilageB;
                                  ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                  ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                  ecu.DeltaData.DataIsValid = true;

                                  dataSet = ecu;
                                  #endregion
                              }

                              // The E200 output differs from the others: no runtime version, no
                              // packed key field at key 0, an identification copy limited to
                              // IdentificationData, and absolute totals read from E200keyData.
                              if (ecuTypeA == typeof(KWP_DIWA3_E200_ECUFile))
                              {
                                  #region creator_DIWA3_E200
                                  KWP_DIWA3_E200_ECUFile ecu = new KWP_DIWA3_E200_ECUFile();
                                  ecu.DataIsValid = true;
                                  ecu.HardwareTyp = HardwareTypA;
                                  ecu.ProjectTyp = ProjectTypA;
                                  ecu.DateTime = DateTime.Now;
                                  ecu.User = objAppInfo.ApplicationCurrentUser;
                                  ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                  ecu.Tool = objAppInfo.ApplicationName;

                                  if (SoftwareA == SoftwareB)
                                      ecu.Software = SoftwareA;
                                  else
                                      ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                  if (DatasetA == DatasetB)
                                      ecu.Dataset = DatasetA;
                                  else
                                      ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                  ecu.UploadInformationData.DataIsValid = true;

                                  string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                  boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                  boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                  boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                  boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                  ecu.UploadInformationData.UserInformation = boxInfo;

                                  // For two E200 files both total-control strings are "n.a.", so
                                  // this test reduces to the software comparison.
                                  if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                  {
                                      KWP_DIWA3_E200_ECUFile dummy_ecu = (KWP_DIWA3_E200_ECUFile)ecuA;

                                      ecu.IdentificationData = dummy_ecu.IdentificationData;
                                  }
                                  else
                                  {
                                      ecu.IdentificationData.SoftwareVersion = SoftwareA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.DataSetVersion = DatasetA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.ComponentTransmissionVersion = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                      // This identification type stores the hardware and
                                      // total-control texts in HardwareInfo and TotalControlMatNr,
                                      // and has no OEM id or loader version to mark.
                                      ecu.IdentificationData.HardwareInfo = HardwareTypA + " ATTENTION different hardware versions or vehicles!";
                                      ecu.IdentificationData.TotalControlMatNr = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                  }

                                  // Uses the E200_RuntimeField overload on the stored file
                                  // objects; they were swapped with the other A/B values, so this
                                  // is still newer minus older.
                                  Dictionary<int, E200_RuntimeField> diffDict = CalculateDeltaRuntimeFields(E200dataA.RuntimeData.DataFields, E200dataB.RuntimeData.DataFields);
                                  
                                  ecu.RuntimeData.DataFields = diffDict;
                                  ecu.RuntimeData.DataIsValid = true;

                                  ecu.DeltaData.VIN = VINB;
                                  ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                  ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                  ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                  ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                  // E200 totals come from E200keyData, the same block the ordering
                                  // test compared.
                                  ecu.DeltaData.TotalMileage = keyFiguesB.E200keyData.TotalMileage.ScaledValue;
                                  ecu.DeltaData.TotalOperatingHours = keyFiguesB.E200keyData.TotalTime.ScaledValue;
                                  ecu.DeltaData.TotalMilageCAN = MilageB;
                                  ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                  ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                  ecu.DeltaData.DataIsValid = true;

                                  dataSet = ecu;
                                  #endregion
                              }

                              // Same construction as the KWP types, but the output is also stamped
                              // with the UDS protocol type.
                              if (ecuTypeA == typeof(UDS_DIWA6_ECUFile))
                              {
                                  #region DIWA 6
                                  UDS_DIWA6_ECUFile ecu = new UDS_DIWA6_ECUFile();
                                  ecu.DataIsValid = true;
                                  ecu.HardwareTyp = HardwareTypA;
                                  ecu.ProjectTyp = ProjectTypA;
                                  ecu.DateTime = DateTime.Now;
                                  ecu.User = objAppInfo.ApplicationCurrentUser;
                                  ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                  ecu.Tool = objAppInfo.ApplicationName;
                                  ecu.ProtocolTyp = ComProtocolTyp.UDS;

                                  if (SoftwareA == SoftwareB)
                                      ecu.Software = SoftwareA;
                                  else
                                      ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                  if (DatasetA == DatasetB)
                                      ecu.Dataset = DatasetA;
                                  else
                                      ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                  ecu.UploadInformationData.DataIsValid = true;

                                  string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                  boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                  boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                  boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                  boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                  boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                  ecu.UploadInformationData.UserInformation = boxInfo;

                                  ecu.IdentificationData.DataIsValid = true;
                                  if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                  {
                                      UDS_DIWA6_ECUFile dummy_ecu = (UDS_DIWA6_ECUFile)ecuA;

                                      // After A's identification object is taken, its DID list is
                                      // assigned again from the same source.
                                      ecu.IdentificationData = dummy_ecu.IdentificationData;
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxDIDList = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxDIDList;
                                      ecu.DataSetData = dummy_ecu.DataSetData;
                                      ecu.Dataset = dummy_ecu.Dataset;
                                      ecu.SIDData = dummy_ecu.SIDData;
                                      ecu.ServiceData = dummy_ecu.ServiceData;
                                  }
                                  else
                                  {
                                      // Warning texts go into the Value of each Zenririx entry;
                                      // the hardware type is set back to A's enum value instead of
                                      // receiving a text.
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxSoftwareInformation.Value = SoftwareA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxDataSetVersion.Value = DatasetA + " ATTENTION different software versions or vehicles!";
                                      ecu.IdentificationData.OEMIdentificationData.OEMid = 0;
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.Value = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                      ecu.HardwareTyp = HardwareTypA;
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                      ecu.IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification.Value = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                  }

                                  // Same difference, version and key-0 steps as the KWP types,
                                  // using the E300 key data.
                                  Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                  int version = 0;
                                  if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                      version = keyFiguesB.E300keyData.RuntimeVersion;
                                  else
                                      version = keyFiguesA.E300keyData.RuntimeVersion;
                                  ecu.RuntimeData.Version = version;

                                  DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                  RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                  diffDict[0] = deltaKeyField;

                                  ecu.RuntimeData.DataFields = diffDict;
                                  ecu.RuntimeData.DataIsValid = true;
                                  
                                  ecu.DeltaData.VIN = VINB;
                                  ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                  ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                  ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                  ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                  ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                  ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                  ecu.DeltaData.TotalMilageCAN = MilageB;
                                  ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                  ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                  ecu.DeltaData.DataIsValid = true;

                                  dataSet = ecu;
                                  #endregion
                              }

                              // dataSet stays null only when none of the type blocks matched
                              // ecuTypeA, which yields -4.
                              if (dataSet != null)
                              {
                                  uploadList.Add(dataSet);
                                  creator.AppendUpload(uploadList);
                                  // 0 when the creator reports success, -5 otherwise.
                                  return (creator.CreateFile() == true ? 0 : -5);                                  
                              }
                              else return -4;                                                      
                        }
                        else if ((RuntimeFieldsA != null && RuntimeFieldsB != null) && ((ecuTypeA == typeof(UDS_DIWA6_ECUFile)) || (ecuTypeA == typeof(KWP_DIWA5_ECUFile))) && ((ecuTypeB == typeof(UDS_DIWA6_ECUFile)) || (ecuTypeB == typeof(KWP_DIWA5_ECUFile))))
                        {

                            // Create the delta ECU file
                            ECUFileCreator creator = new ECUFileCreator();
                            creator.Filename = FullFilename;


                            List<Object> uploadList = new List<object>();
                            Object dataSet = null;

                            // Same construction as the DIWA5 block above; here B has the other
                            // file type, so the identification copy happens only if strings read
                            // from two different structures happen to match.
                            if (ecuTypeA == typeof(KWP_DIWA5_ECUFile))
                            {
                                #region creator_DIWA5
                                KWP_DIWA5_ECUFile ecu = new KWP_DIWA5_ECUFile();
                                ecu.DataIsValid = true;
                                ecu.HardwareTyp = HardwareTypA;
                                ecu.ProjectTyp = ProjectTypA;
                                ecu.DateTime = DateTime.Now;
                                ecu.User = objAppInfo.ApplicationCurrentUser;
                                ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                ecu.Tool = objAppInfo.ApplicationName;

                                if (SoftwareA == SoftwareB)
                                    ecu.Software = SoftwareA;
                                else
                                    ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                if (DatasetA == DatasetB)
                                    ecu.Dataset = DatasetA;
                                else
                                    ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                ecu.UploadInformationData.DataIsValid = true;

                                string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                ecu.UploadInformationData.UserInformation = boxInfo;

                                ecu.IdentificationData.DataIsValid = true;
                                if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                {
                                    // Only ecuA is cast, so this works even though B has the other
                                    // file type.
                                    KWP_DIWA5_ECUFile dummy_ecu = (KWP_DIWA5_ECUFile)ecuA;

                                    ecu.IdentificationData = dummy_ecu.IdentificationData;
                                    ecu.IdentificationDataScalingList = dummy_ecu.IdentificationDataScalingList;
                                    ecu.DataSetData = dummy_ecu.DataSetData;
                                    ecu.Dataset = dummy_ecu.Dataset;
                                    ecu.FRAMData = dummy_ecu.FRAMData;
                                    ecu.SIDData = dummy_ecu.SIDData;
                                    ecu.ServiceData = dummy_ecu.ServiceData;
                                }
                                else
                                {
                                    ecu.IdentificationData.SoftwareVersion = SoftwareA + " ATTENTION different software versions or vehicles!";
                                    ecu.IdentificationData.DataSetVersion = DatasetA + " ATTENTION different software versions or vehicles!";
                                    ecu.IdentificationData.OEMid = 0;
                                    ecu.IdentificationData.ComponentTransmissionVersion = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                    ecu.IdentificationData.HardwareVersion = HardwareTypA + " ATTENTION different hardware versions or vehicles!";
                                    ecu.IdentificationData.LoaderVersion = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                    ecu.IdentificationData.TotalControlVersion = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                }

                                // The two dictionaries come from different file types; only keys
                                // present in both are compared, and each result keeps A's array
                                // shape.
                                Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                int version = 0;
                                if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                    version = keyFiguesB.E300keyData.RuntimeVersion;
                                else
                                    version = keyFiguesA.E300keyData.RuntimeVersion;
                                ecu.RuntimeData.Version = version;

                                DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                diffDict[0] = deltaKeyField;

                                ecu.RuntimeData.DataFields = diffDict;
                                ecu.RuntimeData.DataIsValid = true;

                                ecu.DeltaData.VIN = VINB;
                                ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                ecu.DeltaData.TotalMilageCAN = MilageB;
                                ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                ecu.DeltaData.DataIsValid = true;

                                dataSet = ecu;
                                #endregion
                            }


                            // Same steps as the DIWA6 block in the same-type branch above.
                            if (ecuTypeA == typeof(UDS_DIWA6_ECUFile))
                            {
                                #region DIWA 6
                                UDS_DIWA6_ECUFile ecu = new UDS_DIWA6_ECUFile();
                                ecu.DataIsValid = true;
                                ecu.HardwareTyp = HardwareTypA;
                                ecu.ProjectTyp = ProjectTypA;
                                ecu.DateTime = DateTime.Now;
                                ecu.User = objAppInfo.ApplicationCurrentUser;
                                ecu.ToolVersion = objAppInfo.ApplicationVersion;
                                ecu.Tool = objAppInfo.ApplicationName;
                                ecu.ProtocolTyp = ComProtocolTyp.UDS;

                                if (SoftwareA == SoftwareB)
                                    ecu.Software = SoftwareA;
                                else
                                    ecu.Software = SoftwareA + " ATTENTION different software versions!";

                                if (DatasetA == DatasetB)
                                    ecu.Dataset = DatasetA;
                                else
                                    ecu.Dataset = DatasetA + " ATTENTION different software versions!";

                                ecu.UploadInformationData.DataIsValid = true;

                                string boxInfo = "Delta ECU-File" + Environment.NewLine + Environment.NewLine;
                                boxInfo += "File A: " + BasicFilenameA + Environment.NewLine;
                                boxInfo += "Software A: " + SoftwareA + Environment.NewLine;
                                boxInfo += "Dataset A: " + DatasetA + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                                boxInfo += "File B: " + BasicFilenameB + Environment.NewLine;
                                boxInfo += "Software B: " + SoftwareB + Environment.NewLine;
                                boxInfo += "Dataset B: " + DatasetB + Environment.NewLine;
                                ecu.UploadInformationData.UserInformation = boxInfo;

                                ecu.IdentificationData.DataIsValid = true;
                                if ((TotalControlVersionA == TotalControlVersionB) && SoftwareA == SoftwareB)
                                {
                                    UDS_DIWA6_ECUFile dummy_ecu = (UDS_DIWA6_ECUFile)ecuA;

                                    ecu.IdentificationData = dummy_ecu.IdentificationData;
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxDIDList = dummy_ecu.IdentificationData.ZenririxIdentificationData.ZenririxDIDList;
                                    ecu.DataSetData = dummy_ecu.DataSetData;
                                    ecu.Dataset = dummy_ecu.Dataset;
                                    ecu.SIDData = dummy_ecu.SIDData;
                                    ecu.ServiceData = dummy_ecu.ServiceData;
                                }
                                else
                                {
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxSoftwareInformation.Value = SoftwareA + " ATTENTION different software versions or vehicles!";
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxDataSetVersion.Value = DatasetA + " ATTENTION different software versions or vehicles!";
                                    ecu.IdentificationData.OEMIdentificationData.OEMid = 0;
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.Value = ComponentTransmissionVersionA + " ATTENTION different transmission versions or vehicles!";
                                    ecu.HardwareTyp = HardwareTypA;
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion.Value = LoaderVersionA + " ATTENTION different loader versions or vehicles!";
                                    ecu.IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification.Value = TotalControlVersionA + " ATTENTION different systems or vehicles!";
                                }

                                Dictionary<int, RuntimeDataField> diffDict = CalculateDeltaRuntimeFields(RuntimeFieldsA, RuntimeFieldsB);
                                int version = 0;
                                if (keyFiguesA.E300keyData.RuntimeVersion > keyFiguesB.E300keyData.RuntimeVersion)
                                    version = keyFiguesB.E300keyData.RuntimeVersion;
                                else
                                    version = keyFiguesA.E300keyData.RuntimeVersion;
                                ecu.RuntimeData.Version = version;

                                DIWAKeyFigues dummyDelta_keys = objKeyFigureManager.GetDifferenceKeyFigures(keyFiguesA, keyFiguesB, RuntimeFieldsA, RuntimeFieldsB);
                                RuntimeDataField deltaKeyField = CalculateKeyDataRuntimeField(dummyDelta_keys, version);
                                diffDict[0] = deltaKeyField;

                                ecu.RuntimeData.DataFields = diffDict;
                                ecu.RuntimeData.DataIsValid = true;

                                ecu.DeltaData.VIN = VINB;
                                ecu.DeltaData.LastUploadDate = UploadDateTimeB;
                                ecu.DeltaData.UploadDateOldFile = UploadDateTimeA;
                                ecu.DeltaData.FilenameNewFile = BasicFilenameB;
                                ecu.DeltaData.FilenameOldFile = BasicFilenameA;
                                ecu.DeltaData.TotalMileage = keyFiguesB.E300keyData.TotalMileage.ScaledValue;
                                ecu.DeltaData.TotalOperatingHours = keyFiguesB.E300keyData.TotalTime.ScaledValue;
                                ecu.DeltaData.TotalMilageCAN = MilageB;
                                ecu.DeltaData.DeltaMilageCAN = MilageB - MilageA;
                                ecu.DeltaData.LastAdaptionState = LastAdaptionB;
                                ecu.DeltaData.DataIsValid = true;

                                dataSet = ecu;
                                #endregion
                            }

                            // Same outcome codes as above: 0, -5 or -4.
                            if (dataSet != null)
                            {
                                uploadList.Add(dataSet);
                                creator.AppendUpload(uploadList);
                                return (creator.CreateFile() == true ? 0 : -5);
                            }
                            else return -4;
                        }
                        else
                            return -3;
                    }
                    else
                        return -3;
                }
                else
                    return -2;
            }
            catch (Exception ex)
            {
                // Any exception during reading, ordering, building or writing is logged and mapped
                // to -1.
                objLogger.Log(ex);
                return -1;
            }
        }

        /// <summary>
        /// Subtracts A from B for every runtime field key present in both dictionaries with valid
        /// data on both sides. A field with a negative difference in any cell is dropped, except a
        /// field whose ID is 0. Keys found in only one dictionary are not in the result. Any
        /// exception, for example from a null dictionary, gives an empty dictionary.
        /// </summary>
        private Dictionary<int, RuntimeDataField> CalculateDeltaRuntimeFields(Dictionary<int, RuntimeDataField> DataADict, Dictionary<int, RuntimeDataField> DataBDict)
        {
            Dictionary<int, RuntimeDataField> diffDict = new Dictionary<int, RuntimeDataField>();

            try
            {
                // Iteration runs over A's keys, so membership and order of the result follow A.
                foreach (int keyA in DataADict.Keys)
                {
                    if (DataBDict.ContainsKey(keyA))
                    {
                        RuntimeDataField fieldA = DataADict[keyA];
                        RuntimeDataField fieldB = DataBDict[keyA];

                        if (fieldA.DataIsValid && fieldB.DataIsValid)
                        {
                            // All metadata, including ID and axis settings, is copied from A; B
                            // contributes only its values.
                            RuntimeDataField diffField = new RuntimeDataField();
                            diffField.AccessPermitted = fieldA.AccessPermitted;
                            diffField.Charting = fieldA.Charting;
                            diffField.FieldName = fieldA.FieldName;
                            diffField.Group = fieldA.Group;
                            diffField.GroupName = fieldA.GroupName;
                            diffField.ID = fieldA.ID;
                            diffField.ShowInVersionSmallerEight = fieldA.ShowInVersionSmallerEight;
                            diffField.TabelAbsPartPossible = fieldA.TabelAbsPartPossible;
                            diffField.TabelDiagramPossible = fieldA.TabelDiagramPossible;
                            diffField.TabelFieldSumPossible = fieldA.TabelFieldSumPossible;
                            diffField.TabelPercentagePossible = fieldA.TabelPercentagePossible;
                            diffField.TabelPercentageSumPossible = fieldA.TabelPercentageSumPossible;
                            diffField.XCollect = fieldA.XCollect;
                            diffField.xNum = fieldA.xNum;
                            diffField.XYCollect = fieldA.XYCollect;
                            diffField.YCollect = fieldA.YCollect;
                            diffField.yNum = fieldA.yNum;
                            diffField.zTypes = fieldA.zTypes;
                            // The result array takes A's dimensions. If B's array is smaller in
                            // either dimension, reading B throws and the catch returns an empty
                            // dictionary for the whole call.
                            diffField.Values = new long[fieldA.Values.GetLength(0), fieldA.Values.GetLength(1)];
                            diffField.DataIsValid = true;

                            for( int x = 0; x < fieldA.Values.GetLength(0) ; x++)
                            {
                                for (int y = 0; y < fieldA.Values.GetLength(1); y++)
                                {
                                    // A decrease in any cell marks the whole field invalid.
                                    // Example: cells A 5 and 7 against B 6 and 6 give 1 and -1, so
                                    // the field is left out. The ID test exempts field 0.
                                    if (fieldB.Values[x, y] - fieldA.Values[x, y] < 0 && fieldA.ID != 0)
                                    {
                                        diffField.DataIsValid = false;                                    
                                    }

                                    // The loop keeps going after a negative cell, so every cell is
                                    // still filled even when the field will be discarded.
                                    diffField.Values[x, y] = fieldB.Values[x, y] - fieldA.Values[x, y];                                    
                                }
                            }

                            if (diffField.DataIsValid) 
                            {
                                diffDict.Add(keyA, diffField);
                            }
                        }
                    }
                }

                return diffDict;
            }
            catch (Exception ex)
            {
                // Logged; the caller then receives an empty dictionary and the delta holds only
                // its key 0 entry.
                objLogger.Log(ex);
                return new Dictionary<int, RuntimeDataField>();
            }
        }

        /// <summary>
        /// E200 counterpart: the same key matching and validity test on both sides, with one scalar
        /// Value per field instead of an array.
        /// </summary>
        private Dictionary<int, E200_RuntimeField> CalculateDeltaRuntimeFields(Dictionary<int, E200_RuntimeField> DataADict, Dictionary<int, E200_RuntimeField> DataBDict)
        {
            Dictionary<int, E200_RuntimeField> diffDict = new Dictionary<int, E200_RuntimeField>();

            try
            {
                foreach (int keyA in DataADict.Keys)
                {
                    if (DataBDict.ContainsKey(keyA))
                    {
                        E200_RuntimeField fieldA = DataADict[keyA];
                        E200_RuntimeField fieldB = DataBDict[keyA];

                        if (fieldA.DataIsValid && fieldB.DataIsValid)
                        {
                            // Metadata is copied from A; only Value is recomputed.
                            E200_RuntimeField diffField = new E200_RuntimeField();
                            diffField.Name = fieldA.Name;
                            diffField.CumulationTyp = fieldA.CumulationTyp;
                            diffField.DataIsValid = fieldA.DataIsValid;
                            diffField.ErrorCode = fieldA.ErrorCode;
                            diffField.Identifier = fieldA.Identifier;
                            diffField.Name = fieldA.Name;
                            diffField.Position = fieldA.Position;
                            diffField.Typ = fieldA.Typ;
                            diffField.Visible = fieldA.Visible;

                            // Example: A 40 and B 55 give 15.
                            diffField.Value = fieldB.Value - fieldA.Value;

                            if (diffField.Value < 0 && keyA != 0)
                            {
                                diffField.DataIsValid = false;                                
                            }

                            diffField.DataIsValid = true;

                            if (diffField.DataIsValid)
                            {
                                diffDict.Add(keyA, diffField);
                            }
                        }
                    }
                }

                return diffDict;
            }
            catch (Exception ex)
            {
                // Logged; the E200 delta then carries no runtime fields at all.
                objLogger.Log(ex);
                return new Dictionary<int, E200_RuntimeField>();
            }
        }

        /// <summary>
        /// Packs the E300 key figures into a single 50 by 1 field with ID 0. The slot order is the
        /// layout readers of field 0 expect, so the slots must not be reordered. Slots 11 to 47 are
        /// cast to int before they are stored in the long array. Slots 48 and 49 are always 0.
        /// SORT speed and stops (rows 50, 51) are not stored: every parser rebuilds them from the
        /// delta fields 80/7 and 3-5 when the file is read. Returns null when the key data is
        /// invalid or an exception is thrown.
        /// </summary>
        private RuntimeDataField CalculateKeyDataRuntimeField(DIWAKeyFigues keyfigures, int Version)
        {
            try
            {
                // Only the E300 block is read. A difference set without valid E300 data yields
                // null, and the caller stores that null at key 0 unchanged.
                if (keyfigures.E300keyData.DataIsValid)
                {
                    RuntimeDataField dataField = new RuntimeDataField();
                    dataField.DataIsValid = true;
                    // ID 0 matches the key this field is stored under in the delta dictionary.
                    dataField.ID = 0;
                    // xNum and yNum describe the [50, 1] array: 50 rows along the first index and
                    // one column.
                    dataField.yNum = 1;
                    dataField.xNum = 50;

                    dataField.Values = new long[50, 1];

                    // Slots 0 to 10 hold header parameters, stored without the int cast applied to
                    // the later slots.
                    dataField.Values[0, 0] = keyfigures.E300keyData.HeaderParameterVersionTyp.RawValue;
                    dataField.Values[1, 0] = keyfigures.E300keyData.HeaderParameterStartAddress.RawValue;
                    dataField.Values[2, 0] = keyfigures.E300keyData.HeaderParameterAxisCorrectionValue.RawValue;
                    dataField.Values[3, 0] = keyfigures.E300keyData.HeaderParameterDynamicTireRadius.RawValue;
                    dataField.Values[4, 0] = keyfigures.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.RawValue;
                    dataField.Values[5, 0] = keyfigures.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.RawValue;
                    dataField.Values[6, 0] = keyfigures.E300keyData.HeaderParameterReasonsForNoCumulation.RawValue;
                    dataField.Values[7, 0] = keyfigures.E300keyData.HeaderParameterTimeSlicesOfConsistence.RawValue;
                    dataField.Values[8, 0] = keyfigures.E300keyData.HeaderParameterReasonsForNoConsistence.RawValue;
                    dataField.Values[9, 0] = keyfigures.E300keyData.HeaderParameterNumOfOperationCycles.RawValue;
                    dataField.Values[10, 0] = keyfigures.E300keyData.HeaderParameterNumOfOperationCyclesHidden.RawValue;
                    dataField.Values[11, 0] = (int)keyfigures.E300keyData.TotalTime.RawValue;
                    dataField.Values[12, 0] = (int)keyfigures.E300keyData.TotalMileage.RawValue;
                    dataField.Values[13, 0] = (int)keyfigures.E300keyData.Mileage1Gear.RawValue;
                    dataField.Values[14, 0] = (int)keyfigures.E300keyData.Mileage2Gear.RawValue;
                    dataField.Values[15, 0] = (int)keyfigures.E300keyData.Mileage3Gear.RawValue;
                    dataField.Values[16, 0] = (int)keyfigures.E300keyData.Mileage4Gear.RawValue;
                    dataField.Values[17, 0] = (int)keyfigures.E300keyData.Mileage5Gear.RawValue;
                    dataField.Values[18, 0] = (int)keyfigures.E300keyData.Mileage6Gear.RawValue;
                    dataField.Values[19, 0] = (int)keyfigures.E300keyData.NumOfStopsPerKm.RawValue;
                    dataField.Values[20, 0] = (int)keyfigures.E300keyData.NumOfBrakingsPerKm.RawValue;
                    dataField.Values[21, 0] = (int)keyfigures.E300keyData.NumOfShiftingsPerKm.RawValue;
                    dataField.Values[22, 0] = (int)keyfigures.E300keyData.RatioDriveToStandstillTime.RawValue;
                    dataField.Values[23, 0] = (int)keyfigures.E300keyData.RatioLoadTimeToDriveTime.RawValue;
                    dataField.Values[24, 0] = (int)keyfigures.E300keyData.RatioBrakeTimeToDriveTime.RawValue;
                    dataField.Values[25, 0] = (int)keyfigures.E300keyData.RatioCruiseTimeToDriveTime.RawValue;
                    dataField.Values[26, 0] = (int)keyfigures.E300keyData.AverageSpeedWithStops.RawValue;
                    dataField.Values[27, 0] = (int)keyfigures.E300keyData.AverageSpeedWithoutStops.RawValue;
                    dataField.Values[28, 0] = (int)keyfigures.E300keyData.AverageTemperatureTransOil.RawValue;
                    dataField.Values[29, 0] = (int)keyfigures.E300keyData.AverageTemperatureRetOil.RawValue;
                    dataField.Values[30, 0] = (int)keyfigures.E300keyData.NumOfGearShifts.RawValue;
                    dataField.Values[31, 0] = (int)keyfigures.E300keyData.NumOfGearShifts1_2.RawValue;
                    dataField.Values[32, 0] = (int)keyfigures.E300keyData.NumOfGearShifts2_3.RawValue;
                    dataField.Values[33, 0] = (int)keyfigures.E300keyData.NumOfGearShifts3_4.RawValue;
                    dataField.Values[34, 0] = (int)keyfigures.E300keyData.NumOfGearShifts4_5.RawValue;
                    dataField.Values[35, 0] = (int)keyfigures.E300keyData.NumOfGearShifts5_6.RawValue;
                    dataField.Values[36, 0] = (int)keyfigures.E300keyData.NumOfGearShiftsPerHour.RawValue;
                    dataField.Values[37, 0] = (int)keyfigures.E300keyData.PartOfRetarderBraking.RawValue;
                    dataField.Values[38, 0] = (int)keyfigures.E300keyData.PartOfDriveTime1Gear.RawValue;
                    dataField.Values[39, 0] = (int)keyfigures.E300keyData.PartOfDriveTime2Gear.RawValue;
                    dataField.Values[40, 0] = (int)keyfigures.E300keyData.PartOfDriveTime3Gear.RawValue;
                    dataField.Values[41, 0] = (int)keyfigures.E300keyData.PartOfDriveTime4Gear.RawValue;
                    dataField.Values[42, 0] = (int)keyfigures.E300keyData.PartOfDriveTime5Gear.RawValue;
                    dataField.Values[43, 0] = (int)keyfigures.E300keyData.PartOfDriveTime6Gear.RawValue;
                    dataField.Values[44, 0] = (int)keyfigures.E300keyData.AverageSpeedForwardEngaged.RawValue;
                    dataField.Values[45, 0] = (int)keyfigures.E300keyData.TotalFuelConsumption.RawValue;
                    dataField.Values[46, 0] = (int)keyfigures.E300keyData.RetOilAgingIndex.RawValue;
                    dataField.Values[47, 0] = (int)keyfigures.E300keyData.BlockedBrakePoint.RawValue;
                    dataField.Values[48, 0] = 0;
                    dataField.Values[49, 0] = 0;

                    return dataField;
                }
                
                return null;
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Replaces the settings used by later non-hybrid adaption analyses; the hybrid type never
        /// uses them. The setter does not check for null and passes whatever it holds to
        /// GetDIWAAdaptionAnalysis.
        /// </summary>
        public DIWAAdaption AdaptionSettings
        {
            get { return objAdaptionSettings; }
            set { objAdaptionSettings = value; }
        }
    }
}
