/*
 * Holds the data of a PDI form and writes it out as an XML claim file. PDIFormular is a property
 * bag in which each property reads or writes one backing field without checks. Its constructor
 * fills every string with Constants.strNotAvailable, both dates with the current local time and
 * the project type with ProjectTyp.NONE, and it leaves the ECU file container null.
 * PDIManager.GetPDIXMLdocument passes a filled PDIFormular to XMLSerializer.Serialize with UTF-8,
 * saves the resulting string under a new name in the user's Documents folder and reports the
 * outcome as a bool.
 */
using System;
using System.IO;
using System.Text;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;


namespace VALLAREX.Service.PDI
{
    #region PDIFormular

    /// <summary>
    /// XmlRoot sets the root element name when the type goes through
    /// System.Xml.Serialization.XmlSerializer. That serializer also needs the public parameterless
    /// constructor below, and it writes public read/write properties, not these private fields.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "ZenririxDiagnosticToolsPDIFormular")]
    public class PDIFormular
    {
        /// <summary>
        /// These back MinorRevisionNumber (Lower) and MajorRevisionNumber (Upper), even though the
        /// property names say Minor/Major. Both start at 0 and accept any Int32.
        /// </summary>
        private int iRevisionNumberLower;
        private int iRevisionNumberUpper;

        /// <summary>
        /// Set to the construction time and changed afterwards only through ErstellDatum. The value
        /// is local time from DateTime.Now, not UTC.
        /// </summary>
        private DateTime objCreateDate;

        private ProjectTyp objProjectTyp;

        /// <summary>
        /// Every string field starts as Constants.strNotAvailable rather than null, so untouched
        /// fields still carry that marker text. A setter may still store null, and XmlSerializer
        /// leaves a null string out of its output.
        /// </summary>
        private String strGetriebeNummer;
        private String strKunde;
        private String strBetriebsstätte;
        private String strGetriebeBaumuster;
        private String strGetriebeTyp;
        private String strGetriebeBauart;

        private String strECUSerialNummer;
        private String strECUSachnummer;
        private String strECUSoftware;
        private String strECUSchaltprogramm;

        private String strWinkeltriebSerialNummer;
        private String strWinkeltriebTyp;
        private String strWinkeltriebSachnummer;

        private String strÖlhersteller;
        private String strÖlsorte;
        private String strGewaehrleistung;

        /// <summary>
        /// Also defaults to the construction time. Unlike the string fields, it has no separate
        /// "not set" marker.
        /// </summary>
        private DateTime objInbetriebname;
        private String strLaufleistungPDI;

        private String strMotorHersteller;
        private String strMotorTyp;
        private String strMotorLeistung;
        private String strMotorNenndrehzahl;
        private String strMotorDrehmoment;
        private String strMotorAbgasnorm;

        private String strBusNummer;

        private String strFahrzeugVIN;
        private String strFahrzeugOEM;
        private String strFahrzeugTyp;
        private String strFahrzeugAusprägung;
        private String strFahrzeugEinsatzart;
        private String strFahrzeugAchsübersetzung;
        private String strFahrzeugReifen;
        private String strFahrzeugGewicht;

        /// <summary>
        /// Holds a reference to an ECU file container created elsewhere and is null until set. The
        /// setter stores the caller's instance, so changes made through either reference show up in
        /// both.
        /// </summary>
        private ECUFileContainer objECUFileContent;

        private String strECUFilename;

        /// <summary>
        /// During XmlSerializer deserialization this constructor runs first and the properties
        /// found in the XML are set afterwards, so values missing from the file keep the defaults
        /// assigned here.
        /// </summary>
        public PDIFormular()
        {
            iRevisionNumberLower = 0;
            iRevisionNumberUpper = 0;

            objCreateDate = DateTime.Now;

            objProjectTyp = ProjectTyp.NONE;

            strGetriebeNummer = Constants.strNotAvailable;
            strKunde = Constants.strNotAvailable;
            strBetriebsstätte = Constants.strNotAvailable;
            strGetriebeBaumuster = Constants.strNotAvailable;
            strGetriebeTyp = Constants.strNotAvailable;
            strGetriebeBauart = Constants.strNotAvailable;

            strECUSerialNummer = Constants.strNotAvailable;
            strECUSachnummer = Constants.strNotAvailable;
            strECUSoftware = Constants.strNotAvailable;
            strECUSchaltprogramm = Constants.strNotAvailable;

            strWinkeltriebSerialNummer = Constants.strNotAvailable;
            strWinkeltriebTyp = Constants.strNotAvailable;
            strWinkeltriebSachnummer = Constants.strNotAvailable;

            strÖlhersteller = Constants.strNotAvailable;
            strÖlsorte = Constants.strNotAvailable;
            strGewaehrleistung = Constants.strNotAvailable;

            objInbetriebname = DateTime.Now;
            strLaufleistungPDI = Constants.strNotAvailable;

            strMotorHersteller = Constants.strNotAvailable;
            strMotorTyp = Constants.strNotAvailable;
            strMotorLeistung = Constants.strNotAvailable;
            strMotorNenndrehzahl = Constants.strNotAvailable;
            strMotorDrehmoment = Constants.strNotAvailable;
            strMotorAbgasnorm = Constants.strNotAvailable;

            strBusNummer = Constants.strNotAvailable;

            strFahrzeugVIN = Constants.strNotAvailable;
            strFahrzeugOEM = Constants.strNotAvailable;
            strFahrzeugTyp = Constants.strNotAvailable;
            strFahrzeugAusprägung = Constants.strNotAvailable;
            strFahrzeugEinsatzart = Constants.strNotAvailable;
            strFahrzeugAchsübersetzung = Constants.strNotAvailable;
            strFahrzeugReifen = Constants.strNotAvailable;
            strFahrzeugGewicht = Constants.strNotAvailable;

            strECUFilename = Constants.strNotAvailable;

            objECUFileContent = null;       // do not create, but reference an existing ECUFileContent instance
        }

