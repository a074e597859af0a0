using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Byte layout of the E200 runtime record of a BDS file (242 bytes, 484 hex characters,
    /// fields little-endian, back to back). The layout is not given in the sources; it is derived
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

            diDataFields.Add(0, new E200_RuntimeField("version", 0, CVariables.US, 50, true, CumulationTyp.Events));
            diDataFields.Add(1, new E200_RuntimeField("betriebsZeit", 2, CVariables.UL, 50, true, CumulationTyp.Times));
            diDataFields.Add(2, new E200_RuntimeField("standzeit", 6, CVariables.UL, 50, true, CumulationTyp.Times));
            diDataFields.Add(3, new E200_RuntimeField("schreibZaehlerEeprom", 10, CVariables.UL, 50, true, CumulationTyp.Times));
            diDataFields.Add(4, new E200_RuntimeField("anzahl_n_GA", 14, CVariables.UL, 50, true, CumulationTyp.Events));
            diDataFields.Add(5, new E200_RuntimeField("zeitEKAbschaltung", 18, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(6, new E200_RuntimeField("zeitErsterGang", 22, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(7, new E200_RuntimeField("zeitZweiterGang", 26, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(8, new E200_RuntimeField("zeitDritterGang", 30, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(9, new E200_RuntimeField("zeitVierterGang", 34, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(10, new E200_RuntimeField("zeitRWGang", 38, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(11, new E200_RuntimeField("anzahlVWGNotbetrieb", 42, CVariables.US, 51, true, CumulationTyp.Events));
            diDataFields.Add(12, new E200_RuntimeField("anzahlRWGNotbetrieb", 44, CVariables.US, 51, true, CumulationTyp.Events));
            diDataFields.Add(13, new E200_RuntimeField("anzahlSchaltEKABTo1", 46, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(14, new E200_RuntimeField("anzahlSchalt1To2", 50, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(15, new E200_RuntimeField("anzahlSchalt2To3", 54, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(16, new E200_RuntimeField("anzahlSchalt3To4", 58, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(17, new E200_RuntimeField("zeitLgStufe0", 62, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(18, new E200_RuntimeField("zeitLgStufe1", 66, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(19, new E200_RuntimeField("zeitLgStufe2", 70, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(20, new E200_RuntimeField("zeitLgStufe3", 74, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(21, new E200_RuntimeField("zeitLgStufe4", 78, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(22, new E200_RuntimeField("zeitLgStufe5", 82, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(23, new E200_RuntimeField("zeitLgStufe6", 86, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(24, new E200_RuntimeField("zeitLgStufe7", 90, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(25, new E200_RuntimeField("zeitLgFehler", 94, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(26, new E200_RuntimeField("zeitNeutral", 98, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(27, new E200_RuntimeField("zeitRueckwaerts", 102, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(28, new E200_RuntimeField("zeitSperrtaste1", 106, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(29, new E200_RuntimeField("zeitSperrtaste2", 110, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(30, new E200_RuntimeField("zeitSperrtaste3", 114, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(31, new E200_RuntimeField("zeitDTaste", 118, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(32, new E200_RuntimeField("zeitOelTempKleiner_50", 122, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(33, new E200_RuntimeField("zeitOelTempKleiner_59", 126, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(34, new E200_RuntimeField("zeitOelTempKleiner_69", 130, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(35, new E200_RuntimeField("zeitOelTempKleiner_79", 134, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(36, new E200_RuntimeField("zeitOelTempKleiner_89", 138, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(37, new E200_RuntimeField("zeitOelTempKleiner_99", 142, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(38, new E200_RuntimeField("zeitOelTempKleiner_109", 146, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(39, new E200_RuntimeField("zeitOelTempKleiner_119", 150, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(40, new E200_RuntimeField("zeitOelTempKleiner_129", 154, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(41, new E200_RuntimeField("zeitOelTempKleiner_139", 158, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(42, new E200_RuntimeField("zeitOelTempKleiner_149", 162, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(43, new E200_RuntimeField("zeitOelTempAb150", 166, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(44, new E200_RuntimeField("zeitOelTempFehler", 170, CVariables.UL, 55, true, CumulationTyp.Times));
            diDataFields.Add(53, new E200_RuntimeField("anzahlBremse1G", 174, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(54, new E200_RuntimeField("anzahlBremseAK1", 178, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(55, new E200_RuntimeField("anzahlBremseAK2", 182, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(56, new E200_RuntimeField("anzahlBremseAK3", 186, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(57, new E200_RuntimeField("anzahlBremseAK4", 190, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(58, new E200_RuntimeField("anzahlBremseFBAUS", 194, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(59, new E200_RuntimeField("anzahl_n_GA_1G", 198, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(60, new E200_RuntimeField("anzahl_n_GA_2G", 202, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(61, new E200_RuntimeField("anzahl_n_GA_3G", 206, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(62, new E200_RuntimeField("anzahl_n_GA_4G", 210, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(63, new E200_RuntimeField("anzahl_n_GA_BR1G", 214, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(64, new E200_RuntimeField("anzahl_n_GA_BRAK1", 218, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(65, new E200_RuntimeField("anzahl_n_GA_BRAK2", 222, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(66, new E200_RuntimeField("anzahl_n_GA_BRAK3", 226, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(67, new E200_RuntimeField("anzahl_n_GA_BRAK4", 230, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(68, new E200_RuntimeField("Platzhalter10", 234, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(69, new E200_RuntimeField("basisblockCtrl", 238, CVariables.UL, 61, false, CumulationTyp.Events));
        }
    }
}
