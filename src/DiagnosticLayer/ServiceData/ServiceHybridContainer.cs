/*
 * Stores serial numbers for the hybrid drive parts as nine independent strings, each written by
 * XmlSerializer as its own element. The parts are the Umrichter, the EMotor, the rack, the EBox
 * and five numbered SuperCap slots. The supercaps are fixed, separately named properties rather
 * than a collection. There is room for exactly five, and an unused slot simply stays an empty
 * string. When nested in ServiceFullTemplateContainer, this block appears under the
 * HybridContainer element.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Hybrid Container
    /// </summary>
    [XmlRoot("ZenririxDiagnosticToolsHybridTemplateContainer")]
    public class ServiceHybridContainer
    {
        /// <summary>
        /// Field names drop the "Serial" suffix that the properties and element names carry.
        /// </summary>
        private String strUmrichter;
        private String strEMotor;
        private String strRackSerial;
        private String strEBoxSerial;
        /// <summary>
        /// Five fixed slots; a sixth supercap serial has no field and would need a new property and
        /// element.
        /// </summary>
        private String strSuperCap1Serial;
        private String strSuperCap2Serial;
        private String strSuperCap3Serial;
        private String strSuperCap4Serial;
        private String strSuperCap5Serial;

        /// <summary>
        /// Create a new Instance of ServiceHybridContainer
        /// </summary>
        public ServiceHybridContainer()
        {
            // XmlSerializer runs this before reading elements, so any serial missing from a file
            // loads as an empty string.
            strUmrichter = "";
            strEMotor = "";
            strRackSerial = "";
            strEBoxSerial = "";
            strSuperCap1Serial = "";
            strSuperCap2Serial = "";
            strSuperCap3Serial = "";
            strSuperCap4Serial = "";
            strSuperCap5Serial = "";
        }

        #region Properties

        #region XMLProperties

        /// <summary> Sets / Gets Umrichter Serial Number </summary>
        [XmlElement("UmrichterSeriennummer")]
        public String UmrichterSeriennummer
        {
            get { return strUmrichter; }
            set
            {
                // The check skips only an equal value; null is stored, and XmlSerializer then
                // omits UmrichterSeriennummer.
                if (strUmrichter != value)
                {
                    strUmrichter = value;
                }
            }
        }

        /// <summary> Sets / Gets EMotor Serial Number </summary>
        [XmlElement("EMotorSeriennummer")]
        public String EMotorSeriennummer
        {
            get { return strEMotor; }
            set
            {
                if (strEMotor != value)
                {
                    strEMotor = value;
                }
            }
        }

        /// <summary> Sets / Gets Rack Serial Number </summary>
        [XmlElement("RackSeriennummer")]
        public String RackSeriennummer
        {
            get { return strRackSerial; }
            set
            {
                if (strRackSerial != value)
                {
                    strRackSerial = value;
                }
            }
        }

        /// <summary> Sets / Gets EBox Serial Number </summary>
        [XmlElement("EBoxSeriennummer")]
        public String EBoxSeriennummer
        {
            get { return strEBoxSerial; }
            set
            {
                if (strEBoxSerial != value)
                {
                    strEBoxSerial = value;
                }
            }
        }

        /// <summary> Sets / Gets the super cap serial numbers</summary>
        [XmlElement("SuperCap1Seriennummer")]
        public String SuperCap1Serial
        {
            // The property is SuperCap1Serial but the element is SuperCap1Seriennummer; the same
            // pattern holds for slots 2 to 5, and files must use the element names.
            get { return strSuperCap1Serial; }
            set
            {
                // Serials are kept as text, so leading zeros and letters survive unchanged.
                if (strSuperCap1Serial != value)
                {
                    strSuperCap1Serial = value;
                }
            }
        }

        /// <summary> Sets / Gets the super cap serial numbers</summary>
        [XmlElement("SuperCap2Seriennummer")]
        public String SuperCap2Serial
        {
            get { return strSuperCap2Serial; }
            set
            {
                if (strSuperCap2Serial != value)
                {
                    strSuperCap2Serial = value;
                }
            }
        }

        /// <summary> Sets / Gets the super cap serial numbers</summary>
        [XmlElement("SuperCap3Seriennummer")]
        public String SuperCap3Serial
        {
            get { return strSuperCap3Serial; }
            set
            {
                if (strSuperCap3Serial != value)
                {
                    strSuperCap3Serial = value;
                }
            }
        }

        /// <summary> Sets / Gets the super cap serial numbers</summary>
        [XmlElement("SuperCap4Seriennummer")]
        public String SuperCap4Serial
        {
            get { return strSuperCap4Serial; }
            set
            {
                if (strSuperCap4Serial != value)
                {
                    strSuperCap4Serial = value;
                }
            }
        }

        /// <summary> Sets / Gets the super cap serial numbers</summary>
        [XmlElement("SuperCap5Seriennummer")]
        public String SuperCap5Serial
        {
            get { return strSuperCap5Serial; }
            set
            {
                if (strSuperCap5Serial != value)
                {
                    // Slot 5 is the last; nothing checks that the slots are filled in order or
                    // that their serials differ.
                    strSuperCap5Serial = value;
                }
            }
        }

        #endregion

        #endregion
    }
    #endregion
}