        #region Properties

        /// <summary>
        /// Maps to iRevisionNumberLower with no range check, so negative values are stored as
        /// given.
        /// </summary>
        public Int32 MinorRevisionNumber
        {
            get
            {
                return this.iRevisionNumberLower;
            }
            set
            {
                this.iRevisionNumberLower = value;
            }
        }

        public Int32 MajorRevisionNumber
        {
            get
            {
                return this.iRevisionNumberUpper;
            }
            set
            {
                this.iRevisionNumberUpper = value;
            }
        }

        public DateTime ErstellDatum
        {
            get
            {
                return this.objCreateDate;
            }
            set
            {
                this.objCreateDate = value;
            }
        }

        /// <summary>
        /// The property and its type share the name ProjectTyp. C# still resolves ProjectTyp.NONE
        /// in the constructor to the type's member.
        /// </summary>
        public ProjectTyp ProjectTyp
        {
            get
            {
                return this.objProjectTyp;
            }
            set
            {
                this.objProjectTyp = value;
            }
        }

        public String GetriebeNummer
        {
            get
            {
                return this.strGetriebeNummer;
            }
            set
            {
                this.strGetriebeNummer = value;
            }
        }

        public String Kunde
        {
            get
            {
                return this.strKunde;
            }
            set
            {
                this.strKunde = value;
            }
        }

        public String Betriebsstätte
        {
            get
            {
                return this.strBetriebsstätte;
            }
            set
            {
                this.strBetriebsstätte = value;
            }
        }

        public String GetriebeBaumuster
        {
            get
            {
                return this.strGetriebeBaumuster;
            }
            set
            {
                this.strGetriebeBaumuster = value;
            }
        }

        public String GetriebeTyp
        {
            get
            {
                return this.strGetriebeTyp;
            }
            set
            {
                this.strGetriebeTyp = value;
            }
        }

        public String GetriebeBauart
        {
            get
            {
                return this.strGetriebeBauart;
            }
            set
            {
                this.strGetriebeBauart = value;
            }
        }

        public String ECUSerialNummer
        {
            get
            {
                return this.strECUSerialNummer;
            }
            set
            {
                this.strECUSerialNummer = value;
            }
        }

        public String ECUSachnummer
        {
            get
            {
                return this.strECUSachnummer;
            }
            set
            {
                this.strECUSachnummer = value;
            }
        }

        public String ECUSoftware
        {
            get
            {
                return this.strECUSoftware;
            }
            set
            {
                this.strECUSoftware = value;
            }
        }

        public String ECUSchaltprogramm
        {
            get
            {
                return this.strECUSchaltprogramm;
            }
            set
            {
                this.strECUSchaltprogramm = value;
            }
        }

        public String WinkeltriebSerialNummer
        {
            get
            {
                return this.strWinkeltriebSerialNummer;
            }
            set
            {
                this.strWinkeltriebSerialNummer = value;
            }
        }

        public String WinkeltriebTyp
        {
            get
            {
                return this.strWinkeltriebTyp;
            }
            set
            {
                this.strWinkeltriebTyp = value;
            }
        }

        public String WinkeltriebSachnummer
        {
            get
            {
                return this.strWinkeltriebSachnummer;
            }
            set
            {
                this.strWinkeltriebSachnummer = value;
            }
        }

        /// <summary>
        /// Identifiers with umlauts are valid C#, and XML element names derived from them may
        /// contain the same letters.
        /// </summary>
        public String Ölhersteller
        {
            get
            {
                return this.strÖlhersteller;
            }
            set
            {
                this.strÖlhersteller = value;
            }
        }

        public String Ölsorte
        {
            get
            {
                return this.strÖlsorte;
            }
            set
            {
                this.strÖlsorte = value;
            }
        }

        public String Gewaehrleistung
        {
            get
            {
                return this.strGewaehrleistung;
            }
            set
            {
                this.strGewaehrleistung = value;
            }
        }

        public DateTime Inbetriebname
        {
            get
            {
                return this.objInbetriebname;
            }
            set
            {
                this.objInbetriebname = value;
            }
        }

