/*
 * Holds the per-ECU settings for a KWP connection: security access and diagnostic mode choices,
 * baud rate, P2/P3/P4 timing values with an enable flag, a KWP address with a start and an end, a
 * list of SID strings and four service timeouts. The constructor runs Reset, which sets each of
 * these to a fixed default. Afterwards only the timeout setters check their input, raising
 * anything under a lower limit to that limit, while the other properties store whatever they are
 * given.
 */
namespace VALLAREX.BasicApplicationLayer.Settings
{
    public class KWPecu
    {
        private KWPSecurityAccess objSecurityAccess;
        private KWPDiagnosticMode objDiagnosticMode;
        private KWPBaudrate objKWPBaudrate;
        private int iP2min;
        private int iP3min;
        private int iP4min;
        private int iP2max;
        private int iP3max;
        private int iKWPadr;
        private int iKWPadr_start;
        private int iKWPadr_end;
        /// <summary>
        /// These are the lower limits for the timeouts, which Reset also uses as their defaults.
        /// The job and single-request limits are higher than the ones in ISO9141protocol.
        /// </summary>
        private int iMINTimeoutServiceJob = 30000;
        private int iMINTimeoutServiceUpload = 3600000;
        private int iMINTimeoutServiceDownload = 3600000;
        private int iMINTimeoutServiceSingleRequest = 5000;
        private int iTimeoutServiceJob;
        private int iTimeoutServiceUpload;
        private int iTimeoutServiceDownload;
        private int iTimeoutServiceSingleRequest;
        private System.Collections.Generic.List<string> strSIDlist;
        private bool bTimingEnable;

        public KWPecu()
        {
            Reset();
        }

        /// <summary>
        /// Can be called at any time to return to the defaults. It assigns a new empty SID list, so
        /// a list obtained earlier through SIDlist is no longer the one these settings use.
        /// TimingEnable is set through its property, which has the same effect as setting the
        /// field.
        /// </summary>
        public void Reset()
        {
            this.objSecurityAccess = VALLAREX.BasicApplicationLayer.Settings.KWPSecurityAccess.ZENRIRIX;
            this.objDiagnosticMode = VALLAREX.BasicApplicationLayer.Settings.KWPDiagnosticMode.EOL_ECU_Developer_0x86;
            this.objKWPBaudrate = VALLAREX.BasicApplicationLayer.Settings.KWPBaudrate.Baudrate_10400;
            this.iP2min = 5;
            this.iP3min = 0;
            this.iP4min = 0;
            this.iP2max = 50;
            this.iP3max = 5000;
            this.TimingEnable = false;
            // The current address, the start and the end all begin at 24. Nothing here keeps the
            // current address between start and end, or keeps start below end.
            this.iKWPadr = 24;
            this.iKWPadr_start = 24;
            this.iKWPadr_end = 24;
            this.iTimeoutServiceJob = this.iMINTimeoutServiceJob;
            this.iTimeoutServiceUpload = this.iMINTimeoutServiceUpload;
            this.iTimeoutServiceDownload = this.iMINTimeoutServiceDownload;
            this.iTimeoutServiceSingleRequest = this.iMINTimeoutServiceSingleRequest;
            strSIDlist = new System.Collections.Generic.List<string>();
        }

        public int TimeoutServiceUpload
        {
            get { return this.iTimeoutServiceUpload; }
            set
            {
                // Assigns the value and then clamps it, so 0 or any negative number ends up as the
                // limit; the getter never returns less than the limit.
                this.iTimeoutServiceUpload = value;
                if (value < this.iMINTimeoutServiceUpload) { this.iTimeoutServiceUpload = this.iMINTimeoutServiceUpload; }
            }
        }

        public int TimeoutServiceSingleRequest
        {
            get { return this.iTimeoutServiceSingleRequest; }
            set
            {
                this.iTimeoutServiceSingleRequest = value;
                if (value < this.iMINTimeoutServiceSingleRequest) { this.iTimeoutServiceSingleRequest = this.iMINTimeoutServiceSingleRequest; }
            }
        }

        public int TimeoutServiceDownload
        {
            get { return this.iTimeoutServiceDownload; }
            set
            {
                this.iTimeoutServiceDownload = value;
                if (value < this.iMINTimeoutServiceDownload) { this.iTimeoutServiceDownload = this.iMINTimeoutServiceDownload; }
            }
        }

        public int TimeoutServiceJob
        {
            get { return this.iTimeoutServiceJob; }
            set
            {
                // With the limit of 30000, setting 10000 stores 30000 and setting 45000 stores
                // 45000.
                this.iTimeoutServiceJob = value;
                if (value < this.iMINTimeoutServiceJob) { this.iTimeoutServiceJob = this.iMINTimeoutServiceJob; }
            }
        }

        public System.Collections.Generic.List<string> SIDlist
        {
            // Returns the live list, so callers can add or remove SIDs directly. The setter puts
            // the caller's own list in place without copying it.
            get { return this.strSIDlist; }
            set { this.strSIDlist = value; }
        }

        public KWPBaudrate KWPBaudrate
        {
            get { return this.objKWPBaudrate; }
            set { this.objKWPBaudrate = value; }
        }

        public int KWPadr_end
        {
            get { return this.iKWPadr_end; }
            set { this.iKWPadr_end = value; }
        }

        public int KWPadr_start
        {
            get { return this.iKWPadr_start; }
            set { this.iKWPadr_start = value; }
        }

        public int KWP_Adr { get { return this.iKWPadr; } set { this.iKWPadr = value; } }

        public bool TimingEnable { get { return this.bTimingEnable; } set { this.bTimingEnable = value; } }

        public int P3max { get { return this.iP3max; } set { this.iP3max = value; } }

        public int P4min { get { return this.iP4min; } set { this.iP4min = value; } }

        public int P3min { get { return this.iP3min; } set { this.iP3min = value; } }

        /// <summary>
        /// The timing values are stored without bounds, so a P2min greater than P2max is not
        /// rejected here.
        /// </summary>
        public int P2min { get { return this.iP2min; } set { this.iP2min = value; } }

        public int P2max { get { return this.iP2max; } set { this.iP2max = value; } }

        public KWPDiagnosticMode DiagnosticMode { get { return this.objDiagnosticMode; } set { this.objDiagnosticMode = value; } }

        public KWPSecurityAccess SecurityAccess { get { return this.objSecurityAccess; } set { this.objSecurityAccess = value; } }
    }
}
