/*
 * Holds one message record with an ID key, a data-set source address and three further source
 * addresses. It also has two received flags and a message state. The ints start at
 * Constants.i32NotAvailable, both flags start false and the state starts at Error. Each member is
 * set on its own; nothing here links the flags to the state.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class ScourcerDataValue
    {
        private int iIDKey;
        private int iSrcAdressDataSet;
        private int iSrcAddressId1;
        private int iSrcAddressId2;
        private int iSrcAddressId3;
        /// <summary>
        /// Independent flags; both may be true at once, and neither changes MessageState.
        /// </summary>
        private bool bMessageDirectReceived;
        private bool bMessageoptionalReceived;
        private ScourcerMessageState mMessageState;

        public int IDKey
        {
            get { return iIDKey; }
            set { iIDKey = value; }
        }

        public int SrcAdressDataSet
        {
            get { return iSrcAdressDataSet; }
            set { iSrcAdressDataSet = value; }
        }

        public int SrcAddressId1
        {
            get { return iSrcAddressId1; }
            set { iSrcAddressId1 = value; }
        }

        public int SrcAddressId2
        {
            get { return iSrcAddressId2; }
            set { iSrcAddressId2 = value; }
        }

        public int SrcAddressId3
        {
            get { return iSrcAddressId3; }
            set { iSrcAddressId3 = value; }
        }

        public bool MessageDirectReceived
        {
            get { return bMessageDirectReceived; }
            set { bMessageDirectReceived = value; }
        }

        public bool MessageOptionalReceived
        {
            get { return bMessageoptionalReceived; }
            set { bMessageoptionalReceived = value; }
        }

        public ScourcerMessageState MessageState
        {
            get { return mMessageState; }
            set { mMessageState = value; }
        }

        public ScourcerDataValue()
        {
            iIDKey = Constants.i32NotAvailable;
            iSrcAdressDataSet = Constants.i32NotAvailable;
            iSrcAddressId1 = Constants.i32NotAvailable;
            iSrcAddressId2 = Constants.i32NotAvailable;
            iSrcAddressId3 = Constants.i32NotAvailable;
            bMessageDirectReceived = false;
            bMessageoptionalReceived = false;
            // Starting at Error means a record no one updated reads as failed, not as pending.
            mMessageState = ScourcerMessageState.Error;
        }
    }
}
