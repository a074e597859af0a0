/*
 * Declares the static-instance change delegate and an interface through which an application
 * receives external command-line arguments.
 */
using System.Collections.Generic;



using System.Windows;

namespace VALLAREX.BasicApplicationLayer.ApplicationControl
{
    #region Events

    public delegate void StaticInstanceChangedEvent(object sender, StaticInstanceChangedArgs e);

    #endregion


    #region Interfaces

    public interface ISingleInstanceApp
    {
        bool SignalExternalCommandLineArgs(IList<string> args);
    }

    #endregion
}
