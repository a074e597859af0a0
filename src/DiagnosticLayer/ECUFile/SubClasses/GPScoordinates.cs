/*
 * Holds one GPS position in two forms: decimal Latitude and Longitude, and whole degrees with
 * minutes, seconds and a direction enum for each axis. It also holds two map strings. Setters only
 * store values; nothing here converts one form into the other or checks ranges, so callers keep
 * the forms consistent. As an ECUField, it adds the base validity flag and error code.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class GPScoordinates : ECUField
    {
        private string strGoogleMapsString;
        private string strBingMapsString;
        private double fLatitude;
        private double fLongitude;
        /// <summary>
        /// Degrees are int while minutes and seconds are double, so any fractional part sits only
        /// in minutes or seconds.
        /// </summary>
        private int iLatGrad;
        private double fLatMin;
        private double fLatSec;
        private GPSLatitudeDirection objLatDirect;
        private int iLongGrad;
        private double fLongMin;
        private double fLongSec;
        private GPSLongitudeDirection objLongDirect;

        /// <summary>
        /// Numbers start at the not-available markers and strings at Constants.strNotAvailable.
        /// Setting DataIsValid to false repeats the base default.
        /// </summary>
        public GPScoordinates()
        {
            DataIsValid = false;
            fLatitude = Constants.dNotAvailable;
            fLongitude = Constants.dNotAvailable;
            iLatGrad = Constants.i32NotAvailable;
            fLatMin = Constants.dNotAvailable;
            fLatSec = Constants.dNotAvailable;
            // The directions default to real enum members (N and O), not a marker, so a direction
            // alone does not show whether a position was loaded; check DataIsValid or the degree
            // fields.
            objLatDirect = GPSLatitudeDirection.N;
            iLongGrad = Constants.i32NotAvailable;
            fLongMin = Constants.dNotAvailable;
            fLongSec = Constants.dNotAvailable;
            objLongDirect = GPSLongitudeDirection.O;
            // Goes through the property while Bing writes the field directly; both end up storing
            // the same marker.
            GoogleMapsLink = Constants.strNotAvailable;
            strBingMapsString = Constants.strNotAvailable;
        }

        public string BingMapsString
        {
            get { return strBingMapsString; }
            set { strBingMapsString = value; }
        }

        public string GoogleMapsLink
        {
            get { return strGoogleMapsString; }
            set { strGoogleMapsString = value; }
        }

        public double Latitude
        {
            get { return fLatitude; }
            set { fLatitude = value; }
        }

        public double Longitude
        {
            get { return fLongitude; }
            set { fLongitude = value; }
        }

        public int DegreeOfLatitude
        {
            get { return iLatGrad; }
            set { iLatGrad = value; }
        }

        public double MinutesOfLatitude
        {
            get { return fLatMin; }
            set { fLatMin = value; }
        }

        public double SecondsOfLatitude
        {
            get { return fLatSec; }
            set { fLatSec = value; }
        }

        public GPSLatitudeDirection DirectionOfLatitude
        {
            get { return objLatDirect; }
            set { objLatDirect = value; }
        }

        public int DegreeOfLongitude
        {
            get { return iLongGrad; }
            set { iLongGrad = value; }
        }

        public double MinutesOfLongitude
        {
            get { return fLongMin; }
            set { fLongMin = value; }
        }

        public double SecondsOfLongitude
        {
            get { return fLongSec; }
            set { fLongSec = value; }
        }

        public GPSLongitudeDirection DirectionOfLongitude
        {
            get { return objLongDirect; }
            set { objLongDirect = value; }
        }
    }
}
