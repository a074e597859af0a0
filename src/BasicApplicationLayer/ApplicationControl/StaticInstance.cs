/*
 * Numbers the StaticInstance objects that register under the same name and notifies the older ones
 * when a newer one registers. All objects share one static InternalStaticInstance, whose
 * dictionary holds the latest number per name, and each constructor subscribes to its internal
 * event. SetMyInstance increments the count for its name and broadcasts the name and new number
 * from the finally block. Each subscriber with that name and a smaller, already assigned number
 * then raises ChangedEvent.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.IO.Logging;
namespace VALLAREX.BasicApplicationLayer.ApplicationControl
{
    public class StaticInstance
    {
        private string strMyName = "";
        private Int32 iMyID = -1;

        internal class InternalStaticInstance
        {
            private static Dictionary<string, Int32> InstanceList = null;
            public Int32 SetStaticInstance(string MyName)
            {
                Int32 counter = 1;
                //first if not set, create ;)
                if (InstanceList == null)
                    InstanceList = new Dictionary<string, int>();

                try
                {
                    // A name not yet in the dictionary makes the indexer throw. The catch logs
                    // this, stores 1 and returns 1, so the first registration gets 1 and later
                    // ones get 2, 3 and so on.
                    counter = InstanceList[MyName];
                    counter++;
                    InstanceList[MyName] = counter;
                    return counter;
                }
                catch (Exception e)
                {
                    Logger l = new Logger();
                    l.Log(e);
                    InstanceList.Add(MyName, 1);
                    return counter;
                }
                finally
                {
                    //raise event, because we've changed something here!
                    OninternalIIEventSenderMethode(new internalIIEventArgs(MyName, counter));
                }

            }

            public event internalIIEventHandler internalIIEventSender;

            protected virtual void OninternalIIEventSenderMethode(internalIIEventArgs e)
            {
                try
                {                    
                    internalIIEventSender.Invoke(this, e);
                }
                catch (Exception ex)
                {
                    Logger l = new Logger();
                    l.Log(ex); 
                }
                
            }
        }

        internal class internalIIEventArgs : EventArgs
        {
            private Int32 iID;
            private string strName = "";

            public internalIIEventArgs(string strName, Int32 iID)
            {
                this.strName = strName;
                this.iID = iID;
            }

            public string Name
            {
                get { return strName; }
            }

            public Int32 ID
            {
                get { return iID; }
            }
        }

        internal delegate void internalIIEventHandler(object sender, internalIIEventArgs e);

        public event StaticInstanceChangedEvent ChangedEvent;
        protected virtual void OnChangedEvent(StaticInstanceChangedArgs e)
        {
            //raise event
            try
            {                
                // Exceptions from handlers, including the one raised when nothing is subscribed,
                // are logged instead of propagated.
                ChangedEvent.Invoke(this, e);
            }
            catch (Exception ex)
            {
                Logger l = new Logger();
                l.Log(ex); 
            }
        }

        public StaticInstance()
        {
            if (IIobject == null)
                IIobject = new InternalStaticInstance();
            IIobject.internalIIEventSender += new internalIIEventHandler(IIobject_internalIIEventSender);
 
        }

        public void SetMyInstance(string MyName)
        {
            strMyName = MyName;
            // iMyID is assigned only after SetStaticInstance returns, so during the broadcast this
            // object still holds its previous ID (-1 on first registration) and does not notify
            // itself.
            iMyID = IIobject.SetStaticInstance(MyName);
        }

        #region eventhandling

        /// <summary>
        /// Only objects registered under the same name with a lower ID react; -1 marks an object
        /// that has not registered yet.
        /// </summary>
        void IIobject_internalIIEventSender(object sender, internalIIEventArgs e)
        {
            //is this event for me?
            if (e.Name == strMyName)
            {
                //is it younger than I am? and not me?
                if ((e.ID > iMyID) && (iMyID != -1))
                {
                    OnChangedEvent(new StaticInstanceChangedArgs(e.Name, e.ID));
                }
            }
        }

        #endregion

        /// <summary>
        /// Created by the first constructor call and shared by every StaticInstance, which is what
        /// links objects registered under the same name.
        /// </summary>
        private static InternalStaticInstance IIobject = null;
    }
}
