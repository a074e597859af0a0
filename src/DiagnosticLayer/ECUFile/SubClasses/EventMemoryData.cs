/*
 * Event memory kinds, ending with NotDefined = 4, and the direction letters for GPS latitude and
 * longitude, which are numbered implicitly from 0.
 */
#region Using

using VALLAREX.DiagnosticLayer.Defines;

#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    #region Event Data
    public enum eventMemoryTyps
    { 
        DIWAx=0,
        NOWA=1,
        VIAB=2,
        DIWAhybrid=3,
        NotDefined=4
    }

    public enum GPSLatitudeDirection
    { 
        N,
        S
    }

    public enum GPSLongitudeDirection
    {
        O,
        W
    }
   #endregion
}
