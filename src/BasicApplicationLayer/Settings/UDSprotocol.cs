/*
 * Holds the UDS settings for the CAN bus (baud rate, termination, frame formats) and three ECU
 * entries, each with its own DID list. The constructor calls Reset to load the defaults: E3001 and
 * E3002 each get the default measurement-window list, and E3XX gets a new UDSecu with no list
 * assigned here. Assigning one of the three ECU properties does not simply replace the entry.
 * UniteECUs adds the current entry's DIDs and the EOL DID list into the incoming object, and that
 * object is then stored.
 */
using System;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.EOL;
using System.Collections.Generic;

namespace VALLAREX.BasicApplicationLayer.Settings {
    public class UDSprotocol {
        private UDSBaudrate objBaudrate;
        private UDSTermination objTermination;
        private UDSFrame objUDSFrame;
        private UDSDirectFrame objUDSDirectFrame;
        private UDSecu objE3001;
        private UDSecu objE3002;
        private UDSecu objE3XX;

        public UDSprotocol() {
            Reset();
        }

        /// <summary>
        /// Reset Standardvalues of UDSprotocol
        /// </summary>
        public void Reset() {
            // Reset overwrites every field, so any DIDs merged into the ECU entries by earlier
            // assignments are lost.
            objBaudrate = UDSBaudrate.Baudrate_Auto;
            objTermination = UDSTermination.Termination_0;
            objUDSFrame = UDSFrame.FRAME_2;
            objUDSDirectFrame = UDSDirectFrame.DIRECTFRAME_2;
            objE3001 = new UDSecu();
            // Each call builds a new list, so E3001 and E3002 never share one list and adding to
            // one leaves the other unchanged.
            objE3001.DIDlist = GetMesswertFensterUDS();
            objE3002 = new UDSecu();
            objE3002.DIDlist = GetMesswertFensterUDS();
            // With no list given here, the first assignment to E3XX takes no DIDs from the old
            // entry unless UDSecu supplies a non-empty DIDlist itself; the EOL DIDs are still
            // added.
            objE3XX = new UDSecu();
        }

