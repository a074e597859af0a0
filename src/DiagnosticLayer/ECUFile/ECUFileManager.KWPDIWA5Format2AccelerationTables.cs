/*
 * Converts three raw 16x16 count tables from the runtime data (fields 17, 18 and 19) into 32x40
 * histograms indexed by speed class and acceleration class (fields 552, 553 and 554), and stores
 * their cell-by-cell sum as field 555. All results are written back into the parser's shared
 * objRuntimeData. Vehicle quantities come first: tire radius and axis correction from the key
 * figures, transmission and angle-drive codes from VDD variables in the dataset hex, and a mean
 * weight from EOL or VDD data. These are computed once and reused by every histogram block.
 * Afterwards the raw fields are removed where newer fields replace them, so the histograms must be
 * built before that removal.
 */
using System;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.VDDFile;
using System.Linq;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        /// <summary>
        /// little helper class in case of diwa5 aka HF0a
        /// </summary>
        internal partial class ECUfileParserDIWA5Format2 : BaseClass
        {
            /// <summary>
            /// Builds the speed-versus-acceleration histograms 552, 553 and 554 from the raw
            /// runtime fields 17, 18 and 19, and sums them into 555. It then drops raw fields 16 to
            /// 19 wherever fields 22, 39, 40 or 41 exist. The histograms are built only when the
            /// VDD data, the E300 key figures and the EOL data are all valid. The removal step at
            /// the end runs whether or not they were built. A failure (e.g. no runtime field 0) is
            /// logged and leaves the data as read.
            /// </summary>
            private void CalculateAccelerationData()
            {
                // Guarded entry point: any exception escaping the table build, including from the
                // manager lookups, is logged and swallowed. Fields already stored or removed
                // before the throw stay as they are.
                try { CalculateAccelerationTables(); }
                catch (Exception ex) { objLogger.Log(ex); }
            }

            /// <summary>
            /// Reads the key figures, the VDD file, the EOL configuration and runtime field 34
            /// (0x22). It builds fields 552 to 555 in separate try blocks, so one failing block
            /// does not stop the next. It then prunes the raw fields 16 to 19 unconditionally of
            /// whether the build ran.
            /// </summary>
            private void CalculateAccelerationTables()
            {
                //get key figues from runtime data container of the DIWA project all information about the key figures you find in DIWAKeyFigures
                KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                // The key figures are derived from the same objRuntimeData that this method later
                // extends, so they reflect the fields as read, before 552 to 555 exist.
                DIWAKeyFigues tmpKeyFigues = objKeyFigureManager.GetAccCalculationData(objRuntimeData);

                VDDFileManager objVDDFileManager = new VDDFileManager();
                // The VDD layout is chosen by the software version from the identification data.
                // It tells where variables such as the transmission code sit in the dataset hex.
                VDDFileData objVDDFileData = objVDDFileManager.GetVDDData(objIdentificationDataRaw.SoftwareVersion, true);
                EOLManager objEOLManager = new EOLManager();
                // The EOL configuration is looked up by the SID values for the DIWA_5 project
                // type. It supplies the weight boundaries used further down.
                EOLConfiguration objEOLData = objEOLManager.GetEOLData(objSIDData.SIDValues, ProjectTyp.DIWA_5);
                // All three sources must report valid data. If any one is not, no histogram is
                // built and execution falls straight through to the raw-field removal at the end.
                if (objVDDFileData.DataIsOK && tmpKeyFigues.E300keyData.DataIsValid && objEOLData.DataIsOk)
                {
                    // Lower and upper weight boundaries; their mean becomes tmpAverageWeigth, the
                    // divisor of every acceleration value.
                    EOLParameter tmpBoundaryLow;
                    EOLParameter tmpBoundaryUp;
                    // gewichtsklassen werden aus den EOL-Daten gelesen
                    if (objEOLData.EOLData.ContainsKey("43") && objEOLData.EOLData["43"].EOLParameters.Count > 3)
                    {
                        // Parameters 2 and 3 of EOL entry "43" are taken as the boundaries. The
                        // Count > 3 check guarantees both indices exist, that is, at least four
                        // parameters.
                        tmpBoundaryLow = objEOLData.EOLData["43"].EOLParameters[2];
                        tmpBoundaryUp = objEOLData.EOLData["43"].EOLParameters[3];
                    }
                    else
                    {
                        // Without usable EOL entry "43", both variables refer to one
                        // default-constructed EOLParameter. The i32NotAvailable test below then
                        // decides whether the VDD weight range is used instead.
                        tmpBoundaryLow = tmpBoundaryUp = new EOLParameter();
                    }
                    // Weighted mean bin position of runtime field 34 (0x22). It stays 0 when that
                    // field is absent, so the torque term then uses the raw angle value unchanged.
                    double tmpWrench = 0d;
                    if (objRuntimeData.DataFields.ContainsKey(0x22))
                    {
                        RuntimeDataField tmpField = objRuntimeData.DataFields[0x22];
                        double tmpWrenchCalc = 0d;
                        double tmpValueCalc = 0d;
                        // Only column 0 of each row is read. Row z1 is weighted by the bin centre
                        // 10 + 20*z1: row 0 is weighted 10, row 1 is weighted 30, and so on.
                        for (int z1 = 0; z1 < tmpField.Values.GetLength(0); z1++)
                        {
                            tmpValueCalc += tmpField.Values[z1, 0];
                            // Example: counts 1 in row 0 and 3 in row 1 give a weighted sum of
                            // 10*1 + 30*3 = 100 and a total of 4, so tmpWrench = 100 / 4 = 25.
                            tmpWrenchCalc += (10 + z1 * 20) * tmpField.Values[z1, 0];
                        }
                        // An empty histogram (total 0) or a weighted sum of 0 yields 0 instead of
                        // dividing by zero.
                        if ((tmpWrenchCalc == 0d) || (tmpValueCalc == 0d))
                        {
                            tmpWrench = 0d;
                        }
                        else
                        {
                            tmpWrench = tmpWrenchCalc / tmpValueCalc;
                        }
                    }
                    // Both VDD variables must exist. If either is missing, no histogram is built,
                    // but the removal at the end still runs.
                    VDDFileEntrie objWkVDDFileEntry = objVDDFileData.VDDDataList.Find(x => x.VariableName == "TM_DIFFERENTIAL_");
                    VDDFileEntrie objAngleVDDFileEntry = objVDDFileData.VDDDataList.Find(x => x.VariableName == "TM_OUTPUT_ANGLE_DRIVE_");
                    if ((objWkVDDFileEntry != null) && (objAngleVDDFileEntry != null))
                    {
                        // Both values are read from the dataset's Intel hex at the VDD start
                        // address, relative to 0x405E00, with the VDD array size and type. Only
                        // element 0 of each result is used below.
                        ECUValue objWkEcuValue = ECUData.GetValues(objWkVDDFileEntry.VariableStartAdr, 0x405E00, objWkVDDFileEntry.ArraySize, objWkVDDFileEntry.VariablenTyp, objDataSetData.IntelHex);
                        ECUValue objAngleEcuValue = ECUData.GetValues(objAngleVDDFileEntry.VariableStartAdr, 0x405E00, objAngleVDDFileEntry.ArraySize, objAngleVDDFileEntry.VariablenTyp, objDataSetData.IntelHex);

                        // Both key figures are stored as raw integers scaled by 1000. For example,
                        // a raw value of 500 becomes 0.5 here.
                        double tmpDynamicRadius = tmpKeyFigues.E300keyData.HeaderParameterDynamicTireRadius.RawValue / 1000d;
                        double tmpAxisCorrectionValue = tmpKeyFigues.E300keyData.HeaderParameterAxisCorrectionValue.RawValue / 1000d;
                        //see OMEGA_1 = (V*π)/(30*i0*uw) 
                        if (objWkEcuValue.valueList.Count > 0 && objAngleEcuValue.valueList.Count > 0)
                        {
                            // A transmission code of 3 selects the first constant set below; any
                            // other value selects the second.
                            int tmpTransmissionType = objWkEcuValue.valueList[0];
                            double constant1;
                            double constant2;
                            double constant3;
                            double[,] newFrequenyDependetTable;
                            double tmpAngleDriveFactor = 1d;
                            // Angle-drive codes 50, 54 and 55 give a factor of 1.087, code 53
                            // gives 0.952, and code 0 gives 1. Codes 51, 52 and any unlisted code
                            // keep the initial 1. The factor scales only the torque term, not the
                            // speed table.
                            switch (objAngleEcuValue.valueList[0])
                            {
                                case 0:
                                    tmpAngleDriveFactor = 1d;
                                    break;
                                case 50:
                                    tmpAngleDriveFactor = 1.087;
                                    break;
                                case 53:
                                    tmpAngleDriveFactor = 0.952;
                                    break;
                                case 54:
                                    tmpAngleDriveFactor = 1.087;
                                    break;
                                case 55:
                                    tmpAngleDriveFactor = 1.087;
                                    break;
                                case 51:
                                    break;
                                case 52:
                                    break;
                            }
                            // Fixed coefficient applied to the square of each speed value when it
                            // is subtracted from the torque term.
                            double WhorlWind = 2.0475000000000003;
                            double tmpAverageWeigth = 0d;
                            // The EOL boundaries are used only when neither one carries the
                            // not-available marker. Otherwise the weight comes from the VDD
                            // variable, or else the fixed 15000.
                            if (tmpBoundaryLow.Value != BasicApplicationLayer.Defines.Constants.i32NotAvailable && tmpBoundaryUp.Value != BasicApplicationLayer.Defines.Constants.i32NotAvailable)
                            {
                                // Example: boundaries 12000 and 18000 give (12000 + 18000) / 2 =
                                // 15000.
                                tmpAverageWeigth = (tmpBoundaryLow.Value + tmpBoundaryUp.Value) / 2d;
                            }
                            else
                            {
                                // Fallback source: the first two elements of the VDD array
                                // VEHICLE_WEIGHT_RANGE_[1], averaged in the same way as the EOL
                                // pair.
                                VDDFileEntrie objWeightVDDFileEntry = objVDDFileData.VDDDataList.Find(x => x.VariableName == "VEHICLE_WEIGHT_RANGE_[1]");
                                if (objWeightVDDFileEntry != null)
                                {
                                    ECUValue objWeightEcuValue = ECUData.GetValues(objWeightVDDFileEntry.VariableStartAdr, 0x405E00, objWeightVDDFileEntry.ArraySize, objWeightVDDFileEntry.VariablenTyp, objDataSetData.IntelHex);
                                    if (objWeightEcuValue.valueList.Count > 1)
                                    {
                                        tmpAverageWeigth = (objWeightEcuValue.valueList[0] + objWeightEcuValue.valueList[1]) / 2d;
                                    }
                                    else
                                    {
                                        // Fewer than two elements cannot form a range, so the
                                        // fixed default of 15000 is used, as it is when the
                                        // variable is absent.
                                        tmpAverageWeigth = 15000d;
                                    }
                                }
                                else
                                {
                                    tmpAverageWeigth = 15000d;
                                }
                            }

                            // constant1, constant2 and constant3 feed the histogram blocks for
                            // fields 17, 18 and 19 respectively. Each one divides the speed values
                            // and multiplies the torque term of its block.
                            if (tmpTransmissionType == 3)
                            {
                                constant1 = 1.43;
                                constant2 = 1.0;//LKW mit Vollzeitallrad
                                constant3 = 0.69;
                                newFrequenyDependetTable = new double[16, 16]
                                { { 3.4, 1.9, 5, 1, 1, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 },
                                { 5.6, 5.6, 2.7, 1.9, 1.6, 1.4, 1, 1, 1, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 },
                                { 5.6, 5.6, 5.6, 3, 2.1, 1.9, 1.4, 1.4, 1, 1, 1, 1, 1, 0.6, 0.6, 0.6 },
                                { 5.6, 5.6, 5.6, 5.6, 3, 2.4, 2.1, 1.9, 1.6, 1.4, 1.4, 1, 1, 1, 1, 0.6 },
                                { 5.6, 5.6, 5.6, 5.6, 5, 3, 2.4, 2.1, 1.9, 1.6, 1.4, 1.4, 1.4, 1, 1, 1 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 3.8, 2.7, 2.4, 2.1, 1.9, 1.6, 1.4, 1.4, 1, 1, 1 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 3.4, 2.7, 2.4, 2.1, 1.9, 1.6, 1.6, 1.4, 1.4, 1 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5, 3, 2.7, 2.4, 2.1, 1.9, 1.6, 1.6, 1.4, 1.4 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 3.8, 3, 2.4, 2.1, 1.9, 1.9, 1.6, 1.6, 1.4 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5, 3.4, 2.7, 2.4, 2.1, 1.9, 1.9, 1.6, 1.6 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 3.8, 3, 2.7, 2.4, 2.4, 2.1, 1.9, 1.9 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5, 3.4, 2.7, 2.4, 2.4, 2.1, 2.1, 1.9 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 4.4, 3.4, 2.7, 2.7, 2.4, 2.4, 2.1 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 4.4, 3.4, 3.4, 0.3, 2.7, 2.4 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5, 4.4, 3.4, 3, 2.7 },
                                { 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5.6, 5, 4.4, 3.4, 3 } };
                            }
                            else
                            {
                                constant1 = 1.36;
                                constant2 = 1.0;//LKW mit Vollzeitallrad
                                constant3 = 0.73;
                                newFrequenyDependetTable = new double[16, 16]
                                { { 2, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 2.5, 1.9, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 2.5, 1.9, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.4, 2.3, 1.9, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 2.8, 2, 1.9, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.4, 2.5, 2, 1.9, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 3.2, 2.5, 2, 1.9, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 3.9, 2.8, 2.3, 2, 1.7, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 3.2, 2.5, 2.3, 1.9, 1.7, 1.7, 1.7, 1.2, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 3.9, 2.5, 2.3, 2, 1.9, 1.7, 1.7, 1.7, 1.2, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.4, 2.8, 2.5, 2.3, 2, 1.9, 1.7, 1.7, 1.7, 1.2, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 3.2, 2.8, 3.2, 2.3, 2, 1.7, 1.7, 1.7, 1.7, 1.2 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 3.5, 3.2, 3.2, 3.2, 2.3, 1.9, 1.7, 1.7, 1.7, 1.7 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 3.5, 3.5, 3.5, 2.8, 2.3, 1.9, 1.7, 1.7, 1.7 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 3.2, 2.5, 2.3, 1.9, 1.7, 1.7 },
                                { 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 4.9, 3.5, 3.2, 2.5, 2.3, 2, 1.7 } };
                            }

                            // Histogram 552 from raw field 17. Its own try block means a failure
                            // is logged and the blocks for 553, 554 and 555 still run.
                            try
                            {
                                if (objRuntimeData.DataFields.ContainsKey(17))
                                {
                                    if (objRuntimeData.DataFields[17].DataIsValid)
                                    {
                                        // The new field is filled completely before it is stored
                                        // under ID 552. An exception part way through therefore
                                        // leaves no half-built field in the runtime data.
                                        RuntimeDataField objTableField = new RuntimeDataField();
                                        objTableField.ID = 552;
                                        // The target grid has 32 speed classes by 40 acceleration
                                        // classes. These are the index ranges the class lookups
                                        // below are expected to return, apart from -1.
                                        objTableField.xNum = 32;
                                        objTableField.yNum = 40;
                                        objTableField.Values = new long[objTableField.xNum, objTableField.yNum];
                                        double[] tmpSpeedDependetTable = new double[16];
                                        double[,] tmpAccDependetTable;
                                        for (int x = 0; x < 16; x++)
                                        {
                                            // Speed bin x stands for 500 + 200x, so bins run from
                                            // 500 to 3500 in steps of 200.
                                            double tmpAxisSpeed = (500 + (x * 200));
                                            // Example: radius 0.5, axis correction 4.0 and
                                            // constant1 1.43 give, for x = 0, (500 * 0.5 * π) /
                                            // (30 * 4.0 * 1.43) = 785.40 / 171.6 ≈ 4.58.
                                            tmpSpeedDependetTable[x] = (tmpAxisSpeed * tmpDynamicRadius * Math.PI) / (30 * tmpAxisCorrectionValue * constant1);
                                        }
                                        tmpAccDependetTable = new double[16, 16];
                                        // Row index of the raw table: row a stands for the value
                                        // 62.5 + 125a, which ranges from 62.5 to 1937.5.
                                        for (int angle = 0; angle < 16; angle++)
                                        {
                                            double tmpAngle = 62.5 + angle * 125;
                                            // The torque term grows with (tmpAngle - tmpWrench).
                                            // It is scaled by axis correction, the block's
                                            // constant and the angle-drive factor, and divided by
                                            // the tire radius.
                                            double tmpM_Mot = 0.98 * tmpAxisCorrectionValue * constant1 * tmpAngleDriveFactor * (tmpAngle - tmpWrench) / tmpDynamicRadius;
                                            for (int spped = 0; spped < 16; spped++)
                                            {
                                                // The squared-speed term is subtracted from the
                                                // torque term. Higher speed bins therefore yield
                                                // lower acceleration for the same row.
                                                double tmpVmax = WhorlWind * (tmpSpeedDependetTable[spped] * tmpSpeedDependetTable[spped]);
                                                // The net value is divided by the mean weight, and a
                                                // fixed 0.08 is subtracted. The acceleration table
                                                // is indexed [row, speed bin].
                                                tmpAccDependetTable[angle, spped] = ((tmpM_Mot - tmpVmax) / tmpAverageWeigth) - 0.08;
                                            }
                                        }

                                        // Raw cell [speed, acc]: the row index is used as the row
                                        // of the acceleration table, and the column index picks
                                        // the speed bin. So columns are speed bins and rows are
                                        // the 62.5 + 125a values.
                                        for (int speed = 0; speed < 16; speed++)
                                        {
                                            for (int acc = 0; acc < 16; acc++)
                                            {
                                                // The speed class depends only on the column. Every
                                                // row of one column therefore lands in the same
                                                // speed class and is spread across acceleration
                                                // classes only.
                                                int tmpSpeedClass = ParserHelper.GetSpeedClass(tmpSpeedDependetTable[acc]);
                                                int tmpAccClass = ParserHelper.GetAccClass(tmpAccDependetTable[speed, acc]);
                                                if ((tmpSpeedClass != -1) && (tmpAccClass != -1))
                                                {
                                                    // Several source cells can land in the same
                                                    // speed/acceleration class. A later cell's count
                                                    // is then added to the earlier value.
                                                    // Cells whose speed or acceleration falls
                                                    // outside the class ranges (class -1) are dropped.
                                                    objTableField.Values[tmpSpeedClass, tmpAccClass] += objRuntimeData.DataFields[17].Values[speed, acc];
                                                }
                                            }
                                        }
                                        // The field is marked valid only after every cell has been
                                        // accumulated.
                                        objTableField.DataIsValid = true;

                                        // Assigning through the indexer replaces any earlier field
                                        // 552.
                                        objRuntimeData.DataFields[552] = objTableField;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }

                            // Histogram 553 from raw field 18. It uses the same steps as 552, with
                            // constant2 in the speed table and in the torque term.
                            try
                            {
                                if (objRuntimeData.DataFields.ContainsKey(18))
                                {
                                    if (objRuntimeData.DataFields[18].DataIsValid)
                                    {
                                        RuntimeDataField objTableField = new RuntimeDataField();
                                        objTableField.ID = 553;
                                        objTableField.xNum = 32;
                                        objTableField.yNum = 40;
                                        objTableField.Values = new long[objTableField.xNum, objTableField.yNum];
                                        double[] tmpSpeedDependetTable = new double[16];
                                        double[,] tmpAccDependetTable;
                                        for (int x = 0; x < 16; x++)
                                        {
                                            double tmpAxisSpeed = (500 + (x * 200));
                                            // constant2 is 1.0 in both branches, so here the speed
                                            // is just axis speed * radius * π / (30 * axis
                                            // correction).
                                            tmpSpeedDependetTable[x] = (tmpAxisSpeed * tmpDynamicRadius * Math.PI) / (30 * tmpAxisCorrectionValue * constant2);
                                        }

                                        tmpAccDependetTable = new double[16, 16];
                                        for (int angle = 0; angle < 16; angle++)
                                        {
                                            double tmpAngle = 62.5 + angle * 125;
                                            double tmpM_Mot = 0.98 * tmpAxisCorrectionValue * constant2 * tmpAngleDriveFactor * (tmpAngle - tmpWrench) / tmpDynamicRadius;
                                            for (int spped = 0; spped < 16; spped++)
                                            {
                                                double tmpVmax = WhorlWind * (tmpSpeedDependetTable[spped] * tmpSpeedDependetTable[spped]);
                                                tmpAccDependetTable[angle, spped] = ((tmpM_Mot - tmpVmax) / tmpAverageWeigth) - 0.08;
                                            }
                                        }

                                        for (int speed = 0; speed < 16; speed++)
                                        {
                                            for (int acc = 0; acc < 16; acc++)
                                            {
                                                int tmpSpeedClass = ParserHelper.GetSpeedClass(tmpSpeedDependetTable[acc]);
                                                int tmpAccClass = ParserHelper.GetAccClass(tmpAccDependetTable[speed, acc]);
                                                if ((tmpSpeedClass != -1) && (tmpAccClass != -1))
                                                {
                                                    // Only the first 16x16 cells of raw field 18 are
                                                    // read, as for field 17.
                                                    objTableField.Values[tmpSpeedClass, tmpAccClass] += objRuntimeData.DataFields[18].Values[speed, acc];
                                                }
                                            }
                                        }
                                        objTableField.DataIsValid = true;

                                        objRuntimeData.DataFields[553] = objTableField;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }
                            // Histogram 554 from raw field 19, with constant3. constant3 is the
                            // smallest of the three constants, so it gives the highest speeds per
                            // bin.
                            try
                            {
                                if (objRuntimeData.DataFields.ContainsKey(19))
                                {
                                    if (objRuntimeData.DataFields[19].DataIsValid)
                                    {
                                        RuntimeDataField objTableField = new RuntimeDataField();
                                        objTableField.ID = 554;
                                        objTableField.xNum = 32;
                                        objTableField.yNum = 40;
                                        objTableField.Values = new long[objTableField.xNum, objTableField.yNum];
                                        double[] tmpSpeedDependetTable = new double[16];
                                        double[,] tmpAccDependetTable;
                                        for (int x = 0; x < 16; x++)
                                        {
                                            double tmpAxisSpeed = (500 + (x * 200));
                                            // Example: with radius 0.5 and axis correction 4.0,
                                            // bin 0 gives 785.40 / (120 * 0.69) ≈ 9.49 when the
                                            // transmission code is 3.
                                            tmpSpeedDependetTable[x] = (tmpAxisSpeed * tmpDynamicRadius * Math.PI) / (30 * tmpAxisCorrectionValue * constant3);
                                        }

                                        tmpAccDependetTable = new double[16, 16];
                                        for (int angle = 0; angle < 16; angle++)
                                        {
                                            double tmpAngle = 62.5 + angle * 125;
                                            double tmpM_Mot = 0.98 * tmpAxisCorrectionValue * constant3 * tmpAngleDriveFactor * (tmpAngle - tmpWrench) / tmpDynamicRadius;
                                            for (int spped = 0; spped < 16; spped++)
                                            {
                                                double tmpVmax = WhorlWind * (tmpSpeedDependetTable[spped] * tmpSpeedDependetTable[spped]);
                                                tmpAccDependetTable[angle, spped] = ((tmpM_Mot - tmpVmax) / tmpAverageWeigth) - 0.08;
                                            }
                                        }

                                        for (int speed = 0; speed < 16; speed++)
                                        {
                                            for (int acc = 0; acc < 16; acc++)
                                            {
                                                int tmpSpeedClass = ParserHelper.GetSpeedClass(tmpSpeedDependetTable[acc]);
                                                int tmpAccClass = ParserHelper.GetAccClass(tmpAccDependetTable[speed, acc]);
                                                if ((tmpSpeedClass != -1) && (tmpAccClass != -1))
                                                {
                                                    // As in the other blocks, counts that fall outside
                                                    // the class ranges are discarded, so this
                                                    // histogram's total can be smaller than the raw
                                                    // total.
                                                    objTableField.Values[tmpSpeedClass, tmpAccClass] += objRuntimeData.DataFields[19].Values[speed, acc];
                                                }
                                            }
                                        }
                                        objTableField.DataIsValid = true;

                                        objRuntimeData.DataFields[554] = objTableField;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }
                            // Field 555 is the cell-by-cell sum of 552, 553 and 554. It is
                            // attempted only when raw fields 16 to 19 are all present and valid.
                            try
                            {
                                // Field 16 only gates this step; its values are never read. The
                                // sum reads 552, 553 and 554 directly, so it depends on the three
                                // blocks above having stored them. Any resulting exception is
                                // caught and logged here.
                                if (objRuntimeData.DataFields.ContainsKey(16) && objRuntimeData.DataFields.ContainsKey(17) && objRuntimeData.DataFields.ContainsKey(18) && objRuntimeData.DataFields.ContainsKey(19))
                                {
                                    if (objRuntimeData.DataFields[16].DataIsValid && objRuntimeData.DataFields[17].DataIsValid && objRuntimeData.DataFields[18].DataIsValid && objRuntimeData.DataFields[19].DataIsValid)
                                    {
                                        RuntimeDataField objTableField = new RuntimeDataField();
                                        objTableField.ID = 555;
                                        objTableField.xNum = 32;
                                        objTableField.yNum = 40;
                                        objTableField.Values = new long[objTableField.xNum, objTableField.yNum];
                                        // The loops cover the full 32x40 grid, matching the sizes
                                        // given to the three source fields.
                                        for (int speed = 0; speed < 32; speed++)
                                        {
                                            for (int acc = 0; acc < 40; acc++)
                                            {
                                                // Example: counts of 2, 0 and 5 in one cell of 552,
                                                // 553 and 554 give 7 in that cell of 555.
                                                objTableField.Values[speed, acc] = objRuntimeData.DataFields[552].Values[speed, acc] + objRuntimeData.DataFields[553].Values[speed, acc] + objRuntimeData.DataFields[554].Values[speed, acc];
                                            }
                                        }
                                        objTableField.DataIsValid = true;
                                        objRuntimeData.DataFields[555] = objTableField;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                objLogger.Log(ex);
                            }
                        }
                    }
                }

                // Removal happens only after all histograms are built, because 552 to 555 read
                // fields 17 to 19. Moving these removals earlier would leave nothing to convert.
                if (objRuntimeData.DataFields.ContainsKey(22) && objRuntimeData.DataFields.ContainsKey(16))
                {
                    // Field 16 is dropped only when field 22 is present. Without field 22 the raw
                    // field stays in the data.
                    objRuntimeData.DataFields.Remove(16);
                }
                // Each remaining pair follows the same rule: field 17 is removed when 39 exists,
                // 18 when 40 exists, and 19 when 41 exists. Each check is independent of the
                // others.
                if (objRuntimeData.DataFields.ContainsKey(39) && objRuntimeData.DataFields.ContainsKey(17))
                {
                    objRuntimeData.DataFields.Remove(17);
                }
                if (objRuntimeData.DataFields.ContainsKey(40) && objRuntimeData.DataFields.ContainsKey(18))
                {
                    objRuntimeData.DataFields.Remove(18);
                }
                // These removals run even when the validity gate skipped the histograms. Raw
                // fields 17 to 19 can then disappear without any derived table having been stored.
                if (objRuntimeData.DataFields.ContainsKey(41) && objRuntimeData.DataFields.ContainsKey(19))
                {
                    objRuntimeData.DataFields.Remove(19);
                }

            }
        }
    }
}
