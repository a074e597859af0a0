/*
 * Holds the settings for an ISO 9141 protocol connection: three ECU settings objects and four
 * service timeouts, each with a lower limit. The constructor calls Reset, which sets every timeout
 * to its limit and creates new ISO9141ecu instances. After that, the timeout setters raise any
 * value below the limit up to the limit.
 */
namespace VALLAREX.BasicApplicationLayer.Settings
{
    public class ISO9141protocol
    {
        /// <summary>
        /// These are the limits for the four timeouts. Reset copies them into the current values,
        /// and the setters use them as lower bounds, so changing one here changes both the default
        /// and the minimum.
        /// </summary>
        private int iMINTimeoutServiceJob = 1000;
        private int iMINTimeoutServiceUpload = 3600000;
        private int iMINTimeoutServiceDownload = 3600000;
        private int iMINTimeoutServiceSingleRequest = 2000;
        private int iTimeoutServiceUpload;
        private int iTimeoutServiceDownload;
        private int iTimeoutServiceSingleRequest;
        private int iTimeoutServiceJob;
        private ISO9141ecu objE2xx;
        private ISO9141ecu objE200H4;
        private ISO9141ecu objE200H5;

        public ISO9141protocol()
        {
            Reset();
        }

        /// <summary>
        /// Restores the defaults in place. The ECU objects are replaced rather than cleared, so
        /// references obtained earlier from E2xx, E200H4 or E200H5 no longer belong to these
        /// settings.
        /// </summary>
        public void Reset()
        {
            this.iTimeoutServiceUpload = this.iMINTimeoutServiceUpload;
            this.iTimeoutServiceSingleRequest = this.iMINTimeoutServiceSingleRequest;
            this.iTimeoutServiceDownload = this.iMINTimeoutServiceDownload;
            this.iTimeoutServiceJob = this.iMINTimeoutServiceJob;

            this.objE2xx = new ISO9141ecu();
            this.objE200H4 = new ISO9141ecu();
            this.objE200H5 = new ISO9141ecu();
        }

        public ISO9141ecu E2xx
        {
            get { return this.objE2xx; }
            set { this.objE2xx = value; }
        }

        public ISO9141ecu E200H4
        {
            get { return this.objE200H4; }
            set { this.objE200H4 = value; }
        }

        public ISO9141ecu E200H5
        {
            get { return this.objE200H5; }
            set { this.objE200H5 = value; }
        }

        public int TimeoutServiceUpload
        {
            get { return this.iTimeoutServiceUpload; }
            // Stores the value first, then overwrites it with the limit if the value is lower. For
            // example, 1000 becomes 3600000, while 4000000 is kept as given.
            set
            {
                this.iTimeoutServiceUpload = value;
                if (value < this.iMINTimeoutServiceUpload) { this.iTimeoutServiceUpload = this.iMINTimeoutServiceUpload; }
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

        public int TimeoutServiceSingleRequest
        {
            get { return this.iTimeoutServiceSingleRequest; }
            set
            {
                this.iTimeoutServiceSingleRequest = value;
                if (value < this.iMINTimeoutServiceSingleRequest) { this.iTimeoutServiceSingleRequest = this.iMINTimeoutServiceSingleRequest; }
            }
        }

        public int TimeoutServiceJob
        {
            get { return this.iTimeoutServiceJob; }
            // Uses the same clamp as the other timeouts: setting 500 leaves 1000, and setting 1500
            // keeps 1500.
            set
            {
                this.iTimeoutServiceJob = value;
                if (value < this.iMINTimeoutServiceJob) { this.iTimeoutServiceJob = this.iMINTimeoutServiceJob; }
            }
        }
    }

    /// <summary>
    /// Holds no state; it only gives each ECU slot of ISO9141protocol its own object.
    /// </summary>
    public class ISO9141ecu
    {
        public ISO9141ecu()
        {
        }
    }
}
