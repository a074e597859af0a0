/*
 * Holds the owner and administrative details of one vehicle as nine plain strings, shaped for
 * XmlSerializer. Each public property maps to a named XML element. The root name applies only when
 * this class is the document root. When it is nested in ServiceFullTemplateContainer, the element
 * name on that container's property is used instead. Values are stored exactly as given, with no
 * format or length check.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Eigentümer und Verwaltungsangaben Container
    /// </summary>
    [XmlRoot("ZenririxDiagnosticTools_CustomerTemplateContainer")]
    public class ServiceCustomerContainer
    {
        /// <summary>
        /// Backing fields for the nine properties, read and written only through those properties
        /// and the constructor.
        /// </summary>
        private String strCustomer;
        private String strCountry;
        private String strTown;
        private String strContact;
        private String strPhone;
        private String strMail;
        private String strDepot;
        private String strPlate;
        private String strBusNumber;

        /// <summary>
        /// Neuer Container für Eigentümer und Verwaltungsdaten
        /// </summary>
        public ServiceCustomerContainer()
        {
            // XmlSerializer calls this parameterless constructor before it fills in elements. Any
            // element missing from a loaded file therefore stays an empty string, not null.
            strCustomer = "";
            strCountry = "";
            strTown = "";
            strContact = "";
            strPhone = "";
            strMail = "";
            strDepot = "";
            strBusNumber = "";
            strPlate = "";
        }

        #region Properties

        #region XMLProperties
        /// <summary>Wagennummer setzen oder holen</summary>
        [XmlElement("BusNumber")]
        public String BusNumber
        {
            // Bus number and plate are separate fields; setting one never changes the other.
            get { return strBusNumber; }
            set
            {
                // The inequality check only skips rewriting an equal value, so the stored result
                // is the same as a direct assignment. Null is accepted and stored as is.
                if (strBusNumber != value)
                {
                    strBusNumber = value;
                }
            }
        }

        /// <summary>Nummernschild setzen oder holen</summary>
        [XmlElement("Plate")]
        public String Plate
        {
            get { return strPlate; }
            set
            {
                if (strPlate != value)
                {
                    strPlate = value;
                }
            }
        }

        /// <summary>Kunde setzen oder holen</summary>
        [XmlElement("Customer")]
        public String Customer
        {
            get { return strCustomer; }
            set
            {
                // If null is stored here, the getter returns null and XmlSerializer writes no
                // Customer element, so a later load leaves the field at its empty default.
                if (strCustomer != value)
                {
                    strCustomer = value;
                }
            }
        }

        /// <summary>Land setzen oder holen</summary>
        [XmlElement("Country")]
        public String Country
        {
            get { return strCountry; }
            set
            {
                if (strCountry != value)
                {
                    strCountry = value;
                }
            }
        }


        /// <summary>Ort/Stadt setzen oder holen</summary>
        [XmlElement("Town")]
        public String Town
        {
            get { return strTown; }
            set
            {
                if (strTown != value)
                {
                    strTown = value;
                }
            }
        }

        /// <summary>Betriebsansprechpartner setzen oder holen</summary>
        [XmlElement("ContactPerson")]
        public String Contact
        {
            // The XML element is ContactPerson, not the property name, so saved files carry
            // ContactPerson.
            get { return strContact; }
            set
            {
                if (strContact != value)
                {
                    strContact = value;
                }
            }
        }


        /// <summary>Telefon setzen oder holen</summary>
        [XmlElement("PhoneNr")]
        public String Phone
        {
            // Serialized under PhoneNr; the text is kept verbatim, so any spacing or prefix the
            // caller types is preserved.
            get { return strPhone; }
            set
            {
                if (strPhone != value)
                {
                    strPhone = value;
                }
            }
        }


        /// <summary>Mail setzen oder holen</summary>
        [XmlElement("EMailAdr")]
        public String Mail
        {
            // Serialized under EMailAdr; no address syntax is checked.
            get { return strMail; }
            set
            {
                if (strMail != value)
                {
                    strMail = value;
                }
            }
        }


        /// <summary>Depot setzen oder holen</summary>
        [XmlElement("Depot")]
        public String Depot
        {
            get { return strDepot; }
            set
            {
                if (strDepot != value)
                {
                    strDepot = value;
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
