/*
 * Describes one transmission as eight free-text strings written by XmlSerializer. The C#
 * properties use German names, while the XML elements use English ones. Code and files therefore
 * refer to the same value by different names, for example GetriebeBauart and TransmissionDesign.
 * Nothing is parsed or validated. When nested in ServiceFullTemplateContainer, this block appears
 * under the TransmissionContainer element.
 */
using System;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    #region XMLRoot
    // Root des Containers
    /// <summary>
    /// XML Root Getriebe Informations Container.
    /// </summary>
    [XmlRoot("ZenririxDiagnosticTools_TransmissionTemplateContainer")]
    public class ServiceTransmissionContainer
    {
        private String strGetriebeSeriennummer;
        private String strGetriebeTyp;
        private String strGetriebeBauart;
        private String strGetriebeBaumuster;
        private String strGetriebeBauvariante;
        private String strGetriebeOelHersteller;
        private String strGetriebeOelSorte;
        /// <summary>
        /// Backs GetriebeWinkeltriebSerielNumber, which is serialized as
        /// TransmissionAngleDriveSerialNumber.
        /// </summary>
        private String strGetriebeWinkelSerielNuber;

        /// <summary>
        /// Neuer Getriebe Informations Container
        /// </summary>
        public ServiceTransmissionContainer()
        {
            // Assignments follow a different order than the field list, but all eight fields are
            // set to empty strings. Elements missing from a loaded file therefore stay empty.
            strGetriebeTyp = "";
            strGetriebeBauart = "";
            strGetriebeBaumuster = "";
            strGetriebeBauvariante = "";
            strGetriebeOelHersteller = "";
            strGetriebeOelSorte = "";
            strGetriebeSeriennummer = "";
            strGetriebeWinkelSerielNuber = "";
        }

        #region Properties

        #region XMLProperties

        /// <summary>Getriebe WInkeltrieb Serial Number setzen oder holen</summary>
        [XmlElement("TransmissionAngleDriveSerialNumber")]
        public String GetriebeWinkeltriebSerielNumber
        {
            get { return strGetriebeWinkelSerielNuber; }
            set
            {
                // The check skips only an equal value; null is stored and then left out of the
                // XML.
                if (strGetriebeWinkelSerielNuber != value)
                {
                    strGetriebeWinkelSerielNuber = value;
                }
            }
        }

        
        /// <summary>Getriebe Seriennummer setzen oder holen</summary>
        [XmlElement("TransmissionSerialNumber")]
        public String GetriebeSeriennummer
        {
            // Serialized as TransmissionSerialNumber; kept as text, so leading zeros are
            // preserved.
            get { return strGetriebeSeriennummer; }
            set
            {
                if (strGetriebeSeriennummer != value)
                {
                    strGetriebeSeriennummer = value;
                }
            }
        }


        /// <summary>Getriebe Typ setzen oder holen</summary>
        [XmlElement("TransmissionTyp")]
        public String GetriebeTyp
        {
            get { return strGetriebeTyp; }
            set
            {
                if (strGetriebeTyp != value)
                {
                    strGetriebeTyp = value;
                }
            }
        }



        /// <summary>Getriebe Bauart setzen oder holen</summary>
        [XmlElement("TransmissionDesign")]
        public String GetriebeBauart
        {
            // Bauart maps to TransmissionDesign and Baumuster to TransmissionDesignCategory. The
            // two are easy to swap when mapping files by hand.
            get { return strGetriebeBauart; }
            set
            {
                if (strGetriebeBauart != value)
                {
                    strGetriebeBauart = value;
                }
            }
        }


        /// <summary>Getriebe Baumuster setzen oder holen</summary>
        [XmlElement("TransmissionDesignCategory")]
        public String GetriebeBaumuster
        {
            get { return strGetriebeBaumuster; }
            set
            {
                if (strGetriebeBaumuster != value)
                {
                    strGetriebeBaumuster = value;
                }
            }
        }

        /// <summary>Getriebe Bauvariante setzen oder holen</summary>
        [XmlElement("TransmissionVariant")]
        public String GetriebeBauvariante
        {
            // Serialized as TransmissionVariant.
            get { return strGetriebeBauvariante; }
            set
            {
                if (strGetriebeBauvariante != value)
                {
                    strGetriebeBauvariante = value;
                }
            }
        }


        /// <summary>Getriebeöl Hersteller setzen oder holen</summary>
        [XmlElement("ATFManufacturer")]
        public String GetriebeOelHersteller
        {
            // Oil data is serialized under ATF names: the manufacturer as ATFManufacturer and the
            // grade as ATFSort.
            get { return strGetriebeOelHersteller; }
            set
            {
                if (strGetriebeOelHersteller != value)
                {
                    strGetriebeOelHersteller = value;
                }
            }
        }


        /// <summary>Getriebeöl Sorte setzen oder holen</summary>
        [XmlElement("ATFSort")]
        public String GetriebeOelSorte
        {
            get { return strGetriebeOelSorte; }
            set
            {
                if (strGetriebeOelSorte != value)
                {
                    strGetriebeOelSorte = value;
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
