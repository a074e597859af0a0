using System;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// Each Description holds a German and an English text separated by one semicolon. Keep that
    /// single separator in any new entry. The numeric values are the codes read from the control
    /// unit, so they must stay fixed.
    /// </summary>
    public enum GearInformationStates
    {
        //Schaltinformationen	
        //G - WAU Fahrstufe D	
        [Description("Neutral;Neutral")] Neutral_A = 0,
        [Description("NEU->VG;NEU->FG")] Neutrag_to_VG = 1,
        /// <summary>
        /// The suffixes _A, _B and _C tell apart states that share a text across groups. The
        /// Description alone does not identify a member.
        /// </summary>
        [Description("D-Sperre;D-LOCK")] EK_Sperre_A = 2, //Desc. Hydraulische Kensung hat die D-Sperre erkannt.
        [Description("ANS;ANS")] EK_Abschaltung_A = 3, //Desc. Der eletronische Kensung hat die Kupplung abgeschaltet.
        [Description("BREMSEN;BRAKES")] Bremsen_A = 4, //Desc. Die Bremstaste wurde am BDM-Pult gedrückt.
        [Description("1. Gang;1st gear")] Gang_1_A = 5,
        [Description("2. Gang;2st gear")] Gang_2_A = 6,
        [Description("3. Gang;3st gear")] Gang_3_A = 7,
        [Description("4. Gang;4st gear")] Gang_4_A = 8,
        [Description("NEU-RG;NEUR-RG")] Neutral_to_RG = 9,
        [Description("R-Sperre;R-LOCK")] Rueckwaertsgang_Sperre_A = 10, //Desc. Das Fahrzeug ist steht noch. Convert- oder Fahrzeugdrehzahl ist noch nicht gleich nuill. Somit kann noch nicht rückwärts geschaltet werden.
        [Description("R-Gang;R-gear")] Rueckwaertsgang_A = 11,
        [Description("Notbetrieb rückwärts;Limp-home mode reverse")] RueckwaertsgangNotbetrieb = 12,
	
        //G - WAA
        [Description("Neutral;Neutral")] Neutral_B = 32,
        [Description("Warten auf Neutral;Waiting for neutral")] WartenAufNeutral = 33,
        [Description("Zwangsneutral;Forced neutral")] Zwangsneutral = 34,
        [Description("Aktortest;Actuator test")] Aktortest = 37,
        [Description("Im SG nicht definiert;Not defined in ECU")] NotDefiend = 38,
	
        //G – WAD Fahrstufe R
        [Description("Neutral -> R;Neutral -> R")] Neutral_Rueckwaerts = 64,
        [Description("R-Sperre;R-lock")] Rueckwaertsgang_Sperre_B = 65,
        [Description("R-Gang;R gear")] Rueckwaertsgang_B = 66,
        [Description("Notbetrieb rückwärts;Limp-home mode reverse")] NotbetriebRueckwaerts = 67,
        [Description("EK offen bei Rückwärts;EK open in reverse gear")] EK_offen_bei_Rueckwaerts = 68,

        //G – WAV (Nur bei HY-Getriebe vorhanden)
        [Description("Neutral;Neutral")] Neutral_C = 128,
        [Description("Neutral-D;Neutral-D")] Neutral_to_D = 129,
        [Description("D-Sperre;D-LOCK")] EK_Sperre_B = 130, //Desc. Hydraulische Kupplung hat die D-Sperre erkannt.
        [Description("ANS;ANS")] EK_Abschaltung_2 = 131,
        [Description("Bremsen;BRAKES")] Bremsen_C = 132, //Desc. Die Bremstaste wurde am BDM-Pult gedrückt.
        [Description("1. Gang;1st gear")] Gang_1_B = 133,
        [Description("2. Gang;2st gear")] Gang_2_B = 134,
        [Description("3. Gang;3st gear")] Gang_3_B = 135,
        [Description("4. Gang;4st gear")] Gang_4_B = 136,
        [Description("Notbetrieb vorwärts;Limp-home mode forward")] NotbetriebVorwaerts = 137,
        [Description("Wandlerdruckabsenkung;Converter pressure reduction")] WDA = 138,

        #region Globale Schaltinformationen verfügbar?
        //W - Text - Hochliniger 2-3-Schaltvorgang
        [Description("2-3-Schaltung;2-3 shift")] Schaltung_2_to_3 = 199,
        
        //W - Text - Überliniger 2-1-Schaltvorgang
        [Description("2-1-Schaltung;2-1 shift")] Schaltung_2_to_1 = 201,

        //W - Text - Hochliniger 1-2-Schaltvorgang
        [Description("1-2-Schaltung;1-2 shift")] Schaltung_1_to_2 = 210,

        //W - Text - Überliniger 1-EK.Abschaltung-Schaltvorgang
        [Description("1 Gang - ANS;1st gear - ANS")] Schaltung_1_to_EK_Abschaltung = 213,
            
        //W - Text - Hochliniger 4-3-Schaltvorgang
        [Description("4-3-Schaltung;4-3 shift")] Schaltung_4_to_3 = 179,
        
        //W - Text - Hochliniger 3-4-Schaltvorgang
        [Description("3-4-Schaltung;3-4 shift")] Schaltung_3_to_4 = 188,
        
        //W - Text - Hochliniger 3-2-Schaltvorgang
        [Description("3-2-Schaltung;3-2 shift")] Schaltung_3_to_2 = 190,
        
        //W - Text - Überliniger EK.Abschaltung-1
        [Description("ANS - 1 Gang;ANS - 1st gear")] Schaltung_EK_Abschaltung_to_1 = 231,

        //W - Text - Überliniger EK.Sperre-1-Schaltvorgang
        [Description("D-Sperre - 1 Gang;D-LOCK - 1st gear")] Schaltung_EK_Sperre_to_1 = 241,

        //W - Text - Hochliniger Neutral-Gang4
        [Description("Neural - 4 Gang;Neutral - 4st gear")] Schaltung_Neutral_to_4 = 248,
			
        //W - Text - Hochliniger Neutral-Gang3	
        [Description("Neural - 3 Gang;Neutral - 3st gear")] Schaltung_Neutral_to_3 = 249,
			
        //W - Text - Hochliniger Neutral-Gang2	
        [Description("Neural - 2 Gang;Neutral - 2st gear")] Schaltung_Neutral_to_2 = 250,
			
        //W - Text - Hochliniger Neutral-Gang1	
        [Description("Neural - 1 Gang;Neutral - 1st gear")] Schaltung_Neutral_to_1 = 251,
			
        //W - Text - Hochliniger Neutral-EK.Sperre
        [Description("Neural - D-Sperre;Neutral - D-LOCK")] Schaltung_Neutral_to_EK_Sperre = 254,
        #endregion

        /// <summary>
        /// The highest code in the list, used when no shift information can be given.
        /// </summary>
        [Description("Nicht verfügbar;Not available")] NotAvailable = 255
    }
}