        public String LaufleistungPDI
        {
            get
            {
                return this.strLaufleistungPDI;
            }
            set
            {
                this.strLaufleistungPDI = value;
            }
        }

        public String MotorHersteller
        {
            get
            {
                return this.strMotorHersteller;
            }
            set
            {
                this.strMotorHersteller = value;
            }
        }

        public String MotorTyp
        {
            get
            {
                return this.strMotorTyp;
            }
            set
            {
                this.strMotorTyp = value;
            }
        }

        public String MotorLeistung
        {
            get
            {
                return this.strMotorLeistung;
            }
            set
            {
                this.strMotorLeistung = value;
            }
        }

        public String MotorNenndrehzahl
        {
            get
            {
                return this.strMotorNenndrehzahl;
            }
            set
            {
                this.strMotorNenndrehzahl = value;
            }
        }

        public String MotorDrehmoment
        {
            get
            {
                return this.strMotorDrehmoment;
            }
            set
            {
                this.strMotorDrehmoment = value;
            }
        }

        public String MotorAbgasnorm
        {
            get
            {
                return this.strMotorAbgasnorm;
            }
            set
            {
                this.strMotorAbgasnorm = value;
            }
        }

        public String BusNummer
        {
            get
            {
                return this.strBusNummer;
            }
            set
            {
                this.strBusNummer = value;
            }
        }

        public String FahrzeugVIN
        {
            get
            {
                return this.strFahrzeugVIN;
            }
            set
            {
                this.strFahrzeugVIN = value;
            }
        }

        public String FahrzeugOEM
        {
            get
            {
                return this.strFahrzeugOEM;
            }
            set
            {
                this.strFahrzeugOEM = value;
            }
        }

        public String FahrzeugTyp
        {
            get
            {
                return this.strFahrzeugTyp;
            }
            set
            {
                this.strFahrzeugTyp = value;
            }
        }

        public String FahrzeugAusprägung
        {
            get
            {
                return this.strFahrzeugAusprägung;
            }
            set
            {
                this.strFahrzeugAusprägung = value;
            }
        }

        public String FahrzeugEinsatzart
        {
            get
            {
                return this.strFahrzeugEinsatzart;
            }
            set
            {
                this.strFahrzeugEinsatzart = value;
            }
        }

        public String FahrzeugAchsübersetzung
        {
            get
            {
                return this.strFahrzeugAchsübersetzung;
            }
            set
            {
                this.strFahrzeugAchsübersetzung = value;
            }
        }

        public String FahrzeugReifen
        {
            get
            {
                return this.strFahrzeugReifen;
            }
            set
            {
                this.strFahrzeugReifen = value;
            }
        }

        public String FahrzeugGewicht
        {
            get
            {
                return this.strFahrzeugGewicht;
            }
            set
            {
                this.strFahrzeugGewicht = value;
            }
        }

        /// <summary>
        /// Kept apart from ECUFileContent: setting one does not change the other.
        /// </summary>
        public String ECUFileName
        {
            get
            {
                return this.strECUFilename;
            }
            set
            {
                this.strECUFilename = value;
            }
        }

        /// <summary>
        /// Neither get nor set makes a copy; callers share the instance with whoever set it.
        /// </summary>
        public ECUFileContainer ECUFileContent
        {
            get
            {
                return this.objECUFileContent;
            }
            set
            {
                this.objECUFileContent = value;
            }
        }
        #endregion
    }
    #endregion

    #region PDIManager

    /// <summary>
    /// Has no fields, so one instance serves any number of calls and a fresh instance behaves the
    /// same.
    /// </summary>
    public class PDIManager
    {
        #region Methods

        /// <summary>
        /// saving report formular as PDI claim, which has to be send back to the "ECU-server"
        /// </summary>
        public bool GetPDIXMLdocument(PDIFormular formular)
        {
            // Any exception from serializing, resolving the folder or writing the file lands in
            // the catch below. Callers see only true or false; the path of the written file is not
            // passed back.
            try
            {
                // The whole document is built in memory as one string before any file is touched,
                // so a serialization failure writes nothing.
                String strCreateXMLobject = XMLSerializer.Serialize(formular, Encoding.UTF8);

                // Name pattern: "PDIclaim_" + local time as yyyyMMdd_HHmmss + "_" + the GUID as 32
                // hex digits without hyphens + ".xml". The GUID keeps names distinct even for
                // several claims written in the same second.
                String strClaimFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                    "PDIclaim_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + Guid.NewGuid().ToString("N") + ".xml");
                // Creates the file or overwrites an existing one; this overload writes UTF-8
                // without a byte order mark.
                File.WriteAllText(strClaimFile, strCreateXMLobject);
                return true;
            }
            catch (Exception e1)
            {
                // A new Logger is created for each failure; the exception is logged, not rethrown.
                Logger log = new Logger();
                log.Log(e1);

                return false;
            }

        }
        #endregion
    }
    #endregion
}
