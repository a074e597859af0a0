/*
 * Holds one log entry: an optional exception, a numeric ID, the message text and a message type.
 * Each value is exposed through a plain read/write property with no checks.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.IO.Logging
{
    public class LoggingMessage
    {
        private Exception objException;
        private long ID;
        private string strMessage;
        private LoggingMessageTyp objTyp;
        #region Constructor
        /// <summary>
        /// A new entry starts with ID -1, the literal text "Null" rather than a null reference,
        /// type Message and no exception.
        /// </summary>
        public LoggingMessage()
        {
            objException = null;
            ID = -1;
            strMessage = "Null";
            objTyp = LoggingMessageTyp.Message;
        }

        #endregion
        #region Properties

        public Exception MessageException
        {
            get { return objException; }
            set { objException = value; }
        }
        public long MessageID
        {
            get { return ID; }
            set { ID = value; }
        }

        public LoggingMessageTyp MessageTyp
        {
            get { return objTyp; }
            set { objTyp = value; }
        }

        public string Message
        {
            get { return strMessage; }
            set { strMessage = value; }
        }
        #endregion


    }
}
