/*
 * Describes one engine as eight free-text strings, serialized by XmlSerializer with an element per
 * property. Numeric-looking values such as power, speed, torque, capacity and cylinder count are
 * kept as text. Units and number formats are whatever the caller writes, and nothing is parsed or
 * range-checked. When nested in ServiceFullTemplateContainer, the whole block appears under that
 * container's EngineContainer element.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Motor Informationen Container.
    /// </summary>
    [XmlRoot("ZenririxDiagnosticTools_EngineTemplateContainer")]
    public class ServiceEngineContainer
    {
        private String strManufacturer;
        private String strTyp;
        private String strPower;
        private String strMaxSpeed;
        private String strMaxtorque;
        private String strCylinderCapacity;
        /// <summary>
        /// Cylinder count is held as a string, so "6" and "six" are both accepted unchanged.
        /// </summary>
        private String strNrOfCylinders;
        private String strExhaustEmissionStandard;

        /// <summary>
        /// Neuer Motor Informations Container
        /// </summary>
        public ServiceEngineContainer()
        {
            // XmlSerializer runs this constructor first, so every element absent from a loaded
            // file keeps an empty string rather than null.
            strManufacturer = "";
            strTyp = "";
            strPower = "";
            strMaxSpeed = "";
            strMaxtorque = "";
            strCylinderCapacity = "";
            strNrOfCylinders = "";
            strExhaustEmissionStandard = "";
        }

        #region Properties

        #region XMLProperties
        /// <summary>Motor Hersteller setzen oder holen</summary>
        [XmlElement("EngineManufacturer")]
        public String Manufacturer
        {
            get { return strManufacturer; }
            set
            {
                // The check skips only an equal value; null is stored as is, and XmlSerializer
                // then omits the element.
                if (strManufacturer != value)
                {
                    strManufacturer = value;
                }
            }
        }


        /// <summary>Motor Typ setzen oder holen</summary>
        [XmlElement("EngineTyp")]
        public String Typ
        {
            get { return strTyp; }
            set
            {
                if (strTyp != value)
                {
                    strTyp = value;
                }
            }
        }

        /// <summary>Motor Leistung setzen oder holen</summary>
        [XmlElement("Power")]
        public String Power
        {
            get { return strPower; }
            set
            {
                if (strPower != value)
                {
                    strPower = value;
                }
            }
        }



        /// <summary>Motor Nenndrehzahl setzen oder holen</summary>
        [XmlElement("NominalSpeed")]
        public String Speed
        {
            // The property is named Speed and the field strMaxSpeed, but the XML element is
            // NominalSpeed; files must use that element name.
            get { return strMaxSpeed; }
            set
            {
                if (strMaxSpeed != value)
                {
                    strMaxSpeed = value;
                }
            }
        }


        /// <summary>Motor Drehmoment setzen oder holen</summary>
        [XmlElement("MaxTorque")]
        public String MaxTorque
        {
            // The field is spelled strMaxtorque while the property and element are MaxTorque; only
            // the element name matters for the XML.
            get { return strMaxtorque; }
            set
            {
                if (strMaxtorque != value)
                {
                    strMaxtorque = value;
                }
            }
        }


        /// <summary>Motor Zylinderinhalt setzen oder holen</summary>
        [XmlElement("CylinderCapacity")]
        public String CylinderCapacity
        {
            // Serialized as CylinderCapacity with no unit attached, so the unit must be part of
            // the text if it is needed.
            get { return strCylinderCapacity; }
            set
            {
                if (strCylinderCapacity != value)
                {
                    strCylinderCapacity = value;
                }
            }
        }


        /// <summary>Motor Anzahl Zylinder setzen oder holen</summary>
        [XmlElement("NrOfCylinders")]
        public String NrOfCylinders
        {
            get { return strNrOfCylinders; }
            set
            {
                if (strNrOfCylinders != value)
                {
                    strNrOfCylinders = value;
                }
            }
        }


        /// <summary>Motor Abgasnorm setzen oder holen</summary>
        [XmlElement("ExhaustEmissionStandard")]
        public String ExhaustEmissionStandard
        {
            // Serialized as ExhaustEmissionStandard; any text is accepted, with no list of allowed
            // standards.
            get { return strExhaustEmissionStandard; }
            set
            {
                if (strExhaustEmissionStandard != value)
                {
                    strExhaustEmissionStandard = value;
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
