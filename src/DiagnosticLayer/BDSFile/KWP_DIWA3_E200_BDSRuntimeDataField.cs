using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Byte layout of the E200 runtime record of a BDS file (242 bytes, 484 hex characters,
    /// fields little-endian, back to back). The layout is not given in the sources; it is built
    /// from the ECU runtime block (KWP_DIWA3_E200_EcuRuntimeDataField, 384 bytes): a BDS record is
    /// its basis block, keys 0 to 69 ending with "basisblockCtrl", without the hidden reset
    /// snapshot keys 45 to 52 (14 bytes: 256 - 14 = 242). Keys and names stay those of the ECU
    /// table, so WELSATRO reads both alike; keys 53 to 69 sit 14 bytes lower. Key 69 repeats the
    /// write counter of key 3 when the whole block was written (BDSfileManager then takes keys up
    /// to 68 as valid, else only keys 0 to 3).
    /// </summary>
    public class KWP_DIWA3_E200_BDSRuntimeDataField : BDSField
    {
        private Dictionary<Int32, E200_RuntimeField> diDataFields;

        /// <summary>
        /// The setter replaces the whole table (WELSATRO hands over the fields of an ECU file).
        /// </summary>
        public Dictionary<Int32, E200_RuntimeField> DataFields
        {
            get { return this.diDataFields; }
            set { this.diDataFields = value; }
        }

        public KWP_DIWA3_E200_BDSRuntimeDataField()
        {
            diDataFields = new Dictionary<int, E200_RuntimeField>();
            foreach (KeyValuePair<int, E200_RuntimeField> field in new KWP_DIWA3_E200_EcuRuntimeDataField().DataFields)
            {
                if (field.Key > 69 || (field.Key >= 45 && field.Key <= 52)) continue;
                if (field.Key > 52) field.Value.Position -= 14;
                diDataFields.Add(field.Key, field.Value);
            }
        }
    }
}
