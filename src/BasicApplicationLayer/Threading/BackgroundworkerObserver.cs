/*
 * Keeps one process-wide list of background workers and asks all of them to cancel on demand. Each
 * public instance forwards to a single shared inner object held in a static field, which the first
 * constructor call creates. Because of this, workers registered through one instance are cancelled
 * through any other. Workers are only added and never removed, so the list holds every worker
 * registered since the shared object was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Threading
{
    public class BackgroundworkerObserver
    {
        internal class internalBackgroundworkerObserver
        {
            private List<BackgroundWorker> ListOfAllBWs;

            public internalBackgroundworkerObserver()
            {
                ListOfAllBWs = new List<BackgroundWorker>();
            }

            public void AddBackgroundworker(BackgroundWorker bw)
            {
                try
                {
                    ListOfAllBWs.Add(bw);
                }
                catch (Exception ex)
                {
                    Logger logger = new Logger();
                    logger.Log(ex);
                }
            }

            public void KillAllWorkers()
            {
                try
                {
                    if (ListOfAllBWs != null)
                    {
                        // Each worker gets its own try block, so an exception from one worker is
                        // logged and the loop goes on to the rest.
                        foreach (BackgroundWorker bw in ListOfAllBWs)
                        {
                            try
                            {
                                if (bw != null)
                                {
                                    // CancelAsync only sets CancellationPending, so a worker stops
                                    // only if its DoWork code checks that flag. Workers without
                                    // cancellation support are skipped because CancelAsync would
                                    // throw an exception for them.
                                    if (bw.WorkerSupportsCancellation)
                                    {
                                        bw.CancelAsync();
                                    }
                                    else
                                    {
                                        // not possible to close thread
                                    }
                                }
                            }
                            catch(Exception ex)
                            {
                                Logger logger = new Logger();
                                logger.Log(ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger logger = new Logger();
                    logger.Log(ex);
                }
            }
        }

        static internalBackgroundworkerObserver internalObserver = null;

        public BackgroundworkerObserver()
        {
            if (internalObserver == null)
                internalObserver = new internalBackgroundworkerObserver();
        }

        public void AddBackgroundWorker(BackgroundWorker bw)
        {
            internalObserver.AddBackgroundworker(bw);
        }

        public void KillAllWorkers()
        {
            internalObserver.KillAllWorkers();
        }
    }
}
