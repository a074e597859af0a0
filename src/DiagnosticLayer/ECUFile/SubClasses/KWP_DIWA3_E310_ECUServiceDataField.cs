/*
 * Holds service data as a list of ServiceDataValue entries, plus an Intel HEX text of FRAM data
 * with its start address and length.
 */
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementaion of service data fram for diwa3 e310
    /// </summary>
    public class KWP_DIWA3_E310_ECUServiceDataField : ECUField
    {
        #region Variablendeklaration

        /// <summary>
        /// The list and the FRAM text, address and length are set separately, so keeping them in
        /// step is up to the filler.
        /// </summary>
        private List<ServiceDataValue> oaSeviceList;
        /// <summary>
        /// Start address and length begin at Constants.i32NotAvailable; check for that marker
        /// before using them to locate data.
        /// </summary>
        int iStartadr;
        int iLength;
        string strOrginalIntelHex;

        #endregion
        #region getter/setter
        public string FRAMIntelHex
        {
            // Starts null because the constructor does not set it, so check for null before
            // parsing.
            get { return strOrginalIntelHex; }
            set { strOrginalIntelHex = value; }
        }
        /// <summary>
        /// get/set startadress
        /// </summary>
        public int StartadrFRAMdata
        {
            get
            {
                return iStartadr;
            }
            set
            {
                iStartadr = value;
            }
        }

        /// <summary>
        /// get/set length
        /// </summary>
        public int LengthFRAMdata
        {
            get
            {
                return iLength;
            }
            set
            {
                iLength = value;
            }
        }

        /// <summary>
        /// get/set ServiceData
        /// </summary>
        public List<ServiceDataValue> ServiceData
        {
            get { return oaSeviceList; }
            set { oaSeviceList = value; }
        }

        #endregion

        #region Construktor
        /// <summary>
        /// constructor
        /// </summary>
        public KWP_DIWA3_E310_ECUServiceDataField()
        {
            // An empty list lets an unfilled field iterate zero times.
            this.oaSeviceList = new List<ServiceDataValue>();
            this.iLength = Constants.i32NotAvailable;
            this.iStartadr = Constants.i32NotAvailable;
        }
        #endregion
    }
}
