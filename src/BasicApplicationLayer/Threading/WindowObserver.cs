/*
 * Keeps one process-wide list of WPF windows and closes all of them on request. As in the worker
 * observer, every instance shares a static inner object that is created on the first construction.
 * Windows added through any instance are closed through any other. Entries are never removed, so
 * windows stay in the list after they are closed.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Windows;

namespace VALLAREX.BasicApplicationLayer.Threading
{
    public class WindowObserver
    {
        internal class internalWindowObserver
        {
            private List<Window> ListOfAllWindows;

            public internalWindowObserver()
            {
                ListOfAllWindows = new List<Window>();
            }

            public void AddWindow(Window window)
            {
                try
                {
                    ListOfAllWindows.Add(window);
                }
                catch (Exception ex)
                {
                    Logger logger = new Logger();
                    logger.Log(ex);
                }
            }

            public void CloseAllWindows()
            {
                try
                {
                    if (ListOfAllWindows != null)
                    {
                        // Null entries are skipped, and each Close has its own try block, so a
                        // window that throws while closing is logged and the later windows still
                        // close.
                        foreach (Window win in ListOfAllWindows)
                        {
                            try
                            {
                                if (win != null)
                                {
                                    win.Close();
                                }
                            }
                            catch (Exception ex)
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

        static internalWindowObserver internalObserver = null;

        public WindowObserver()
        {
            // The shared inner object is created only on the first construction; later instances
            // reuse it and so keep every window already registered.
            if (internalObserver == null)
                internalObserver = new internalWindowObserver();
        }

        public void AddWindow(Window window)
        {
            internalObserver.AddWindow(window);
        }

        public void CloseAllWindows()
        {
            internalObserver.CloseAllWindows();
        }
    }
}
