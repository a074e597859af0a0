/*
 * Stores a list of ScourcerDataValue messages with a state, a CAN protocol and an availability
 * flag. The constructor starts them at an empty list, ScourcerState.NotAvailable,
 * CANProtocol.Unknown and false.
 */
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// destribe scourcer data message
    /// </summary>
    public class KWP_DIWA3_E310_ECUScourcerDataField : ECUField
    {
        #region Construktor
        public KWP_DIWA3_E310_ECUScourcerDataField()
        {
            this.oaMessages = new List<ScourcerDataValue>();
            // State and availability flag are separate values: setting one does not change the
            // other, so a filler must update both.
            this.mScourcerState = ScourcerState.NotAvailable;
            this.mCANProtocol = CANProtocol.Unknown;
            this.bAvailable = false;
        }
        #endregion

        #region Prviate Member

        private ScourcerState mScourcerState;
        private List<ScourcerDataValue> oaMessages;
        private CANProtocol mCANProtocol;
        private bool bAvailable;

        #endregion

        #region Public Members

        /// <summary>
        /// get/set state of scourcer data field
        /// </summary>
        public ScourcerState ScourcerState
        {
            get { return mScourcerState; }
            set { mScourcerState = value; }
        }

        /// <summary>
        /// get/set CAN Protocol
        /// </summary>
        public CANProtocol CANProtocol
        {
            get { return mCANProtocol; }
            set { mCANProtocol = value; }
        }
        /// <summary>
        /// This flag is independent of Messages, so an empty list flagged available and a filled
        /// list flagged unavailable are both possible.
        /// </summary>
        public bool DataIsAvailable
        {
            get { return bAvailable; }
            set { bAvailable = value; }
        }

        /// <summary>
        /// get/set saved messages
        /// </summary>
        public List<ScourcerDataValue> Messages
        {
            // Returns the list itself, so adding to it changes this field's stored messages.
            get { return oaMessages; }
            set { oaMessages = value; }
        }
        #endregion
    }
}
