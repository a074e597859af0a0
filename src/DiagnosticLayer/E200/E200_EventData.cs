/*
 * Holds the details of one read-out event on top of the E200_EcuEvent base: a validity flag, five
 * text fields and two integer readings, each exposed through a plain get/set property. The
 * constructor fills every text field with Constants.strNotAvailable and both integers with
 * Constants.i32Error, so a reader can tell an unfilled value from a stored one by comparing
 * against those constants.
 */
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.E200
{
    /// <summary>
    /// Infos about the read out event.
    /// </summary>
    public class E200_EventData : E200_EcuEvent
    {
        /// <summary>
        /// Starts false and changes only when a caller sets DataIsValid; nothing in this class
        /// derives it from the other fields.
        /// </summary>
        private bool bDataIsValid = false;

        private string strFehlerort;
        private string strFehlerart;
        /// <summary>
        /// Integer reading; it holds Constants.i32Error until a value is stored.
        /// </summary>
        private int strÖltemperatur;
        private int strMotordrehzahl;
        private string strBetriebszustand;
        private string strFehlerklasse;
        private string strEventHelpPage;

        public E200_EventData()
		{
            // Repeats the field initializer, so a new instance reports invalid data whichever path
            // is read.
            bDataIsValid = false;

            strFehlerort = Constants.strNotAvailable;
            strFehlerart = Constants.strNotAvailable;
            strÖltemperatur = Constants.i32Error;
            strMotordrehzahl = Constants.i32Error;
            strBetriebszustand = Constants.strNotAvailable;
            strFehlerklasse = Constants.strNotAvailable;
            strEventHelpPage = Constants.strNotAvailable;
        }

        /// <summary>
        /// None of the setters check their input, so null or any integer is stored exactly as given
        /// and the defaults are not restored.
        /// </summary>
        public bool DataIsValid
        {
            get
            {
                return bDataIsValid;
            }
            set
            {
                bDataIsValid = value;
            }
        }

        public string Fehlerort
        {
            get
            {
                return strFehlerort;
            }
            set
            {
                strFehlerort = value;
            }
        }

        public string Fehlerart
        {
            get
            {
                return strFehlerart;
            }
            set
            {
                strFehlerart = value;
            }
        }

        public int Öltemperatur
        {
            get
            {
                return strÖltemperatur;
            }
            set
            {
                strÖltemperatur = value;
            }
        }

        public int Motordrehzahl
        {
            get
            {
                return strMotordrehzahl;
            }
            set
            {
                strMotordrehzahl = value;
            }
        }

        public string Betriebszustand
        {
            get
            {
                return strBetriebszustand;
            }
            set
            {
                strBetriebszustand = value;
            }
        }

        public string Fehlerklasse
        {
            get
            {
                return strFehlerklasse;
            }
            set
            {
                strFehlerklasse = value;
            }
        }

        public string EventHelpPage
        {
            get
            {
                return strEventHelpPage;
            }
            set
            {
                strEventHelpPage = value;
            }
        }
    }
}