        /// <summary>
        /// Create the default list of DIDs for the measurement window
        /// </summary>
        public List<string> GetMesswertFensterUDS() {
            // The result has 64 entries in four runs of sixteen. The middle field runs 20 to 23,
            // and within each run the last field goes 00 to 0F.
            List<string> lstDefaultDIDs = new List<string>();
            lstDefaultDIDs.Add("22_20_00");
            lstDefaultDIDs.Add("22_20_01");
            lstDefaultDIDs.Add("22_20_02");
            lstDefaultDIDs.Add("22_20_03");
            lstDefaultDIDs.Add("22_20_04");
            lstDefaultDIDs.Add("22_20_05");
            lstDefaultDIDs.Add("22_20_06");
            lstDefaultDIDs.Add("22_20_07");
            lstDefaultDIDs.Add("22_20_08");
            lstDefaultDIDs.Add("22_20_09");
            lstDefaultDIDs.Add("22_20_0A");
            lstDefaultDIDs.Add("22_20_0B");
            lstDefaultDIDs.Add("22_20_0C");
            lstDefaultDIDs.Add("22_20_0D");
            lstDefaultDIDs.Add("22_20_0E");
            lstDefaultDIDs.Add("22_20_0F");
            lstDefaultDIDs.Add("22_21_00");
            lstDefaultDIDs.Add("22_21_01");
            lstDefaultDIDs.Add("22_21_02");
            lstDefaultDIDs.Add("22_21_03");
            lstDefaultDIDs.Add("22_21_04");
            lstDefaultDIDs.Add("22_21_05");
            lstDefaultDIDs.Add("22_21_06");
            lstDefaultDIDs.Add("22_21_07");
            lstDefaultDIDs.Add("22_21_08");
            lstDefaultDIDs.Add("22_21_09");
            lstDefaultDIDs.Add("22_21_0A");
            lstDefaultDIDs.Add("22_21_0B");
            lstDefaultDIDs.Add("22_21_0C");
            lstDefaultDIDs.Add("22_21_0D");
            lstDefaultDIDs.Add("22_21_0E");
            lstDefaultDIDs.Add("22_21_0F");
            lstDefaultDIDs.Add("22_22_00");
            lstDefaultDIDs.Add("22_22_01");
            lstDefaultDIDs.Add("22_22_02");
            lstDefaultDIDs.Add("22_22_03");
            lstDefaultDIDs.Add("22_22_04");
            lstDefaultDIDs.Add("22_22_05");
            lstDefaultDIDs.Add("22_22_06");
            lstDefaultDIDs.Add("22_22_07");
            lstDefaultDIDs.Add("22_22_08");
            lstDefaultDIDs.Add("22_22_09");
            lstDefaultDIDs.Add("22_22_0A");
            lstDefaultDIDs.Add("22_22_0B");
            lstDefaultDIDs.Add("22_22_0C");
            lstDefaultDIDs.Add("22_22_0D");
            lstDefaultDIDs.Add("22_22_0E");
            lstDefaultDIDs.Add("22_22_0F");
            lstDefaultDIDs.Add("22_23_00");
            lstDefaultDIDs.Add("22_23_01");
            lstDefaultDIDs.Add("22_23_02");
            lstDefaultDIDs.Add("22_23_03");
            lstDefaultDIDs.Add("22_23_04");
            lstDefaultDIDs.Add("22_23_05");
            lstDefaultDIDs.Add("22_23_06");
            lstDefaultDIDs.Add("22_23_07");
            lstDefaultDIDs.Add("22_23_08");
            lstDefaultDIDs.Add("22_23_09");
            lstDefaultDIDs.Add("22_23_0A");
            lstDefaultDIDs.Add("22_23_0B");
            lstDefaultDIDs.Add("22_23_0C");
            lstDefaultDIDs.Add("22_23_0D");
            lstDefaultDIDs.Add("22_23_0E");
            lstDefaultDIDs.Add("22_23_0F");
            return lstDefaultDIDs;               
         }
         /// <summary>
        /// Unite the DID lists of the old and the new ECU
        /// </summary>
        private UDSecu UniteECUs(UDSecu theold, UDSecu thenew) {
            try {
                // The old DIDs are only carried over when both objects and both lists exist and
                // the old list is not empty; otherwise this step is skipped without error.
                if(theold != null && thenew != null && theold.DIDlist != null && theold.DIDlist.Count > 0 && thenew.DIDlist != null) {
                    foreach(string item in theold.DIDlist) {
                        // The Contains check keeps the list free of duplicates and keeps the
                        // order: the new entries come first, then the old ones it lacked. For
                        // example, old [A, B] and new [B, C] give [B, C, A].
                        if(!thenew.DIDlist.Contains(item))
                            thenew.DIDlist.Add(item);
                    }                    
                }
                //Add EOL DIDS to new Rig ECUs
                EOLManager eolmngr = new EOLManager();
                // A new EOLManager is created and the EOL list is fetched again on every ECU
                // assignment.
                List<string> lsteol = eolmngr.GetEOL_UDS_DID_List();                    
                // If the incoming value or its list is null, nothing is added, and that value
                // (possibly null) is still returned and stored.
                if(thenew != null && thenew.DIDlist != null && lsteol != null && lsteol.Count > 0) {
                    foreach(string item in lsteol) {
                        if(!thenew.DIDlist.Contains(item))
                            thenew.DIDlist.Add(item);
                    }
                }
                // The incoming object is changed in place, so the caller's own UDSecu instance
                // also holds the merged list.
                return thenew;
            }
            catch(Exception lException) {
                Logger log = new Logger();
                log.Log(lException);
                // After a failure, the list may be only partly merged when it is returned.
                return thenew;
            }           
        }       

        /// <summary>
        /// Inspektion
        /// </summary>
        public UDSecu E3001 {
            get { return objE3001; }
            // The previous object is dropped; only its DID strings survive, copied into the
            // assigned value.
            set { objE3001 = UniteECUs(objE3001, value); }
        }

        /// <summary>
        /// Serviceanpassung
        /// </summary>
        public UDSecu E3002 {
            get { return objE3002; }
            set { objE3002 = UniteECUs(objE3002, value); }
        }

        /// <summary>
        /// Custom
        /// </summary>
        public UDSecu E3XX {
            get { return objE3XX; }
            set { objE3XX = UniteECUs(objE3XX, value); }
        }

        /// <summary>
        /// Baudrate
        /// </summary>
        public UDSBaudrate Baudrate {
            // Unlike the ECU properties, this property and the three CAN properties below store
            // the value directly, with no merging or checks.
            get {
                return objBaudrate;
            }
            set {
                objBaudrate = value;
            }
        }

        /// <summary>
        /// Konfiguration des Vorhandenseins eines Abschlusswiderstands auf dem CAN-Bus
        /// </summary>
        public UDSTermination CANTermination {
            get { return objTermination; }
            set { objTermination = value; }
        }

        /// <summary>
        /// Automatische Erkennung des Frameformats für eingehende CAN-Botschaften
        /// </summary>
        public UDSFrame CANFrame {
            get { return objUDSFrame; }
            set { objUDSFrame = value; }
        }

        /// <summary>
        /// Konfiguration des Formats des ID-Felds des einzelnen Frames mit der Länge "7"
        /// </summary>
        public UDSDirectFrame CANDirectFrame {
            get { return objUDSDirectFrame; }
            set { objUDSDirectFrame = value; }
        }
    }
}
