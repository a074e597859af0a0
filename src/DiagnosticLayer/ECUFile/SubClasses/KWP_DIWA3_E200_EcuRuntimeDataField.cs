/*
 * Describes the layout of an ECU runtime data record as a table of 102 E200_RuntimeField entries,
 * keyed 0 to 101 in offset order. Each entry gives a name, a byte offset, a variable type that
 * fixes its width, an identifier, a visibility flag and a cumulation class. The offsets are
 * contiguous: each one is the previous offset plus the previous width, so the record spans bytes 0
 * to 383. Each entry's Value starts at the not-available marker.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using errorcons = VALLAREX.BasicApplicationLayer.Defines.Constants;


namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses

{
    public class KWP_DIWA3_E200_EcuRuntimeDataField : ECUField
    {
        #region ===== attributes =====
        /// <summary>
        /// Keyed by position in the table, not by byte offset; for example, key 2 is standzeit at
        /// offset 6.
        /// </summary>
        private Dictionary<Int32, E200_RuntimeField> diDataFields;
        /// <summary>
        /// Kept separately from the version entry at key 0; nothing in this class links the two.
        /// </summary>
        private Int32 iVersion;
        #endregion
        # region ------- public properties ------
        public Int32 Version
        {
            get { return this.iVersion; }
            set { this.iVersion = value; }
        }
        /// <summary>
        /// The setter replaces the whole table, so a caller can swap in another layout, and the
        /// entries are then whatever that dictionary holds.
        /// </summary>
        public Dictionary<Int32, E200_RuntimeField> DataFields
        {
            get { return this.diDataFields; }
            set { this.diDataFields = value; }
        }
        #endregion
        #region ------------ public methods ------------
        public KWP_DIWA3_E200_EcuRuntimeDataField()
        {
            // Dictionary.Add throws on a repeated key, so each key may appear only once. Appending
            // a field means taking key 102 and offset 384, while inserting one in the middle
            // shifts every later key and offset.
            diDataFields = new Dictionary<int, E200_RuntimeField>();

            // Offset 0 with type US gives width 2 from the Typ setter, so the next entry starts at
            // 2.
            diDataFields.Add(0, new E200_RuntimeField("version", 0, CVariables.US, 50, true, CumulationTyp.Events));
            // Type UL gives width 4, so the offsets of the four-byte entries that follow advance
            // 2, 6, 10, 14, 18 and so on.
            diDataFields.Add(1, new E200_RuntimeField("betriebsZeit", 2, CVariables.UL, 50, true, CumulationTyp.Times));
            diDataFields.Add(2, new E200_RuntimeField("standzeit", 6, CVariables.UL, 50, true, CumulationTyp.Times));
            diDataFields.Add(3, new E200_RuntimeField("schreibZaehlerEeprom", 10, CVariables.UL, 50, true, CumulationTyp.Times));
            // Identifier 50 mixes Events and Times entries, so in this table the cumulation class
            // is set per entry, not per identifier block.
            diDataFields.Add(4, new E200_RuntimeField("anzahl_n_GA", 14, CVariables.UL, 50, true, CumulationTyp.Events));
            // Entries with the same identifier form adjacent blocks: 50 for keys 0 to 4, 51 for 5
            // to 12, 52 for 13 to 16, 53 for 17 to 25, 54 for 26 to 31, 55 for 32 to 44, 56 for 45
            // to 52, 57 for 53 to 58 and 61 for 59 to 101.
            diDataFields.Add(5, new E200_RuntimeField("zeitEKAbschaltung", 18, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(6, new E200_RuntimeField("zeitErsterGang", 22, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(7, new E200_RuntimeField("zeitZweiterGang", 26, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(8, new E200_RuntimeField("zeitDritterGang", 30, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(9, new E200_RuntimeField("zeitVierterGang", 34, CVariables.UL, 51, true, CumulationTyp.Times));
            diDataFields.Add(10, new E200_RuntimeField("zeitRWGang", 38, CVariables.UL, 51, true, CumulationTyp.Times));
            // Two US entries: 42 + 2 = 44 and 44 + 2 = 46, where the four-byte entries resume.
            diDataFields.Add(11, new E200_RuntimeField("anzahlVWGNotbetrieb", 42, CVariables.US, 51, true, CumulationTyp.Events));
            diDataFields.Add(12, new E200_RuntimeField("anzahlRWGNotbetrieb", 44, CVariables.US, 51, true, CumulationTyp.Events));
            // Identifier 52 holds four UL entries at offsets 46 to 58, all classed as Events.
            diDataFields.Add(13, new E200_RuntimeField("anzahlSchaltEKABTo1", 46, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(14, new E200_RuntimeField("anzahlSchalt1To2", 50, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(15, new E200_RuntimeField("anzahlSchalt2To3", 54, CVariables.UL, 52, true, CumulationTyp.Events));
            diDataFields.Add(16, new E200_RuntimeField("anzahlSchalt3To4", 58, CVariables.UL, 52, true, CumulationTyp.Events));
            // Nine entries of identifier 53 run from offset 62 to 94; the last ends at byte 97 and
            // the next block starts at 98.
            diDataFields.Add(17, new E200_RuntimeField("zeitLgStufe0", 62, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(18, new E200_RuntimeField("zeitLgStufe1", 66, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(19, new E200_RuntimeField("zeitLgStufe2", 70, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(20, new E200_RuntimeField("zeitLgStufe3", 74, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(21, new E200_RuntimeField("zeitLgStufe4", 78, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(22, new E200_RuntimeField("zeitLgStufe5", 82, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(23, new E200_RuntimeField("zeitLgStufe6", 86, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(24, new E200_RuntimeField("zeitLgStufe7", 90, CVariables.UL, 53, true, CumulationTyp.Times));
            diDataFields.Add(25, new E200_RuntimeField("zeitLgFehler", 94, CVariables.UL, 53, true, CumulationTyp.Times));
            // Identifier 54 holds six UL Times entries from 98 to 118, ending at byte 121.
            diDataFields.Add(26, new E200_RuntimeField("zeitNeutral", 98, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(27, new E200_RuntimeField("zeitRueckwaerts", 102, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(28, new E200_RuntimeField("zeitSperrtaste1", 106, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(29, new E200_RuntimeField("zeitSperrtaste2", 110, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(30, new E200_RuntimeField("zeitSperrtaste3", 114, CVariables.UL, 54, true, CumulationTyp.Times));
            diDataFields.Add(31, new E200_RuntimeField("zeitDTaste", 118, CVariables.UL, 54, true, CumulationTyp.Times));
            // Thirteen entries of identifier 55 run from offset 122 to 170.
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
            // Ends the identifier 55 block at byte 173, so the next entry sits at 174.
            diDataFields.Add(44, new E200_RuntimeField("zeitOelTempFehler", 170, CVariables.UL, 55, true, CumulationTyp.Times));
            // First entry with Visible false. Keys 45 to 52 are all hidden, while keys 53 to 67
            // after them are visible again.
            diDataFields.Add(45, new E200_RuntimeField("resetBetriebsZeit", 174, CVariables.UL, 56, false, CumulationTyp.Events));
            diDataFields.Add(46, new E200_RuntimeField("resetCode", 178, CVariables.US, 56, false, CumulationTyp.Events));
            diDataFields.Add(47, new E200_RuntimeField("resetCodeSR", 180, CVariables.US, 56, false, CumulationTyp.Events));
            // Four one-byte UC entries sit at 182 to 185, after the two US entries at 178 and 180;
            // they are the only single-byte fields in the table.
            diDataFields.Add(48, new E200_RuntimeField("resetGang", 182, CVariables.UC, 56, false, CumulationTyp.Events));
            diDataFields.Add(49, new E200_RuntimeField("resetNaechsterGang", 183, CVariables.UC, 56, false, CumulationTyp.Events));
            diDataFields.Add(50, new E200_RuntimeField("resetLastgeber", 184, CVariables.UC, 56, false, CumulationTyp.Events));
            diDataFields.Add(51, new E200_RuntimeField("resetRetarderstufe", 185, CVariables.UC, 56, false, CumulationTyp.Events));
            // US width 2: 186 + 2 = 188, where the four-byte entries continue.
            diDataFields.Add(52, new E200_RuntimeField("resetAbtriebsfrequenz", 186, CVariables.US, 56, false, CumulationTyp.Events));
            // Visible again from here up to key 67; identifier 57 covers keys 53 to 58.
            diDataFields.Add(53, new E200_RuntimeField("anzahlBremse1G", 188, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(54, new E200_RuntimeField("anzahlBremseAK1", 192, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(55, new E200_RuntimeField("anzahlBremseAK2", 196, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(56, new E200_RuntimeField("anzahlBremseAK3", 200, CVariables.UL, 57, true, CumulationTyp.Events));
            diDataFields.Add(57, new E200_RuntimeField("anzahlBremseAK4", 204, CVariables.UL, 57, true, CumulationTyp.Events));
            // Ends identifier 57 at byte 211; the next block starts at 212.
            diDataFields.Add(58, new E200_RuntimeField("anzahlBremseFBAUS", 208, CVariables.UL, 57, true, CumulationTyp.Events));
            // Visibility changes inside identifier 61: keys 59 to 67 are visible and keys 68
            // onward are hidden.
            diDataFields.Add(59, new E200_RuntimeField("anzahl_n_GA_1G", 212, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(60, new E200_RuntimeField("anzahl_n_GA_2G", 216, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(61, new E200_RuntimeField("anzahl_n_GA_3G", 220, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(62, new E200_RuntimeField("anzahl_n_GA_4G", 224, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(63, new E200_RuntimeField("anzahl_n_GA_BR1G", 228, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(64, new E200_RuntimeField("anzahl_n_GA_BRAK1", 232, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(65, new E200_RuntimeField("anzahl_n_GA_BRAK2", 236, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(66, new E200_RuntimeField("anzahl_n_GA_BRAK3", 240, CVariables.UL, 61, true, CumulationTyp.Events));
            diDataFields.Add(67, new E200_RuntimeField("anzahl_n_GA_BRAK4", 244, CVariables.UL, 61, true, CumulationTyp.Events));
            // From this key to the end, every entry has Visible false and CumulationTyp Events.
            diDataFields.Add(68, new E200_RuntimeField("Platzhalter10", 248, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(69, new E200_RuntimeField("basisblockCtrl", 252, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(70, new E200_RuntimeField("anzahlBremseAK5", 256, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(71, new E200_RuntimeField("anzahlBremseAK6", 260, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(72, new E200_RuntimeField("anzahlBremseAK7", 264, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(73, new E200_RuntimeField("anzahlBremseAK8", 268, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(74, new E200_RuntimeField("anzahlBremseAK9", 272, CVariables.UL, 61, false, CumulationTyp.Events));
            // Ten consecutive UL entries sit at offsets 276 to 312, before reserveblock1Ctrl at
            // 316.
            diDataFields.Add(75, new E200_RuntimeField("anzahlSystemzeit0bis4ms", 276, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(76, new E200_RuntimeField("anzahlSystemzeit4bis5ms", 280, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(77, new E200_RuntimeField("anzahlSystemzeit5bis6ms", 284, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(78, new E200_RuntimeField("anzahlSystemzeit6bis7ms", 288, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(79, new E200_RuntimeField("anzahlSystemzeit7bis8ms", 292, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(80, new E200_RuntimeField("anzahlSystemzeit8bis9ms", 296, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(81, new E200_RuntimeField("anzahlSystemzeit9bis10ms", 300, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(82, new E200_RuntimeField("anzahlSystemzeit10bis11ms", 304, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(83, new E200_RuntimeField("anzahlSystemzeit11bis12ms", 308, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(84, new E200_RuntimeField("anzahlSystemzeitGroesser12ms", 312, CVariables.UL, 61, false, CumulationTyp.Events));
            // A single UL at 316 between the two runs of anzahlSystemzeit entries; the second run
            // has eight entries from 320 to 348.
            diDataFields.Add(85, new E200_RuntimeField("reserveblock1Ctrl", 316, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(86, new E200_RuntimeField("anzahlSystemzeit12bis13ms", 320, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(87, new E200_RuntimeField("anzahlSystemzeit13bis14ms", 324, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(88, new E200_RuntimeField("anzahlSystemzeit14bis15ms", 328, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(89, new E200_RuntimeField("anzahlSystemzeit15bis16ms", 332, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(90, new E200_RuntimeField("anzahlSystemzeit16bis17ms", 336, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(91, new E200_RuntimeField("anzahlSystemzeit17bis18ms", 340, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(92, new E200_RuntimeField("anzahlSystemzeit18bis19ms", 344, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(93, new E200_RuntimeField("anzahlSystemzeit19bis20ms", 348, CVariables.UL, 61, false, CumulationTyp.Events));
            // Five consecutive UL entries run from offset 352 to 368.
            diDataFields.Add(94, new E200_RuntimeField("zeitSchaltprogrammNr1oder11", 352, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(95, new E200_RuntimeField("zeitSchaltprogrammNr2oder12", 356, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(96, new E200_RuntimeField("zeitSchaltprogrammNr3oder13", 360, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(97, new E200_RuntimeField("zeitSchaltprogrammNr4oder14", 364, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(98, new E200_RuntimeField("zeitSchaltprogrammNr5oder15", 368, CVariables.UL, 61, false, CumulationTyp.Events));
            // Two further UL entries at 372 and 376 come before the final entry.
            diDataFields.Add(99, new E200_RuntimeField("Platzhalter39", 372, CVariables.UL, 61, false, CumulationTyp.Events));
            diDataFields.Add(100, new E200_RuntimeField("Platzhalter40", 376, CVariables.UL, 61, false, CumulationTyp.Events));
            // Last entry: offset 380 and width 4, so the record ends at byte 383 and is 384 bytes
            // long.
            diDataFields.Add(101, new E200_RuntimeField("schlussCtrl", 380, CVariables.UL, 61, false, CumulationTyp.Events));
        }
        #endregion
    }
}
