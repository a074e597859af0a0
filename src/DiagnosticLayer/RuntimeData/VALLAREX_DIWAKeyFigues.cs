using System.Linq;


namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    #region Defintions

    /// <summary>
    /// Record positions shared by key figures that have no fixed number in the constructor.
    /// Changing a value here moves where that figure is read and displayed, so it must stay unique
    /// among the other positions.
    /// </summary>
    public static class Defines
    {
        /// <summary>
        /// Position of the SORT average speed, used by objAverageSpeedSORT_kmh_x10. It leaves a gap
        /// after 47, so no figure is placed at 48 or 49.
        /// </summary>
        public static int AvergaeSpeedSORT_Position = 50;
        public static int NumberOfStops_Position = 51;
    }

    #endregion



    /// <summary>
    /// This class contains the parsed DIWA results for DIWA-generation:E3xx and DIWA-generation:E200
    /// </summary>
    public class DIWAKeyFigues
    {
        /// <summary>
        /// Starts false and is never set by this class itself. A caller has to set it once the
        /// parsed results can be used.
        /// </summary>
        private bool                bDataIsValid;

        private DIWA_E3xx_KeyFigures    objE300data;
        private DIWA_E200_KeyFigures    objE200data;


        /// <summary>
        /// Both generation containers are created up front, so the properties never return null
        /// unless a caller assigns null.
        /// </summary>
        public DIWAKeyFigues()
        {
            bDataIsValid = false;

            objE300data = new DIWA_E3xx_KeyFigures();
            objE200data = new DIWA_E200_KeyFigures();
        }

        #region Properties

        /// <summary>
        /// flagging weather data is valid
        /// </summary>
        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set { bDataIsValid = value; }
        }


        /// <summary>
        /// This container holds the DIWA results read from a DIWA-generation:E3xx device
        /// </summary>
        public DIWA_E3xx_KeyFigures E300keyData
        {
            get { return objE300data; }
            set { objE300data = value; }
        }

        /// <summary>
        /// This container holds the DIWA results read from a DIWA-generation:E200 device
        /// </summary>
        public DIWA_E200_KeyFigures E200keyData
        {
            get { return objE200data; }
            set { objE200data = value; }
        }
        #endregion
    }
}
