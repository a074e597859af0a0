/*
 * Gathers a complete service record into one XmlSerializer document. It holds eight service-side
 * strings plus five nested containers for customer, vehicle, engine, transmission and hybrid data.
 * Each nested container is written as a child element named by its property here, and its own
 * fields become grandchildren. The constructor creates all five children, so a new or freshly
 * loaded record has every section. The only property that transforms data is ServiceComment, which
 * stores line breaks as a text marker.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Servicedatenerfassung Container.
    /// </summary>
    [XmlRoot("ZenririxDiagnosticTools_TransmissionTemplateContainer")]
    public class ServiceFullTemplateContainer
    {
        private String strServiceGesellschaft;
        private String strServiceBearbeiter;
        private String strServiceTelefon;
        private String strServiceEMail;
        private String strServiceEinbauortSteuerung;
        private String strServiceDiagnosebuchse;
        private String strServiceGPRS;
        private String strServiceComment;

        /// <summary>
        /// These references are handed out directly by the getters, so callers edit the nested data
        /// in place rather than on a copy.
        /// </summary>
        private ServiceCustomerContainer objCustomerContainer;
        private ServiceVehicleContainer objVehicleContainer;
        private ServiceEngineContainer objEngineContainer;
        private ServiceTransmissionContainer objTransmissionContainer;
        private ServiceHybridContainer objHybridContainer;

        /// <summary>
        /// Neuer Servicefenster Informations Container
        /// </summary>
        public ServiceFullTemplateContainer()
        {
            // Creating every child here means a file lacking, say, HybridContainer still loads
            // with an empty hybrid section instead of null.
            objCustomerContainer = new ServiceCustomerContainer();
            objVehicleContainer = new ServiceVehicleContainer();
            objEngineContainer = new ServiceEngineContainer();
            objTransmissionContainer = new ServiceTransmissionContainer();
            objHybridContainer = new ServiceHybridContainer();

            // Same empty-string defaults as the child containers, so missing service elements load
            // as empty text.
            strServiceGesellschaft = String.Empty;
            strServiceBearbeiter = String.Empty;
            strServiceTelefon = String.Empty;
            strServiceEMail = String.Empty;
            strServiceEinbauortSteuerung = String.Empty;
            strServiceDiagnosebuchse = String.Empty;
            strServiceGPRS = String.Empty;
            strServiceComment = String.Empty;
        }

        #region Properties

        #region XMLProperties

        /// <summary>Servicefenster Kommentar setzen oder holen</summary>
        [XmlElement("ServiceComment")]
        public String ServiceComment
        {
            // Turns each stored "|CRLF|" marker back into "\r\n". For example, the stored
            // "a|CRLF|b" is returned as "a\r\nb". XmlSerializer calls this getter when saving, so
            // the written element holds the expanded line breaks.
            get {
                //Erzeuge zeilenumbruche in dem Kommentarfeld
                String strWork = strServiceComment.Replace("|CRLF|", "\r\n");
                return strWork; }
            set {
                // A null value throws NullReferenceException at the first Replace, so the field is
                // never null.
                String strWork = value;
                // "\r\n" must be replaced before the single characters. Otherwise it would become
                // "|CRLF||CRLF|" and read back as two line breaks.
                strWork = strWork.Replace("\r\n", "|CRLF|");
                strWork = strWork.Replace("\r", "|CRLF|");
                // After these steps all three line-break forms are the same marker. For example,
                // "a\r\nb\nc\rd" is stored as "a|CRLF|b|CRLF|c|CRLF|d" and read back as
                // "a\r\nb\r\nc\r\nd".
                strWork = strWork.Replace("\n", "|CRLF|");

                // The comparison uses the already encoded text, so setting text that differs from
                // the stored value only in line-break style stores the same result.
                if (strServiceComment != strWork)
                {
                    strServiceComment = strWork;
                }
            }
        }

        /// <summary>Servicefenster Datenübertragungscode setzen oder holen</summary>
        [XmlElement("ServiceGPRS")]
        public String ServiceGPRS
        {
            get { return strServiceGPRS; }
            set
            {
                if (strServiceGPRS != value)
                {
                    strServiceGPRS = value;
                }
            }
        }

        /// <summary>Servicefenster Kundendaten setzen oder holen</summary>
        [XmlElement("CustomerContainer")]
        public ServiceCustomerContainer CustomerContainer
        {
            get { return objCustomerContainer; }
            set
            {
                // None of the container types overloads !=, so this is a reference comparison.
                // After assignment, this record and the caller share the same object, and later
                // edits through either are visible in both.
                if (objCustomerContainer != value)
                {
                    // Null is accepted. The getter then returns null and XmlSerializer writes no
                    // CustomerContainer element, so a later load recreates an empty customer
                    // section.
                    objCustomerContainer = value;
                }
            }
        }

        /// <summary>Servicefenster Fahrzeugdaten setzen oder holen</summary>
        [XmlElement("VehicleContainer")]
        public ServiceVehicleContainer VehicleContainer
        {
            get { return objVehicleContainer; }
            set
            {
                // Same reference sharing and null behaviour as the customer section applies to
                // vehicle data.
                if (objVehicleContainer != value)
                {
                    objVehicleContainer = value;
                }
            }
        }

        /// <summary>Servicefenster Motordaten setzen oder holen</summary>
        [XmlElement("EngineContainer")]
        public ServiceEngineContainer EngineContainer
        {
            get { return objEngineContainer; }
            set
            {
                // Same reference sharing and null behaviour applies to engine data.
                if (objEngineContainer != value)
                {
                    objEngineContainer = value;
                }
            }
        }

        /// <summary>Servicefenster Hybriddaten setzen oder holen</summary>
        [XmlElement("HybridContainer")]
        public ServiceHybridContainer HybridContainer
        {
            get { return objHybridContainer; }
            set
            {
                // Same reference sharing and null behaviour applies to hybrid data.
                if (objHybridContainer != value)
                {
                    objHybridContainer = value;
                }
            }
        }

        /// <summary>Servicefenster Getriebedaten setzen oder holen</summary>
        [XmlElement("TransmissionContainer")]
        public ServiceTransmissionContainer TransmissionContainer
        {
            get { return objTransmissionContainer; }
            set
            {
                // Same reference sharing and null behaviour applies to transmission data.
                if (objTransmissionContainer != value)
                {
                    objTransmissionContainer = value;
                }
            }
        }

        /// <summary>Servicefenster Servicegesellschaft setzen oder holen</summary>
        [XmlElement("ServiceGesellschaft")]
        public String ServiceGesellschaft
        {
            get { return strServiceGesellschaft; }
            set
            {
                // Plain text setters like this one store null unchanged. Unlike ServiceComment,
                // they do no line-break encoding.
                if (strServiceGesellschaft != value)
                {
                    strServiceGesellschaft = value;
                }
            }
        }

        /// <summary>Servicefenster Servicebearbeiter setzen oder holen</summary>
        [XmlElement("ServiceBearbeiter")]
        public String ServiceBearbeiter
        {
            get { return strServiceBearbeiter; }
            set
            {
                if (strServiceBearbeiter != value)
                {
                    strServiceBearbeiter = value;
                }
            }
        }

        /// <summary>Servicefenster Servicetelefon setzen oder holen</summary>
        [XmlElement("ServiceTelefon")]
        public String ServiceTelefon
        {
            get { return strServiceTelefon; }
            set
            {
                if (strServiceTelefon != value)
                {
                    strServiceTelefon = value;
                }
            }
        }

        /// <summary>Servicefenster Maildaten setzen oder holen</summary>
        [XmlElement("ServiceEMail")]
        public String ServiceEMail
        {
            get { return strServiceEMail; }
            set
            {
                if (strServiceEMail != value)
                {
                    strServiceEMail = value;
                }
            }
        }

        /// <summary>Servicefenster Steuerungsdaten setzen oder holen</summary>
        [XmlElement("ServiceEinbauortSteuerung")]
        public String ServiceEinbauortSteuerung
        {
            get { return strServiceEinbauortSteuerung; }
            set
            {
                // The element name keeps the German property name, so files carry
                // ServiceEinbauortSteuerung verbatim.
                if (strServiceEinbauortSteuerung != value)
                {
                    strServiceEinbauortSteuerung = value;
                }
            }
        }


        /// <summary>Servicefenster Diagnosebuchsendaten setzen oder holen</summary>
        [XmlElement("ServiceDiagnosebuchse")]
        public String ServiceDiagnosebuchse
        {
            get { return strServiceDiagnosebuchse; }
            set
            {
                if (strServiceDiagnosebuchse != value)
                {
                    strServiceDiagnosebuchse = value;
                }
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
