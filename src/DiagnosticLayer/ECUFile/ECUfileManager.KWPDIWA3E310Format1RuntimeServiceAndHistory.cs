/*
 * Decodes three Intel-hex data blocks, each fetched through ParseIntelHexString, into result
 * structures: runtime counters from DataBlock3, service text records from DataBlock4 and event
 * history from DataBlock9. Runtime parsing splits the block into 32-bit words, groups the data
 * words under header words into numbered fields, reshapes each into a two-dimensional array, and
 * then derives fields 500, 501 and 503 and rewrites field 0 with average speed and stop count.
 * Service parsing walks the block byte by byte as a small state machine. History parsing reads a
 * fixed header and then fixed-width entries, sorted by event counter. Each reader logs any
 * exception through objLogger and returns a result whose DataIsValid is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Constants = VALLAREX.BasicApplicationLayer.Defines.Constants;
using Converter = VALLAREX.BasicApplicationLayer.Converter.Converter;
using Endian = VALLAREX.BasicApplicationLayer.Converter.Endian;
using ECUHardwareTyp = VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp;
using RuntimeDefines = VALLAREX.DiagnosticLayer.RuntimeData.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile {
    public partial class ECUfileManager : BaseClass, IECUFileManager {
        internal partial class ECUfileParserDIWA3E310Format1 : BaseClass {
            /// <summary>
            /// Builds the runtime result in two phases. First it scans DataBlock3 word by word into
            /// rawFields, keyed by field id. Then it reshapes every field whose size checks out
            /// into RuntimeDataField.Values. After that, separate try blocks apply post-processing
            /// steps in a fixed order, so one failing step leaves the others in place. The version
            /// and field 0 steps need field 0, which the first phase stores under id "00" for the
            /// words before the first non-zero header.
            /// </summary>
            private KWP_DIWA3_E310_ECURuntimeDataField ReadRuntimeData() {
                try {
                    // Collects the decoded data words of the field now being gathered. It is
                    // cleared each time a new non-zero field header begins.
                    ArrayList values = new ArrayList();
                    // Later code reads index 1 of each stored array as the y count, index 2 as the
                    // x count, and the data from index 3 on. A repeated field id makes Add throw,
                    // and the outer catch then returns an invalid result.
                    Dictionary<int, long[]> rawFields = new Dictionary<int, long[]>();
                    KWP_DIWA3_E310_ECURuntimeDataField result = new KWP_DIWA3_E310_ECURuntimeDataField();
                    string word = "";
                    string fieldId = "";
                    // The words before the first header belong to field "00", sized 50 by 1 until
                    // a header supplies other sizes.
                    string currentFieldId = "00";
                    int currentXSize = 50;
                    int currentYSize = 1;
                    int byteCount = 0;
                    int wordCount = 0;
                    long wordValue = 0L;
                    int wordIndex = 1;
                    // Word position (1-based) of the next header. Words 1 and 2 are data for field
                    // "00". Each header announces its array size, so the header after it sits size
                    // + 1 words later. Example: a header at word 3 announcing 10 puts the next
                    // header at word 14.
                    int nextHeaderIndex = 3;
                    string hexData = ParseIntelHexString("DataBlock3");
                    if (hexData == "") {
                        result = new KWP_DIWA3_E310_ECURuntimeDataField();
                        result.DataIsValid = false;
                        result.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return result;
                    }
                    // Each word is 8 hex characters, or 4 bytes, and a trailing partial word is
                    // ignored. Example: 1000 hex characters give 500 bytes and 125 words.
                    byteCount = hexData.Length / 2;
                    wordCount = byteCount / 4;
                    for (int i = 1; i <= wordCount; i++) {
                        // i is 1-based, so word i starts at character (i - 1) * 8.
                        word = hexData.Substring(i * 8 - 8, 8);
                        if (wordIndex == nextHeaderIndex) {
                            int nextArraySize = GetNextArraySize(word);
                            int nextArrayXSize = GetNextArrayXSize(word);
                            int nextArrayYSize = GetNextArrayYSize(word);
                            fieldId = word.Substring(4, 2);
                            // The next header position advances before the terminator test, but
                            // only the break below depends on it.
                            nextHeaderIndex += (nextArraySize + 1);
                            // An all-zero header ends the scan. The field being gathered is still
                            // stored by the flush after the loop.
                            if (word == "00000000") {
                                break;
                            }
                            // A header whose id byte is "00" starts no new field, so the words
                            // after it keep adding to the current field.
                            if (fieldId != "00") {
                                // Stores the finished field under its previous id before switching
                                // to the new id and sizes.
                                rawFields.Add(Converter.strHex2Int32(currentFieldId, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(currentFieldId, Endian.big, false), values, currentXSize, currentYSize));
                                currentFieldId = fieldId;
                                currentXSize = nextArrayXSize;
                                currentYSize = nextArrayYSize;
                                values.Clear();
                            }
                        }
                        else {
                            // Data words are little-endian. For example, the text "10000000"
                            // decodes to 16.
                            wordValue = Converter.strHex2Int64(word, Endian.little, false);
                            values.Add(wordValue);
                        }
                        wordIndex++;
                    }
                    // Flushes the last field, which has no following header to trigger its
                    // storage.
                    rawFields.Add(Converter.strHex2Int32(currentFieldId, Endian.big), Converter.GetNewInt64Array(Converter.strHex2Int32(currentFieldId, Endian.big), values, currentXSize, currentYSize));
                    result.DataFields = new Dictionary<int, RuntimeDataField>();
                    foreach (int key in rawFields.Keys) {
                        // Keeps a field only when y times x equals its data count. For example, y
                        // = 2 and x = 3 need an array of length 9. Field 0 is exempt and is always
                        // kept, as a single column of whatever length it has.
                        if (rawFields[key][1] * rawFields[key][2] == rawFields[key].Length - 3 || key == 0) {
                            RuntimeDataField field = new RuntimeDataField();
                            int xSize = (int)rawFields[key][2];
                            int ySize = (int)rawFields[key][1];
                            if (key == 0) {
                                xSize = rawFields[key].Length - 3;
                                ySize = 1;
                            }
                            long value = 0L;
                            int sourceIndex = 3;
                            field.Values = new long[xSize, ySize];
                            // The source stores data with x varying fastest. Column j starts at
                            // source index j + 2 and steps by xSize for each y. Example with xSize
                            // 3 and ySize 2: Values[0,0] = src[3], Values[0,1] = src[6],
                            // Values[1,0] = src[4].
                            for (int j = 1; j <= xSize; j++) {
                                sourceIndex = j + 2;
                                for (int k = 1; k <= ySize; k++) {
                                    value = rawFields[key][sourceIndex];
                                    sourceIndex += xSize;
                                    field.Values[j - 1, k - 1] = value;
                                }
                            }
                            field.DataIsValid = true;
                            field.ID = key;
                            field.xNum = xSize;
                            field.yNum = ySize;
                            result.DataFields.Add(key, field);
                        }
                    }
                    try {
                        // The cast binds before the division, so the first value of field 0 is
                        // narrowed to int and then divided by 65535. Example: 131070 gives version
                        // 2. Values under 65535 give 0, which is replaced by i32Error, and a
                        // missing field 0 is caught and gives i32Error too.
                        result.Version = (int)result.DataFields[0].Values[0, 0] / 65535;
                        if (result.Version < 1) {
                            result.Version = Constants.i32Error;
                        }
                    }
                    catch (Exception ex) {
                        objLogger.Log(ex);
                        result.Version = Constants.i32Error;
                    }
                    try {
                        // Divides fields 178 to 181 element by element by 1 plus field 176 at the
                        // same position, using integer division, and clamps negative results to 0.
                        // Example: 500 / (1 + 4) = 100. Loop bounds come from field 178 only. A
                        // missing field or a smaller array throws, and elements already processed
                        // stay divided.
                        for (int l = 0; l < result.DataFields[178].xNum; l++) {
                            for (int m = 0; m < result.DataFields[178].yNum; m++) {
                                result.DataFields[178].Values[l, m] = result.DataFields[178].Values[l, m] / (1 + result.DataFields[176].Values[l, m]);
                                result.DataFields[179].Values[l, m] = result.DataFields[179].Values[l, m] / (1 + result.DataFields[176].Values[l, m]);
                                result.DataFields[180].Values[l, m] = result.DataFields[180].Values[l, m] / (1 + result.DataFields[176].Values[l, m]);
                                result.DataFields[181].Values[l, m] = result.DataFields[181].Values[l, m] / (1 + result.DataFields[176].Values[l, m]);
                                if (result.DataFields[178].Values[l, m] < 0) {
                                    result.DataFields[178].Values[l, m] = 0L;
                                }
                                if (result.DataFields[179].Values[l, m] < 0) {
                                    result.DataFields[179].Values[l, m] = 0L;
                                }
                                if (result.DataFields[180].Values[l, m] < 0) {
                                    result.DataFields[180].Values[l, m] = 0L;
                                }
                                if (result.DataFields[181].Values[l, m] < 0) {
                                    result.DataFields[181].Values[l, m] = 0L;
                                }
                            }
                        }
                    }
                    catch (Exception ex2) {
                        objLogger.Log(ex2);
                        // Marks the four fields invalid and writes each back under its key. If one
                        // of these keys is missing, the inner catch stops the marking at that
                        // point.
                        try {
                            RuntimeDataField invalidField = result.DataFields[178];
                            invalidField.DataIsValid = false;
                            result.DataFields[178] = invalidField;
                            invalidField = result.DataFields[179];
                            invalidField.DataIsValid = false;
                            result.DataFields[179] = invalidField;
                            invalidField = result.DataFields[180];
                            invalidField.DataIsValid = false;
                            result.DataFields[180] = invalidField;
                            invalidField = result.DataFields[181];
                            invalidField.DataIsValid = false;
                            result.DataFields[181] = invalidField;
                        }
                        catch (Exception ex3) {
                            objLogger.Log(ex3);
                        }
                    }
                    try {
                        // The base is field 113 when present, otherwise 118. When neither exists,
                        // baseField stays null, the DataIsValid access throws, and the catch
                        // leaves field 500 absent.
                        RuntimeDataField baseField = null;
                        if (result.DataFields.ContainsKey(113)) {
                            baseField = result.DataFields[113];
                        }
                        else if (result.DataFields.ContainsKey(118)) {
                            baseField = result.DataFields[118];
                        }
                        RuntimeDataField extraField = null;
                        if (result.DataFields.ContainsKey(116)) {
                            extraField = result.DataFields[116];
                        }
                        // Field 500 copies column 0 of the base and adds one final slot holding
                        // the sum of the first ten entries of field 116. Example: a base with xNum
                        // 8 gives xNum 9, with the sum at index 8. Any base columns past 0 stay
                        // zero.
                        if (baseField.DataIsValid && extraField != null && extraField.DataIsValid) {
                            RuntimeDataField combinedField = new RuntimeDataField();
                            combinedField.ID = 500;
                            combinedField.yNum = baseField.yNum;
                            combinedField.xNum = baseField.xNum + 1;
                            combinedField.Values = new long[combinedField.xNum, combinedField.yNum];
                            for (int n = 0; n < combinedField.xNum - 1; n++) {
                                combinedField.Values[n, 0] = baseField.Values[n, 0];
                            }
                            long extraSum = 0L;
                            for (int idx = 0; idx < 10; idx++) {
                                extraSum += extraField.Values[idx, 0];
                            }
                            combinedField.Values[combinedField.xNum - 1, 0] = extraSum;
                            combinedField.DataIsValid = true;
                            result.DataFields[500] = combinedField;
                        }
                        else if (baseField.DataIsValid) {
                            RuntimeDataField combinedField = new RuntimeDataField();
                            combinedField.ID = 500;
                            combinedField.yNum = baseField.yNum;
                            combinedField.xNum = baseField.xNum + 1;
                            combinedField.Values = new long[combinedField.xNum, combinedField.yNum];
                            for (int n = 0; n < combinedField.xNum - 1; n++) {
                                combinedField.Values[n, 0] = baseField.Values[n, 0];
                            }
                            combinedField.Values[combinedField.xNum - 1, 0] = 0L;
                            combinedField.DataIsValid = true;
                            result.DataFields[500] = combinedField;
                        }
                    }
                    catch (Exception ex4) {
                        objLogger.Log(ex4);
                    }
                    try {
                        // Field 501 copies entries 0 to 9 of field 81 and splits entry 10 into
                        // field 81's value minus field 88's entry 2, followed by that entry
                        // itself. Example: 70 and 20 give 50 and 20. A field 81 with fewer than 11
                        // rows or a field 88 with fewer than 3 throws, and 501 stays absent.
                        if (result.DataFields.ContainsKey(81)) {
                            RuntimeDataField sourceField = result.DataFields[81];
                            RuntimeDataField correctionField = null;
                            if (result.DataFields.ContainsKey(88)) {
                                correctionField = result.DataFields[88];
                            }
                            if (sourceField.DataIsValid && sourceField != null && correctionField != null && correctionField.DataIsValid) {
                                RuntimeDataField splitField = new RuntimeDataField();
                                splitField.ID = 501;
                                splitField.yNum = 1;
                                splitField.xNum = 12;
                                splitField.Values = new long[12, 1];
                                splitField.Values[0, 0] = sourceField.Values[0, 0];
                                splitField.Values[1, 0] = sourceField.Values[1, 0];
                                splitField.Values[2, 0] = sourceField.Values[2, 0];
                                splitField.Values[3, 0] = sourceField.Values[3, 0];
                                splitField.Values[4, 0] = sourceField.Values[4, 0];
                                splitField.Values[5, 0] = sourceField.Values[5, 0];
                                splitField.Values[6, 0] = sourceField.Values[6, 0];
                                splitField.Values[7, 0] = sourceField.Values[7, 0];
                                splitField.Values[8, 0] = sourceField.Values[8, 0];
                                splitField.Values[9, 0] = sourceField.Values[9, 0];
                                splitField.Values[10, 0] = sourceField.Values[10, 0] - correctionField.Values[2, 0];
                                splitField.Values[11, 0] = correctionField.Values[2, 0];
                                splitField.DataIsValid = true;
                                result.DataFields[501] = splitField;
                            }
                        }
                    }
                    catch (Exception ex5) {
                        objLogger.Log(ex5);
                    }
                    try {
                        // Field 503 is the element-wise sum of four 16 by 16 fields, either 16 to
                        // 19 or 22, 39, 40 and 41. The second set is tried only when one of fields
                        // 16 to 19 is missing. If all four exist but one is invalid, neither
                        // branch builds 503.
                        if (result.DataFields.ContainsKey(16) && result.DataFields.ContainsKey(17) && result.DataFields.ContainsKey(18) && result.DataFields.ContainsKey(19)) {
                            if (result.DataFields[16].DataIsValid && result.DataFields[17].DataIsValid && result.DataFields[18].DataIsValid && result.DataFields[19].DataIsValid) {
                                RuntimeDataField sumField = new RuntimeDataField();
                                sumField.ID = 503;
                                sumField.yNum = 16;
                                sumField.xNum = 16;
                                sumField.Values = new long[16, 16];
                                for (int row = 0; row < 16; row++) {
                                    for (int col = 0; col < 16; col++) {
                                        sumField.Values[row, col] = result.DataFields[16].Values[row, col] + result.DataFields[17].Values[row, col] + result.DataFields[18].Values[row, col] + result.DataFields[19].Values[row, col];
                                    }
                                }
                                sumField.DataIsValid = true;
                                result.DataFields[503] = sumField;
                            }
                        }
                        else if (result.DataFields.ContainsKey(22) && result.DataFields.ContainsKey(39) && result.DataFields.ContainsKey(40) && result.DataFields.ContainsKey(41) && result.DataFields[22].DataIsValid && result.DataFields[39].DataIsValid && result.DataFields[40].DataIsValid && result.DataFields[41].DataIsValid) {
                            RuntimeDataField sumField = new RuntimeDataField();
                            sumField.ID = 503;
                            sumField.yNum = 16;
                            sumField.xNum = 16;
                            sumField.Values = new long[16, 16];
                            for (int row = 0; row < 16; row++) {
                                for (int col = 0; col < 16; col++) {
                                    sumField.Values[row, col] = result.DataFields[22].Values[row, col] + result.DataFields[39].Values[row, col] + result.DataFields[40].Values[row, col] + result.DataFields[41].Values[row, col];
                                }
                            }
                            sumField.DataIsValid = true;
                            result.DataFields[503] = sumField;
                        }
                    }
                    catch (Exception ex7) {
                        objLogger.Log(ex7);
                    }
                    try {
                        // Reads the distance from entry 12 of field 0. A shorter field 0 throws
                        // here and falls to the fallback catch.
                        double distanceValue = result.DataFields[0].Values[12, 0];
                        double drivingTime = 0.0;
                        long averageSpeed = 0L;
                        // Stays i32NotAvailable unless fields 3, 4 and 5 all exist.
                        long numberOfStops = Constants.i32NotAvailable;
                        // Average speed is distance * 360000 / driving time, rounded by
                        // Convert.ToInt32. Example: distance 50 and time 3,600,000 give 5. With
                        // neither field 80 nor field 7 present, it stays 0.
                        if (result.DataFields.ContainsKey(80)) {
                            drivingTime = 0.0;
                            drivingTime += (double)result.DataFields[80].Values[0, 0];
                            drivingTime += (double)result.DataFields[80].Values[1, 0];
                            drivingTime += (double)result.DataFields[80].Values[2, 0];
                            drivingTime += (double)result.DataFields[80].Values[3, 0];
                            if (drivingTime > 0.0) {
                                averageSpeed = Convert.ToInt32(distanceValue * 360000.0 / drivingTime);
                            }
                            else {
                                averageSpeed = 0L;
                            }
                        }
                        else if (result.DataFields.ContainsKey(7)) {
                            // Sums entries 0 to 23 of field 7 except indices 4, 12, 16 and 20.
                            drivingTime += (double)result.DataFields[7].Values[0, 0];
                            drivingTime += (double)result.DataFields[7].Values[1, 0];
                            drivingTime += (double)result.DataFields[7].Values[2, 0];
                            drivingTime += (double)result.DataFields[7].Values[3, 0];
                            drivingTime += (double)result.DataFields[7].Values[5, 0];
                            drivingTime += (double)result.DataFields[7].Values[6, 0];
                            drivingTime += (double)result.DataFields[7].Values[7, 0];
                            drivingTime += (double)result.DataFields[7].Values[8, 0];
                            drivingTime += (double)result.DataFields[7].Values[9, 0];
                            drivingTime += (double)result.DataFields[7].Values[10, 0];
                            drivingTime += (double)result.DataFields[7].Values[11, 0];
                            drivingTime += (double)result.DataFields[7].Values[13, 0];
                            drivingTime += (double)result.DataFields[7].Values[14, 0];
                            drivingTime += (double)result.DataFields[7].Values[15, 0];
                            drivingTime += (double)result.DataFields[7].Values[17, 0];
                            drivingTime += (double)result.DataFields[7].Values[18, 0];
                            drivingTime += (double)result.DataFields[7].Values[19, 0];
                            drivingTime += (double)result.DataFields[7].Values[21, 0];
                            drivingTime += (double)result.DataFields[7].Values[22, 0];
                            drivingTime += (double)result.DataFields[7].Values[23, 0];
                            if (drivingTime > 0.0) {
                                averageSpeed = Convert.ToInt32(distanceValue * 360000.0 / drivingTime);
                            }
                            else {
                                averageSpeed = 0L;
                            }
                        }
                        if (result.DataFields.ContainsKey(3) && result.DataFields.ContainsKey(4) && result.DataFields.ContainsKey(5)) {
                            // Sums entries 0 to 9 of each of fields 3, 4 and 5, which is 30 values
                            // in all.
                            numberOfStops = 0L;
                            numberOfStops += result.DataFields[3].Values[0, 0];
                            numberOfStops += result.DataFields[3].Values[1, 0];
                            numberOfStops += result.DataFields[3].Values[2, 0];
                            numberOfStops += result.DataFields[3].Values[3, 0];
                            numberOfStops += result.DataFields[3].Values[4, 0];
                            numberOfStops += result.DataFields[3].Values[5, 0];
                            numberOfStops += result.DataFields[3].Values[6, 0];
                            numberOfStops += result.DataFields[3].Values[7, 0];
                            numberOfStops += result.DataFields[3].Values[8, 0];
                            numberOfStops += result.DataFields[3].Values[9, 0];
                            numberOfStops += result.DataFields[4].Values[0, 0];
                            numberOfStops += result.DataFields[4].Values[1, 0];
                            numberOfStops += result.DataFields[4].Values[2, 0];
                            numberOfStops += result.DataFields[4].Values[3, 0];
                            numberOfStops += result.DataFields[4].Values[4, 0];
                            numberOfStops += result.DataFields[4].Values[5, 0];
                            numberOfStops += result.DataFields[4].Values[6, 0];
                            numberOfStops += result.DataFields[4].Values[7, 0];
                            numberOfStops += result.DataFields[4].Values[8, 0];
                            numberOfStops += result.DataFields[4].Values[9, 0];
                            numberOfStops += result.DataFields[5].Values[0, 0];
                            numberOfStops += result.DataFields[5].Values[1, 0];
                            numberOfStops += result.DataFields[5].Values[2, 0];
                            numberOfStops += result.DataFields[5].Values[3, 0];
                            numberOfStops += result.DataFields[5].Values[4, 0];
                            numberOfStops += result.DataFields[5].Values[5, 0];
                            numberOfStops += result.DataFields[5].Values[6, 0];
                            numberOfStops += result.DataFields[5].Values[7, 0];
                            numberOfStops += result.DataFields[5].Values[8, 0];
                            numberOfStops += result.DataFields[5].Values[9, 0];
                        }
                        // Rebuilds field 0 with two extra slots. A length of 48 is first widened
                        // to 50, with zero padding. Example: 48 entries give a 52-row array whose
                        // rows 48 and 49 are 0. lengthLimit - 1 equals the original length, so
                        // only existing entries are copied.
                        int length = result.DataFields[0].Values.GetLength(0);
                        int lengthLimit = length + 1;
                        if (length == 48) {
                            length = 50;
                        }
                        long[,] array = new long[length + 2, 1];
                        for (int idx = 0; idx < length; idx++) {
                            if (idx < lengthLimit - 1) {
                                array[idx, 0] = result.DataFields[0].Values[idx, 0];
                            }
                            else {
                                array[idx, 0] = 0L;
                            }
                        }
                        // Both positions come from RuntimeDefines and must fall below length + 2,
                        // or the write throws and the fallback below runs instead.
                        array[RuntimeDefines.AvergaeSpeedSORT_Position, 0] = averageSpeed;
                        array[RuntimeDefines.NumberOfStops_Position, 0] = numberOfStops;
                        result.DataFields[0].Values = array;
                    }
                    catch (Exception ex8) {
                        objLogger.Log(ex8);
                        // The fallback adds only one slot and stores neither average speed nor
                        // stop count, applying the same 48-to-50 widening. If field 0 is missing,
                        // this block throws too and the outer catch returns an invalid result.
                        int length2 = result.DataFields[0].Values.GetLength(0);
                        int originalLength = length2;
                        if (length2 == 48) {
                            length2 = 50;
                        }
                        long[,] array2 = new long[length2 + 1, 1];
                        for (int idx = 0; idx < length2; idx++) {
                            if (idx < originalLength) {
                                array2[idx, 0] = result.DataFields[0].Values[idx, 0];
                            }
                            else {
                                array2[idx, 0] = 0L;
                            }
                        }
                        array2[length2, 0] = 0L;
                        result.DataFields[0].Values = array2;
                    }
                    // Valid even when some derived fields failed, since each step logs its own
                    // exception and continues.
                    result.DataIsValid = true;
                    return result;
                }
                catch (Exception ex9) {
                    objLogger.Log(ex9);
                    // Unlike the empty-block case, no ErrorCode is set here.
                    KWP_DIWA3_E310_ECURuntimeDataField failedResult = new KWP_DIWA3_E310_ECURuntimeDataField();
                    failedResult.DataIsValid = false;
                    return failedResult;
                }
            }
            /// <summary>
            /// Reads DataBlock4 as a stream of byte pairs. Byte 0A opens a record: the next byte is
            /// the group number and the one after is the key, kept as its two hex characters. Later
            /// bytes are decoded as characters into the value until the next 0A or FF. Byte 0C is
            /// skipped wherever it appears, and FF ends the scan. The raw hex text is kept in the
            /// result as well.
            /// </summary>
            private KWP_DIWA3_E310_ECUServiceDataField ReadServiceData() {
                try {
                    string hexData = ParseIntelHexString("DataBlock4");
                    if (hexData == "") {
                        KWP_DIWA3_E310_ECUServiceDataField emptyResult = new KWP_DIWA3_E310_ECUServiceDataField();
                        emptyResult.DataIsValid = false;
                        emptyResult.ServiceData = null;
                        emptyResult.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        return emptyResult;
                    }
                    KWP_DIWA3_E310_ECUServiceDataField result = new KWP_DIWA3_E310_ECUServiceDataField();
                    result.ServiceData = new List<ServiceDataValue>();
                    int length = hexData.Length;
                    string byteText = "";
                    int group = 0;
                    string key = "XXX";
                    string value = "";
                    bool expectGroup = false;
                    bool expectKey = false;
                    // Steps two characters at a time. The length - 1 bound keeps Substring from
                    // reading a dangling odd character.
                    for (int i = 0; i < length - 1; i += 2) {
                        byteText = hexData.Substring(i, 2);
                        switch (byteText) {
                            case "0C":
                                break;
                            case "0A":
                                // A record is emitted only if it gathered value text under a
                                // non-zero group, so empty values are dropped. The value is then
                                // reset for the next record.
                                if (value != "" && group != 0) {
                                    ServiceDataValue serviceDataValue = new ServiceDataValue();
                                    serviceDataValue.Group = group;
                                    serviceDataValue.Key = key;
                                    serviceDataValue.Value = value;
                                    // The marker text |CRLF| in a value becomes the platform
                                    // newline.
                                    serviceDataValue.Value = serviceDataValue.Value.Replace("|CRLF|", Environment.NewLine);
                                    result.ServiceData.Add(serviceDataValue);
                                    value = "";
                                }
                                // Set even after emitting, because 0A both closes the previous
                                // record and opens the next one.
                                expectGroup = true;
                                break;
                            // A record still being gathered when the data ends without an FF is
                            // never emitted, since only 0A and FF flush.
                            case "FF":
                                if (value != "" && group != 0) {
                                    ServiceDataValue serviceDataValue = new ServiceDataValue();
                                    serviceDataValue.Group = group;
                                    serviceDataValue.Key = key;
                                    serviceDataValue.Value = value;
                                    serviceDataValue.Value = serviceDataValue.Value.Replace("|CRLF|", Environment.NewLine);
                                    result.ServiceData.Add(serviceDataValue);
                                }
                                // Pushes i past the bound so the loop stops, and bytes after FF
                                // are not read.
                                i = length + 2;
                                break;
                            default:
                                // After 0A, the first byte that is not 0A, 0C or FF becomes the
                                // group and the next becomes the key. A group byte "00" makes the
                                // following value bytes be ignored until the next 0A.
                                if (expectGroup) {
                                    group = Converter.strHex2Int32(byteText, Endian.big);
                                    expectGroup = false;
                                    expectKey = true;
                                }
                                else if (expectKey) {
                                    key = byteText;
                                    expectKey = false;
                                }
                                else if (group != 0) {
                                    // Value text can never contain the bytes 0A, 0C or FF, because
                                    // the switch consumes them before this branch.
                                    value += Converter.strDezASCII2strChar(byteText);
                                }
                                break;
                        }
                    }
                    // Fixed start address and length stored with the trimmed raw hex text.
                    result.StartadrFRAMdata = 4210688;
                    result.LengthFRAMdata = 2560;
                    result.FRAMIntelHex = hexData.Trim();
                    result.DataIsValid = true;
                    return result;
                }
                catch (Exception ex) {
                    objLogger.Log(ex);
                    KWP_DIWA3_E310_ECUServiceDataField failedResult = new KWP_DIWA3_E310_ECUServiceDataField();
                    failedResult.DataIsValid = false;
                    failedResult.ServiceData = null;
                    return failedResult;
                }
            }
            /// <summary>
            /// Reads DataBlock9 as a 14-byte header followed by fixed-width event entries. Entries
            /// with a positive counter become HistoryDataValue items carrying a timestamp, elapsed
            /// system time, mileages and decoded event text, sorted by counter. DataIsAvailable
            /// separates history that is absent from history that exists but could not be read.
            /// </summary>
            private KWP_DIWA3_E310_ECUHistoryDataField ReadHistoryData() {
                try {
                    string hexData = ParseIntelHexString("DataBlock9");
                    if (hexData == "") {
                        KWP_DIWA3_E310_ECUHistoryDataField emptyResult = new KWP_DIWA3_E310_ECUHistoryDataField();
                        // An empty block counts as an error only for E300_1 hardware. For other
                        // hardware types, the result is valid but has no data available.
                        if (mHardwareTyp == ECUHardwareTyp.E300_1) {
                            emptyResult.DataIsValid = false;
                            emptyResult.DataIsAvailable = true;
                            emptyResult.ErrorCode = ErrorHandling.ECUFileDataEmpty;
                        }
                        else {
                            emptyResult.DataIsValid = true;
                            emptyResult.DataIsAvailable = false;
                        }
                        emptyResult.HistoryData = null;
                        return emptyResult;
                    }
                    KWP_DIWA3_E310_ECUHistoryDataField result = new KWP_DIWA3_E310_ECUHistoryDataField();
                    // The header fills hex characters 0 to 27: a 2-byte signature, two 2-byte
                    // fields, 4-byte current operating seconds, a 2-byte field and a 2-byte entry
                    // count, all little-endian.
                    int signature = Converter.strHex2Int32(hexData.Substring(0, 4), Endian.little);
                    int headerField2 = Converter.strHex2Int32(hexData.Substring(4, 4), Endian.little);
                    int headerField3 = Converter.strHex2Int32(hexData.Substring(8, 4), Endian.little);
                    int currentOperatingSeconds = Converter.strHex2Int32(hexData.Substring(12, 8), Endian.little);
                    int headerField5 = Converter.strHex2Int32(hexData.Substring(20, 4), Endian.little);
                    int entryCount = Converter.strHex2Int32(hexData.Substring(24, 4), Endian.little);
                    // Any signature other than 5514 yields a result that is available but not
                    // valid.
                    if (signature != 5514) {
                        result.DataIsValid = false;
                        result.DataIsAvailable = true;
                        result.HistoryData = null;
                        return result;
                    }
                    result.HistoryData = new List<HistoryDataValue>();
                    for (int i = 1; i <= entryCount; i++) {
                        // Entries start at character 28 and lie 112 hex characters (56 bytes)
                        // apart, and only the first 111 characters are taken. Example: entry 2
                        // starts at 140. A block shorter than entryCount requires makes Substring
                        // throw, and the whole history becomes invalid.
                        int entryLength = 112;
                        int entryOffset = 28 + entryLength * (i - 1);
                        int length = 111;
                        string entry = hexData.Substring(entryOffset, length);
                        int eventCounter = 0;
                        int eventId = 0;
                        int year = 0;
                        int month = 0;
                        int day = 0;
                        int hour = 0;
                        int minute = 0;
                        int second = 0;
                        int timeFlag = 0;
                        int eventOperatingSeconds = 0;
                        int mileageVehicle = 0;
                        int mileageProduct = 0;
                        string eventInformation = "";
                        // Entry layout in hex characters: counter 0 to 3, event id 4 to 5, and
                        // year through second one byte each at 12 to 23. The time flag at 24 to 25
                        // is also the low byte of the 4-byte operating seconds at 24 to 31.
                        // Vehicle mileage is at 32 to 39, product mileage at 40 to 47, and event
                        // text at 48 to 110.
                        eventCounter = Converter.strHex2Int32(entry.Substring(0, 4), Endian.little);
                        eventId = Converter.strHex2Int32(entry.Substring(4, 2), Endian.little);
                        year = Converter.strHex2Int32(entry.Substring(12, 2), Endian.little);
                        month = Converter.strHex2Int32(entry.Substring(14, 2), Endian.little);
                        day = Converter.strHex2Int32(entry.Substring(16, 2), Endian.little);
                        hour = Converter.strHex2Int32(entry.Substring(18, 2), Endian.little);
                        minute = Converter.strHex2Int32(entry.Substring(20, 2), Endian.little);
                        second = Converter.strHex2Int32(entry.Substring(22, 2), Endian.little);
                        timeFlag = Converter.strHex2Int32(entry.Substring(24, 2), Endian.little);
                        eventOperatingSeconds = Converter.strHex2Int32(entry.Substring(24, 8), Endian.little);
                        mileageVehicle = Converter.strHex2Int32(entry.Substring(32, 8), Endian.little);
                        mileageProduct = Converter.strHex2Int32(entry.Substring(40, 8), Endian.little);
                        eventInformation = entry.Substring(48, 63);
                        // eventInformation is always 63 characters here, so for ids 21 to 23 only
                        // the hardware type decides the rewrite. The rewrite joins the decoded
                        // text from character 8 on with the byte-swapped first four bytes. Ids 16
                        // to 20 and 52 decode all 63 characters, and every other id clears the
                        // text.
                        switch (eventId) {
                            case 22:
                            case 23:
                            case 21:
                                if (mHardwareTyp == ECUHardwareTyp.E310 && eventInformation.Length > 16) {
                                    eventInformation = "E310-" + Converter.strDezASCII2strChar(eventInformation.Substring(8, eventInformation.Length - 8)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(eventInformation.Substring(0, 8));
                                }
                                break;
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 52:
                                eventInformation = Converter.strDezASCII2strChar(eventInformation).Trim();
                                break;
                            default:
                                eventInformation = "";
                                break;
                        }
                        // A zero counter marks an unused slot, which is skipped.
                        if (eventCounter > 0) {
                            HistoryDataValue historyDataValue = new HistoryDataValue();
                            try {
                                // The year is stored as an offset from 2000, so 24 becomes 2024.
                                // Out-of-range components such as month 0 make the DateTime
                                // constructor throw, and the catch sets tick 0.
                                if (year != Constants.i32Error && month != Constants.i32Error && day != Constants.i32Error && hour != Constants.i32Error && minute != Constants.i32Error && second != Constants.i32Error) {
                                    year += 2000;
                                    historyDataValue.DateTime = new DateTime(year, month, day, hour, minute, second);
                                }
                                else {
                                    historyDataValue.DateTime = new DateTime(0L);
                                }
                            }
                            catch (Exception ex) {
                                objLogger.Log(ex);
                                historyDataValue.DateTime = new DateTime(0L);
                            }
                            // A time flag of 255 marks a missing operating time. Otherwise the
                            // elapsed seconds are split up. Example: 3725 gives minutes 62 and
                            // hours 1, then minutes 2, then seconds 3725 - 120 - 3600 = 5. An
                            // event time later than the current one gives negative parts.
                            if (timeFlag != 255) {
                                int elapsed = currentOperatingSeconds - eventOperatingSeconds;
                                int seconds = elapsed;
                                int minutes = seconds / 60;
                                int hours = minutes / 60;
                                minutes -= 60 * hours;
                                seconds -= 60 * minutes;
                                seconds -= 3600 * hours;
                                historyDataValue.SystemHours = hours;
                                historyDataValue.SystemMinutes = minutes;
                                historyDataValue.SystemSeconds = seconds;
                            }
                            else {
                                historyDataValue.SystemHours = Constants.i32Error;
                                historyDataValue.SystemMinutes = Constants.i32Error;
                                historyDataValue.SystemSeconds = Constants.i32Error;
                            }
                            historyDataValue.EventInformation = eventInformation;
                            historyDataValue.EventCounter = eventCounter;
                            historyDataValue.EventID = eventId;
                            historyDataValue.MileageProduct = mileageProduct;
                            historyDataValue.MileageVehicle = mileageVehicle;
                            result.HistoryData.Add(historyDataValue);
                        }
                    }
                    if (result.HistoryData.Count > 1) {
                        // Sorts by counter in ascending order. List.Sort is not stable, so entries
                        // with equal counters may change order.
                        result.HistoryData.Sort((HistoryDataValue p1, HistoryDataValue p2) => p1.EventCounter.CompareTo(p2.EventCounter));
                    }
                    result.DataIsValid = true;
                    result.DataIsAvailable = true;
                    return result;
                }
                catch (Exception ex2) {
                    objLogger.Log(ex2);
                    // Any failure while parsing marks the history as neither valid nor available.
                    KWP_DIWA3_E310_ECUHistoryDataField failedResult = new KWP_DIWA3_E310_ECUHistoryDataField();
                    failedResult.DataIsValid = false;
                    failedResult.DataIsAvailable = false;
                    failedResult.HistoryData = null;
                    return failedResult;
                }
            }
        }
    }
}
