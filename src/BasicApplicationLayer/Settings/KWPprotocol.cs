using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Settings
{
	/// <summary>
	/// Properties for the unit types merge on assignment instead of replacing, so the lists only
	/// grow until Reset.
	/// </summary>
	public class KWPprotocol
	{
		int iTesterPresent;
		int iTesterAdr;
		bool bActivateTesterPresent;
		bool bScanM3xxArea;
		KWPecu objE300;
		KWPecu objE3001;
		KWPecu objE310;
		KWPecu objM300;
		KWPecu objE305;
		KWPecu objE3xx;
		KWPecu objM3xx;
		KWPecu objE3002;
		bool bUseGeneralKWPBaudrate;
		KWPBaudrate objGeneralKWPBaudrate;

		/// <summary>
		/// Default constructor for objects
		/// </summary>
		public KWPprotocol()
		{
			Reset();
		}
		
		/// <summary>
		/// Reset TesterPresent and all lists to default values
		/// </summary>
		public void Reset()
		{
			// Fields are set directly rather than through the properties, so a reset adds no
			// previous entries and no EOL entries.
			objE3xx = new KWPecu();
			objE300 = new KWPecu();
			objE3001 = new KWPecu();
			objE310 = new KWPecu();
			objE305 = new KWPecu();
			objM3xx = new KWPecu();
            objM300 = new KWPecu();
            objE3002 = new KWPecu();
            objM300.KWP_Adr = 239;

			// Interval in milliseconds between TesterPresent messages.
			iTesterPresent = 3000;
			iTesterAdr = 250;

            // Start and end are equal, so the M3xx scan range covers the single address 239.
            objM3xx.KWPadr_start = 239;
            objM3xx.KWPadr_end = 239;

            bActivateTesterPresent = true;
			bScanM3xxArea = false;

			// Each call returns a fresh list, so adding to one unit's list never changes
			// another's. E3xx and M3xx get no list here.
			objE300.SIDlist = GetMesswertFensterKWP();
			objE3001.SIDlist = GetMesswertFensterKWP();
			objE310.SIDlist = GetMesswertFensterKWP();
			objE305.SIDlist = GetMesswertFensterKWP();
			objM300.SIDlist = GetMesswertFensterKWP();
            objE3002.SIDlist = GetMesswertFensterKWP();
            
            // When true, GeneralKWPBaudrate (default 10400) is meant to apply to every unit.
            bUseGeneralKWPBaudrate = true;
            objGeneralKWPBaudrate = KWPBaudrate.Baudrate_10400;
		}

		/// <summary>
		/// Gets the KWP master message groups (0x21) by id.
		/// </summary>
		/// <returns>list with values</returns>
		private List<string> GetMesswertFensterKWP()
		{
			// Each entry is a request written as hex bytes joined by underscores, with the service
			// byte first. This gives 7 + 4 × 16 + 9 = 80 entries.
			List<string> output = new List<string>();
			output.Add("21_01");
			output.Add("21_02");
			output.Add("21_0B");
			output.Add("21_0F");
			output.Add("21_3E");
			output.Add("21_3F");
			output.Add("21_1D");

			//puma window
			output.Add("21_40");
			output.Add("21_41");
			output.Add("21_42");
			output.Add("21_43");
			output.Add("21_44");
			output.Add("21_45");
			output.Add("21_46");
			output.Add("21_47");
			output.Add("21_48");
			output.Add("21_49");
			output.Add("21_4A");
			output.Add("21_4B");
			output.Add("21_4C");
			output.Add("21_4D");
			output.Add("21_4E");
			output.Add("21_4F");

			//Vita-Meas1 window
			//BA is correct! (OEM specification)
			output.Add("BA_40");
			output.Add("BA_41");
			output.Add("BA_42");
			output.Add("BA_43");
			output.Add("BA_44");
			output.Add("BA_45");
			output.Add("BA_46");
			output.Add("BA_47");
			output.Add("BA_48");
			output.Add("BA_49");
			output.Add("BA_4A");
			output.Add("BA_4B");
			output.Add("BA_4C");
			output.Add("BA_4D");
			output.Add("BA_4E");
			output.Add("BA_4F");

			//Vita-Meas2 window
			//BB is correct! (OEM specification)
			output.Add("BB_40");
			output.Add("BB_41");
			output.Add("BB_42");
			output.Add("BB_43");
			output.Add("BB_44");
			output.Add("BB_45");
			output.Add("BB_46");
			output.Add("BB_47");
			output.Add("BB_48");
			output.Add("BB_49");
			output.Add("BB_4A");
			output.Add("BB_4B");
			output.Add("BB_4C");
			output.Add("BB_4D");
			output.Add("BB_4E");
			output.Add("BB_4F");

			//Vita-Meas3 window
			//BC is correct! (OEM specification)
			output.Add("BC_40");
			output.Add("BC_41");
			output.Add("BC_42");
			output.Add("BC_43");
			output.Add("BC_44");
			output.Add("BC_45");
			output.Add("BC_46");
			output.Add("BC_47");
			output.Add("BC_48");
			output.Add("BC_49");
			output.Add("BC_4A");
			output.Add("BC_4B");
			output.Add("BC_4C");
			output.Add("BC_4D");
			output.Add("BC_4E");
			output.Add("BC_4F");

			//Vita64 window
			output.Add("23_0F_14_C8_04");
			output.Add("23_0F_14_A2_04");
			output.Add("23_0F_15_0E_04");
			output.Add("23_0F_13_A6_04");
			output.Add("23_0F_14_C4_04");
			output.Add("23_0F_12_CA_04");
			output.Add("23_20_14_20_04");
			output.Add("23_20_14_24_04");
			output.Add("23_0F_15_F0_04");
			return output;
		}

		/// <summary>
		/// This field contains the value that defines if the general KWP baudrate parameter should be used or not
		/// </summary>
		public bool UseGeneralKWPBaudrate
		{
            get { return bUseGeneralKWPBaudrate; }
            set { bUseGeneralKWPBaudrate = value; }
		}

        /// <summary>
        /// This field contains the KWP baudrate that should be used if UseGeneralKWPBaudrate is true
        /// </summary>
        public KWPBaudrate GeneralKWPBaudrate
        {
            get { return objGeneralKWPBaudrate; }
            set { objGeneralKWPBaudrate = value; }
        }

		/// <summary>
		/// Activates or deactivates the scanning of the M3xx Adr area (for the KWP ECU detection)
		/// </summary>
		public bool ScanM3xxArea
		{
			get { return bScanM3xxArea; }
			set { bScanM3xxArea = value; }
		}

		/// <summary>
		/// Activates or deactivates the TesterPresent method
		/// </summary>
		public bool ActivateTesterPresent
		{
			get { return bActivateTesterPresent; }
			set { bActivateTesterPresent = value; }
		}
		
        /// <summary>
		/// Access the M3xx area and returns it.
		/// </summary>
		public KWPecu M3xx
		{
			get { return objM3xx; }
			// Assigning through any unit property never removes request identifiers. Entries set
			// earlier survive, so calling Reset is the only way to drop them here.
			set { objM3xx = UniteECUs(objM3xx, value); }
		}
		
        /// <summary>
		/// Access the M300 area and returns it.
		/// </summary>
		public KWPecu M300
		{
			get { return objM300; }
			set { objM300 = UniteECUs(objM300, value); }
		}
		
        /// <summary>
		/// Access the E3xx area and returns it.
		/// </summary>
		/// <value>The E3xx.</value>
		public KWPecu E3xx
		{
			get { return objE3xx; }
			set { objE3xx = UniteECUs(objE3xx, value); }
		}

        /// <summary>
        /// Access the E305 area and returns it.
        /// </summary>
        public KWPecu E305
        {
            get { return objE305; }
			set { objE305 = UniteECUs(objE305, value); }
        }

		/// <summary>
		/// Access the E310 area and returns it.
		/// </summary>
		/// <value>The E310.</value>
		public KWPecu E310
		{
			get { return objE310; }
			set { objE310 = UniteECUs(objE310, value); }
		}

		/// <summary>
		/// Access the E3001 area and returns it.
		/// </summary>
		/// <value>The E3001.</value>
		public KWPecu E3001
		{
			get { return objE3001; }
			set { objE3001 = UniteECUs(objE3001, value); }
		}

		/// <summary>
		/// Access the E300 area and returns it.
		/// </summary>
		/// <value>The E300.</value>
		public KWPecu E300
		{
			get { return objE300; }
            set { objE300 = UniteECUs(objE300, value); }
		}

        /// <summary>
        /// Access the E3002 area and returns it.
        /// </summary>
        /// <value>The E3002.</value>
        public KWPecu E3002
        {
            get { return objE3002; }
            set { objE3002 = UniteECUs(objE3002, value); }
        }

		/// <summary>
		/// Tester Present message value in ms.
		/// </summary>
		/// <value>The tester present time.</value>
		public int TesterPresent
		{
			get { return iTesterPresent; }
			set { iTesterPresent = value; }
		}

		/// <summary>
		/// Tester ADR referred by the TesterPresent
		/// </summary>
		public int TesterAdr
		{
			get { return iTesterAdr; }
			set { iTesterAdr = value; }
		}

        /// <summary>
        /// This function copies the message list entries of theold class and the EOL message list
        /// into the given thenew class. After this it returns the thenew class.
        /// </summary>
        /// <param name="theold">The old class with the entries</param>
        /// <param name="thenew">The new class where the lists are to copy</param>
        /// <returns>The thenew class</returns>
        private KWPecu UniteECUs(KWPecu theold, KWPecu thenew)
		{
			try
			{
                // Old entries go after thenew's own ones, so thenew's order comes first. If thenew
                // has no list, nothing is merged and the old entries are lost.
                if (theold != null && thenew != null && theold.SIDlist != null && theold.SIDlist.Count > 0 && thenew.SIDlist != null)
                    foreach (String s in theold.SIDlist)
                    {
                        if (!thenew.SIDlist.Contains(s))
                            thenew.SIDlist.Add(s);
                    }

				// A new EOLManager is built on every property assignment, so the EOL list is
				// re-read each time a unit is set.
				EOLManager EOLMaster = new EOLManager();
				List<String> EOL_SIDLISTE = EOLMaster.GetEOL_KWP_SID_List();

                if (thenew != null && thenew.SIDlist != null && EOL_SIDLISTE != null && EOL_SIDLISTE.Count > 0)
					foreach (String s in EOL_SIDLISTE)
						if (!thenew.SIDlist.Contains(s))
							thenew.SIDlist.Add(s);
			}
			catch (Exception ex)
			{
                Logger logger = new Logger();
                logger.Log(ex);
			}
			return thenew;
		}
	}
}
