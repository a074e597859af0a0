/*
 * Holds the vehicle description as eleven free-text strings written by XmlSerializer, one element
 * per property. Date, weight, speed and axle ratio are plain text with no parsing. For example, a
 * date is saved exactly as typed and not as an XML date type. When nested in
 * ServiceFullTemplateContainer, this block appears under the VehicleContainer element.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Fahrzeug Informationen Container
    /// </summary>
    [XmlRoot("ZenririxDiagnosticTools_VehicleTemplateContainer")]
    public class ServiceVehicleContainer
    {
        private String strHersteller;
        private String strTypBezeichnung;
        private String strBauart;
        private String strLeergewicht;
        /// <summary>
        /// Vehicle top speed; separate from the engine container's nominal speed field, which has
        /// the same field name.
        /// </summary>
        private String strMaxSpeed;
        private String strTyreTyp;
        private String strAxle;
        private String strCode;
        private String strFahrzeugeinsatz;
        private String strVIN;
        private String strDate;

        /// <summary>
        /// Neuer Container für Fahrzeugdaten
        /// </summary>
        public ServiceVehicleContainer()
        {
            // XmlSerializer calls this constructor before reading elements, so each of the eleven
            // values absent from a file stays an empty string.
            strHersteller = "";
            strTypBezeichnung = "";
            strBauart = "";
            strLeergewicht = "";
            strMaxSpeed = "";
            strTyreTyp = "";
            strAxle = "";
            strCode = "";
            strFahrzeugeinsatz = "";
            strVIN = "";
            strDate = "";
        }

        #region Properties

        #region XMLProperties
        /// <summary>Fahrzeugdatum setzen oder holen</summary>
        [XmlElement("VehicleDate")]
        public String Date
        {
            // Serialized as VehicleDate. Because it is a string, no culture or date format is
            // applied on save or load.
            get { return strDate; }
            set
            {
                if (strDate != value)
                {
                    strDate = value;
                }
            }
        }


        /// <summary>Fahrzeug VIN setzen oder holen</summary>
        [XmlElement("VehicleVIN")]
        public String VIN
        {
            // Serialized as VehicleVIN; no length or check-digit test is made.
            get { return strVIN; }
            set
            {
                // The check skips only an equal value; null is stored, and XmlSerializer then
                // writes no element.
                if (strVIN != value)
                {
                    strVIN = value;
                }
            }
        }




        /// <summary>Fahrzeugeinsatz setzen oder holen</summary>
        [XmlElement("VehicleUsage")]
        public String Fahrzeugeinsatz
        {
            // The German property Fahrzeugeinsatz is written as the element VehicleUsage.
            get { return strFahrzeugeinsatz; }
            set
            {
                if (strFahrzeugeinsatz != value)
                {
                    strFahrzeugeinsatz = value;
                }
            }
        }

        /// <summary>Fahrzeughersteller setzen oder holen</summary>
        [XmlElement("VehicleManufacturer")]
        public String Manufacturer
        {
            get { return strHersteller; }
            set
            {
                if (strHersteller != value)
                {
                    strHersteller = value;
                }
            }
        }

        /// <summary>Fahrzeugtyp setzen oder holen</summary>
        [XmlElement("VehicleTyp")]
        public String Typ
        {
            get { return strTypBezeichnung; }
            set
            {
                if (strTypBezeichnung != value)
                {
                    strTypBezeichnung = value;
                }
            }
        }


        /// <summary>Fahrzeugbauart setzen oder holen</summary>
        [XmlElement("VehicleDesign")]
        public String Design
        {
            // The property Design maps to element VehicleDesign, backed by strBauart.
            get { return strBauart; }
            set
            {
                if (strBauart != value)
                {
                    strBauart = value;
                }
            }
        }


        /// <summary>Fahrzeugleergewicht setzen oder holen</summary>
        [XmlElement("CurbWeight")]
        public String CurbWeight
        {
            // Serialized as CurbWeight from the field strLeergewicht; any unit must be part of the
            // text.
            get { return strLeergewicht; }
            set
            {
                if (strLeergewicht != value)
                {
                    strLeergewicht = value;
                }
            }
        }


        /// <summary>Fahrzeughöchstgeschwindigkeit setzen oder holen</summary>
        [XmlElement("MaxSpeed")]
        public String MaxSpeed
        {
            get { return strMaxSpeed; }
            set
            {
                if (strMaxSpeed != value)
                {
                    strMaxSpeed = value;
                }
            }
        }


        /// <summary>Fahrzeugreifentyp setzen oder holen</summary>
        [XmlElement("TyreTyp")]
        public String Tyre
        {
            // The property Tyre is written as the element TyreTyp.
            get { return strTyreTyp; }
            set
            {
                if (strTyreTyp != value)
                {
                    strTyreTyp = value;
                }
            }
        }


        /// <summary>Fahrzeugachsuntersetzung setzen oder holen</summary>
        [XmlElement("AxleRatio")]
        public String Axle
        {
            // The property Axle is written as AxleRatio, so a ratio such as "4.1" is kept as text,
            // with its decimal separator unchanged.
            get { return strAxle; }
            set
            {
                if (strAxle != value)
                {
                    strAxle = value;
                }
            }
        }


        /// <summary>Fahrzeugcode setzen oder holen</summary>
        [XmlElement("WarrantyCode")]
        public String VehicleCode
        {
            // The property VehicleCode is written as the element WarrantyCode, backed by strCode.
            get { return strCode; }
            set
            {
                if (strCode != value)
                {
                    strCode = value;
                }
            }
        }

        #endregion

        #endregion
    }
    #endregion
}
