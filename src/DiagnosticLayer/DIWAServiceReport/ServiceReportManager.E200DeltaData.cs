/*
 * Builds a "delta" service report from two E200 ECU readings by subtracting one reading's runtime
 * counters from the other's. GetDeltaData pairs runtime fields by key and wraps the differences in
 * a placeholder ECU file. A fresh ServiceReportManager then turns that file into report data.
 * CalculateDeltaRuntimeField subtracts two-dimensional runtime tables cell by cell. Both methods
 * mark negative differences as invalid, and both log exceptions and return an invalid object
 * instead of throwing.
 */
namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    using System;
    using System.Linq;
    using VALLAREX.DiagnosticLayer.Defines;
    using VALLAREX.DiagnosticLayer.ECUFile;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

    public partial class ServiceReportManager : BaseClass
    {
        /// <summary>
        /// Returns null when the smart box check fails, a report with DataIsValid false after an
        /// exception, and otherwise the report built from the per-field differences of A minus B.
        /// </summary>
        public DIWAServiceReportData GetDeltaData(KWP_DIWA3_E200_ECUFile E200DataObjectB, KWP_DIWA3_E200_ECUFile E200DataObjectA)
        {
            DIWAServiceReportData reportData = null;
            System.Collections.Generic.Dictionary<int, E200_RuntimeField> dictionary = new System.Collections.Generic.Dictionary<int, E200_RuntimeField>();
            try
            {
                // Both readings need valid smart box data with the same axle and dynamic tyre
                // radius, since counters from different configurations cannot be compared.
                if (((E200DataObjectA.SmartBoxInfoData.DataIsValid && E200DataObjectB.SmartBoxInfoData.DataIsValid) && (E200DataObjectA.SmartBoxInfoData.Axle == E200DataObjectB.SmartBoxInfoData.Axle)) && (E200DataObjectA.SmartBoxInfoData.DynamicTyreRadius == E200DataObjectB.SmartBoxInfoData.DynamicTyreRadius))
                {
                    // Only keys valid in both readings produce a delta; keys found only in B are
                    // ignored.
                    foreach (int num in E200DataObjectA.RuntimeData.DataFields.Keys)
                    {
                        E200_RuntimeField field = E200DataObjectA.RuntimeData.DataFields[num];
                        if (field.DataIsValid && E200DataObjectB.RuntimeData.DataFields.Keys.Contains(num))
                        {
                            E200_RuntimeField field2 = E200DataObjectB.RuntimeData.DataFields[num];
                            if (field2.DataIsValid)
                            {
                                // Metadata comes from A and the value is A minus B, so A = 1500
                                // and B = 1200 gives 300.
                                E200_RuntimeField field3 = new E200_RuntimeField
                                {
                                    CumulationTyp = field.CumulationTyp,
                                    Identifier = field.Identifier,
                                    Name = field.Name,
                                    Position = field.Position,
                                    Typ = field.Typ,
                                    Visible = field.Visible,
                                    Value = field.Value - field2.Value
                                };
                                // A negative delta, such as A = 1000 and B = 1200 giving -200, is
                                // still added but flagged invalid for the report builder.
                                if (field3.Value < 0L)
                                {
                                    field3.DataIsValid = false;
                                }
                                else
                                {
                                    field3.DataIsValid = true;
                                }
                                dictionary.Add(num, field3);
                            }
                        }
                    }
                    // Placeholder strings and empty sections let the delta go through the same
                    // report path as a real ECU file.
                    KWP_DIWA3_E200_ECUFile ecufile = new KWP_DIWA3_E200_ECUFile
                    {
                        BasicFilename = "n.a.",
                        BasicPath = "n.a.",
                        FullPath = "n.a.",
                        Dataset = "n.a.",
                        Software = "n.a.",
                        ToolVersion = "n.a.",
                        Tool = "n.a.",
                        User = "n.a.",
                        EventMemoryData = new KWP_DIWA3_E200_EcuEventDataField(),
                        AdaptionData = new KWP_DIWA3_E200_ECUAdaptionDataField(),
                        GPS = new GPScoordinates(),
                        IdentificationData = new KWP_DIWA3_E200_EcuIdentDataField(),
                        ProjectTyp = ProjectTyp.DIWA_3_E2,
                        RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField()
                    };
                    // The collected fields are copied into a new dictionary rather than shared
                    // with the local one.
                    ecufile.RuntimeData.DataFields = new System.Collections.Generic.Dictionary<int, E200_RuntimeField>(dictionary);
                    ecufile.RuntimeData.DataIsValid = true;
                    ecufile.DataIsValid = true;
                    ecufile.SmartBoxInfoData = new SmartBoxInfo();
                    // Taking axle and radius from B is equivalent to taking them from A, because
                    // the check above required them to be equal.
                    ecufile.SmartBoxInfoData.Axle = E200DataObjectB.SmartBoxInfoData.Axle;
                    ecufile.SmartBoxInfoData.DynamicTyreRadius = E200DataObjectB.SmartBoxInfoData.DynamicTyreRadius;
                    ecufile.DataIsValid = true;
                    ServiceReportManager manager = new ServiceReportManager();
                    return manager.GetServiceReportData(ecufile);
                }
                return reportData;
            }
            catch (Exception exception)
            {
                this.objLogger.Log(exception);
                // Unlike the null return for mismatched readings, a failure yields a report object
                // flagged invalid.
                reportData = new DIWAServiceReportData
                {
                    DataIsValid = false
                };
                return reportData;
            }
        }

        /// <summary>
        /// Returns a field flagged invalid if either input is invalid or their IDs differ;
        /// otherwise it copies A's metadata and fills Values with B minus A.
        /// </summary>
        private RuntimeDataField CalculateDeltaRuntimeField(RuntimeDataField DataA, RuntimeDataField DataB)
        {
            RuntimeDataField field = new RuntimeDataField();
            try
            {
                // On rejection, nothing but the validity flag is set on the returned field.
                if (!(DataA.DataIsValid && DataB.DataIsValid && (DataA.ID == DataB.ID)))
                {
                    field.DataIsValid = false;
                    return field;
                }
                field.AccessPermitted = DataA.AccessPermitted;
                field.Charting = DataA.Charting;
                field.FieldName = DataA.FieldName;
                field.Group = DataA.Group;
                field.GroupName = DataA.GroupName;
                field.ID = DataA.ID;
                field.ShowInVersionSmallerEight = DataA.ShowInVersionSmallerEight;
                field.TabelAbsPartPossible = DataA.TabelAbsPartPossible;
                field.TabelDiagramPossible = DataA.TabelDiagramPossible;
                field.TabelFieldSumPossible = DataA.TabelFieldSumPossible;
                field.TabelPercentagePossible = DataA.TabelPercentagePossible;
                field.TabelPercentageSumPossible = DataA.TabelPercentageSumPossible;
                field.XCollect = DataA.XCollect;
                field.xNum = DataA.xNum;
                field.XYCollect = DataA.XYCollect;
                field.YCollect = DataA.YCollect;
                field.yNum = DataA.yNum;
                field.zTypes = DataA.zTypes;
                // The result and the loops take their size from A, so a smaller B causes an index
                // exception, which the catch turns into an empty field.
                field.Values = new long[DataA.Values.GetLength(0), DataA.Values.GetLength(1)];
                field.DataIsValid = true;
                for (int i = 0; i < DataA.Values.GetLength(0); i++)
                {
                    for (int j = 0; j < DataA.Values.GetLength(1); j++)
                    {
                        // The subtraction runs B minus A, the reverse of GetDeltaData. For
                        // example, A = 10 and B = 7 stores -3 and flags the field invalid, unless
                        // the ID is 0, where negatives are allowed.
                        if (((DataB.Values[i, j] - DataA.Values[i, j]) < 0L) && (DataA.ID != 0))
                        {
                            field.DataIsValid = false;
                        }
                        field.Values[i, j] = DataB.Values[i, j] - DataA.Values[i, j];
                    }
                }
                return field;
            }
            catch (Exception exception)
            {
                this.objLogger.Log(exception);
                // After an exception the caller gets a new field with no metadata or values
                // copied.
                return new RuntimeDataField();
            }
        }
    }
}
