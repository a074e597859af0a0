/*
 * Turns one raw E200 ECU event record into an E200_EventData for display. Numeric fields are
 * copied across, and text fields are resolved by building ID strings from the raw values and
 * looking them up in sections of one event XML file through a single shared XMLReader.
 * GetEventData is the only public entry point: it calls each private Get… helper in turn, and
 * GetFehlerart dispatches on ErrorLocation to a bit-test or ID-building helper for that location.
 * The help page is found on disk instead, from the install folder, the help-description language
 * and a per-location file prefix. Failed lookups show up as Constants.strError or
 * Constants.i32Error in single fields, while an exception anywhere is logged and yields an empty
 * result.
 */
using System;
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.IO;



namespace VALLAREX.DiagnosticLayer.E200
{
    /// <summary>
    /// Keeps no per-event state besides the reader, so one instance can convert any number of
    /// events one after another. It derives from BaseClass, which supplies the objLogger used in
    /// GetEventData.
    /// </summary>
    public class EventDataManager : BaseClass
    {
        /// <summary>
        /// Created once in the constructor and used by every XML lookup below, so the sections
        /// E200Umgebungsbedingungen, E200Fehlerorte and E200Fehlerarten are all read from this one
        /// file.
        /// </summary>
        private XMLReader objXmlReader;

        /// <summary>
        /// The XML file name is taken from the FileNameMapping singleton at construction time, so
        /// that mapping has to be available before the first instance is created.
        /// </summary>
        public EventDataManager() : base()
        {
            this.objXmlReader = new XMLReader(FileNameMapping.Instance.FilenameE200_EventXML);
        }
        public E200_EventData GetEventData(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // Everything from here to the return runs inside one try block, so an exception in any
            // field copy or lookup discards the partly filled object and goes to the catch.
            try
            {
                E200_EventData objEventData = new E200_EventData();

                objEventData.AmbientCondition1 = rawData.AmbientCondition1;
                objEventData.AmbientCondition2 = rawData.AmbientCondition2;
                objEventData.AmbientCondition3 = rawData.AmbientCondition3;
                objEventData.AmbientCondition4 = rawData.AmbientCondition4;

                objEventData.Counter = rawData.Counter;
                objEventData.ErrorLocation = rawData.ErrorLocation;
                // Location 91 takes the error type it shows from AmbientCondition1 instead of
                // ErrorTyp. Only the copied field on the result changes, because every helper
                // below reads rawData itself. GetFehlerart_ResetHauptrechner builds its own ID
                // from AmbientCondition1 directly.
                if (rawData.ErrorLocation == 91)
                {
                    objEventData.ErrorTyp = rawData.AmbientCondition1;
                }
                else
                {
                    objEventData.ErrorTyp = rawData.ErrorTyp;
                }

                objEventData.Frequency = rawData.Frequency;
                objEventData.Priority = rawData.Priority;

                // Each helper reads only rawData and the shared reader and uses no other helper's
                // result, so their order here does not change the outcome.
                objEventData.Betriebszustand = this.GetBetriebszustand(rawData);
                objEventData.EventHelpPage = this.GetEventHelpPage(rawData);
                objEventData.Fehlerart = this.GetFehlerart(rawData);
                objEventData.Fehlerort = this.GetFehlerort(rawData);
                objEventData.Fehlerklasse = this.GetFehlerklasse(rawData);
                objEventData.Motordrehzahl = this.GetMotordrehzahl(rawData);
                objEventData.Öltemperatur = this.GetÖltemperatur(rawData);

                // Set last, so DataIsValid is true only when every helper returned without
                // throwing. A single field that holds Constants.strError or Constants.i32Error
                // still counts as valid data.
                objEventData.DataIsValid = true;

                return objEventData;
            }
            catch (System.Exception err)
            {
                // The exception is logged and a fresh E200_EventData is returned in place of the
                // partial one. DataIsValid is not set on it here, so it keeps whatever that type's
                // constructor gives it.
                objLogger.Log(err);
                return new E200_EventData();
            }
        }

        /// <summary>
        /// Looks up the text for AmbientCondition4 in the E200Umgebungsbedingungen section and
        /// returns Constants.strError as the fallback argument.
        /// </summary>
        private string GetBetriebszustand(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // X3 formats as uppercase hex padded to at least three digits, for example 26 gives
            // "01A" and the ID "ID_000001A". Values above 0xFFF produce longer IDs.
            string strAmbientCondition4 = rawData.AmbientCondition4.ToString("X3");
            string strXMLID = "ID_0000" + strAmbientCondition4;
            return this.objXmlReader.GetEventNode("E200Umgebungsbedingungen", strXMLID, Constants.strError);
        }
        /// <summary>
        /// Returns the full path of an existing .htm help file for the event's ErrorLocation, or
        /// Constants.strError when the composed file is not on disk.
        /// </summary>
        private string GetEventHelpPage(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            string strHtmlFileName = "";

            // Maps ErrorLocation to a file-name prefix that is later joined with the language
            // code. Locations 61 and 62 get the same prefix, so they open the same page.
            switch (rawData.ErrorLocation)
            {
                case 1: //ErrorLoc = 1: 5xxxx_000_Drehzahlsensor_n3_Fehler
                    strHtmlFileName = "000017_"; //Drehzahlsensor_n3_Fehler
                    break;
                case 2: //ErrorLoc = 2: 5xxxx_000_Drehzahlsensor_n1_n2_Fehler
                    strHtmlFileName = "000018_"; //Drehzahlsensor_n1_n2_Fehler
                    break;
                case 3: //ErrorLoc = 3: 5xxxx_000_Drehzahlsensor_Fehler
                    strHtmlFileName = "000019_"; //Drehzahlsensor_Fehler
                    break;
                case 4: //ErrorLoc = 4: 5xxxx_000_Temperatursensor_Fehler
                    strHtmlFileName = "000020_"; //Temperatursensor_Fehler
                    break;
                case 31: //ErrorLoc = 31: 5xxxx_000_Ueberdruckventil
                    strHtmlFileName = "000021_"; //Ueberdruckventil
                    break;
                case 32: //ErrorLoc = 32: 5xxxx_000_Magnetventil_1
                    strHtmlFileName = "000022_"; //Magnetventil_1
                    break;
                case 33: //ErrorLoc = 33: 5xxxx_000_Magnetventil_2
                    strHtmlFileName = "000023_"; //Magnetventil_2
                    break;
                case 34: //ErrorLoc = 34: 5xxxx_000_Anzeigemagnetventil
                    strHtmlFileName = "000024_"; //Anzeigemagnetventil
                    break;
                case 36: //ErrorLoc = 36: 5xxxx_000_Bremsmagnetventil
                    strHtmlFileName = "000025_"; //Bremsmagnetventil
                    break;
                case 35: //ErrorLoc = 35: 5xxxx_000_Brake_Actuator_1
                    strHtmlFileName = "000026_"; //Brake_Actuator_1
                    break;
                case 39: //ErrorLoc = 39: 5xxxx_000_Brake_Actuator_2
                    strHtmlFileName = "000027_"; //Brake_Actuator_2
                    break;
                case 37: //ErrorLoc = 37: 5xxxx_000_Brakelamp_1
                    strHtmlFileName = "000028_"; //Brakelamp_1
                    break;
                case 38: //ErrorLoc = 38: 5xxxx_000_Brakelamp_2
                    strHtmlFileName = "000030_"; //Brakelamp_2
                    break;
                case 43: //ErrorLoc = 43: 5xxxx_000_Drehzahlregel_Stellmagnet
                    strHtmlFileName = "000031_"; //Drehzahlregel_Stellmagnet
                    break;
                case 44: //ErrorLoc = 44: 5xxxx_000_Strom_Sollwertvorgabe
                    strHtmlFileName = "000032_"; //Strom_Sollwertvorgabe
                    break;
                case 45: //ErrorLoc = 45: 5xxxx_000_Strom_Istwertvorgabe
                    strHtmlFileName = "000033_"; //Strom_Istwertvorgabe
                    break;
                case 47: //ErrorLoc = 47: 5xxxx_000_Mot_Drehz_R_Stell_gross
                    strHtmlFileName = "000034_"; //Mot_Drehz_R_Stell_gross
                    break;
                case 48: //ErrorLoc = 48: 5xxxx_000_Mot_Drehz_R_Stell_klein
                    strHtmlFileName = "000035_"; //Mot_Drehz_R_Stell_klein
                    break;
                case 51: //ErrorLoc = 51: 5xxxx_000_Oeldrucksensor_Fehler
                    strHtmlFileName = "000036_"; //Oeldrucksensor_Fehler
                    break;
                case 58: //ErrorLoc = 58: 5xxxx_000_Oeltemperatursensor_Fehler
                    strHtmlFileName = "000037_"; //Oeltemperatursensor_Fehler
                    break;
                case 59: //ErrorLoc = 59: 5xxxx_000_Oelstandsensor_Fehler
                    strHtmlFileName = "000038_"; //Oelstandsensor_Fehler
                    break;
                case 61: //ErrorLoc = 61: 5xxxx_000_Analogausgang_Brems_Pin
                    strHtmlFileName = "000039_"; //Analogausgang_Brems_Pin
                    break;
                case 62: //ErrorLoc = 62: 5xxxx_000_Analogausgang_Brems_Anz
                    strHtmlFileName = "000039_"; //Analogausgang_Brems_Anz
                    break;
                case 64: //ErrorLoc = 64: 5xxxx_000_Analogausgang_Last
                    strHtmlFileName = "000047_"; //Analogausgang_Last
                    break;
                case 91: //ErrorLoc = 91: 5xxxx_000_SteuergErproller RESET
                    strHtmlFileName = "000049_"; //SteuergErproller RESET
                    break;
                case 92: //ErrorLoc = 92: 5xxxx_000_SteuergErmeldung an NMGS
                    strHtmlFileName = "000050_"; //SteuergErmeldung an NMGS
                    break;
                case 93: //ErrorLoc = 93: 5xxxx_000_CAN?
                    strHtmlFileName = "000051_"; //CAN?
                    break;
                case 94: //ErrorLoc = 94: 5xxxx_000_MMR_Fehler
                    strHtmlFileName = "000052_"; //MMR_Fehler
                    break;
                case 151: //ErrorLoc = 151: 5xxxx_000_SteuergErkennung
                    strHtmlFileName = "000053_"; //SteuergErkennung
                    break;
                case 181: //ErrorLoc = 181: 5xxxx_000_Versionsnummer_falsch
                    strHtmlFileName = "000054_"; //Versionsnummer_falsch
                    break;
                case 190: //ErrorLoc = 190: 5xxxx_000_NGLS_Anforderung
                    strHtmlFileName = "000055_"; //NGLS_Anforderung
                    break;

                // An unlisted location leaves the prefix empty. The name then becomes just the
                // language code plus ".htm", and is returned only if such a file happens to exist.
                default:
                    strHtmlFileName = "";
                    break;
            }

            //Den anwenderspezifischen Dateinamen erstellen
            BasicApplicationLayer.ApplicationInformation.CApplicationInformation objApplicationInformation = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
            // The folder is built as Program Files (x86) / company name from the application
            // information / fixed product folder / "E200" / language folder.
            string strProgramFiles = Constants.ProgramFilesx86().ToString();
            strProgramFiles = System.IO.Path.Combine(strProgramFiles, objApplicationInformation.ApplicationCompanyName);
            string strDefaultProgramPath = System.IO.Path.Combine(strProgramFiles, "Zenririx DIWA Troubleshooting");
            strDefaultProgramPath = System.IO.Path.Combine(strDefaultProgramPath, "E200");

            // Only the German help language picks the "de" folder. Every other language falls into
            // "en", while the file name below still carries that language's own code.
            if (BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage == BasicApplicationLayer.LanguageCodesHelpDesc.de)
            {
                strDefaultProgramPath = System.IO.Path.Combine(strDefaultProgramPath, "de");
            }
            else strDefaultProgramPath = System.IO.Path.Combine(strDefaultProgramPath, "en");

            // For example, ErrorLocation 4 with German help gives ".../E200/de/000020_de.htm". The
            // language enum's ToString supplies the "de" suffix.
            strHtmlFileName = System.IO.Path.Combine(strDefaultProgramPath, strHtmlFileName + BasicApplicationLayer.Settings.Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");

            // The existence check is the only validation of the path. A missing file, wrong
            // language suffix or unlisted location all end as Constants.strError.
            if (System.IO.File.Exists(strHtmlFileName))
                return strHtmlFileName;
            else return Constants.strError;
        }
        /// <summary>
        /// Looks up the text for the error location in the E200Fehlerorte section.
        /// </summary>
        private string GetFehlerort(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // D3 zero-pads the decimal value to three digits, so location 4 becomes "004" and the
            // ID "ID_0000004".
            string strErrLoc = rawData.ErrorLocation.ToString("D3");
            string strXMLID = "ID_0000" + strErrLoc;
            // Unlike the other lookups, the third argument here is the padded number itself, not
            // Constants.strError.
            return this.objXmlReader.GetEventNode("E200Fehlerorte", strXMLID, strErrLoc);
        }
        /// <summary>
        /// Chooses the helper that decodes the error-type detail for this ErrorLocation. Each
        /// helper reads ErrorTyp and, for some locations, ambient-condition fields, and returns
        /// text from the E200Fehlerarten section or a composed string.
        /// </summary>
        private string GetFehlerart(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            string Fehlerart = "";

            // Most valve, actuator and sensor locations from 31 to 59 share
            // GetFehlerart_Magnetventile, which tests only one bit. Codes that have a help page
            // but no case here, such as 181 and 190, end in the default branch.
            switch (rawData.ErrorLocation)
            {
                case 1: //ErrorLoc = 1: 5xxxx_000_Drehzahlsensor_n3_Fehler
                    Fehlerart = GetFehlerart_Drehzahlsensor(rawData);
                    break;
                case 2: //ErrorLoc = 2: 5xxxx_000_Drehzahlsensor_n1_n2_Fehler
                    Fehlerart = GetFehlerart_Drehzahlsensor(rawData);
                    break;
                case 3: //ErrorLoc = 3: 5xxxx_000_Drehzahlsensor_Fehler
                    Fehlerart = GetFehlerart_Drehzahlsensor(rawData);
                    break;
                case 4: //ErrorLoc = 4: 5xxxx_000_Temperatursensor_Fehler
                    Fehlerart = GetFehlerart_Temperatursensor(rawData);
                    break;
                case 10://ErrorLoc = 10: 5xxxx_000_Oelstandsensor_Fehler
                    Fehlerart = GetFehlerart_Ölstandsensor(rawData);
                    break;
                case 31://ErrorLoc = 31: 5xxxx_000_Ueberdruckventil
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 32://ErrorLoc = 32: 5xxxx_000_Magnetventil_1
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 33://ErrorLoc = 33: 5xxxx_000_Magnetventil_2
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 34://ErrorLoc = 34: 5xxxx_000_Anzeigemagnetventil
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 35://ErrorLoc = 35: 5xxxx_000_Bremsmagnetventil
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 36://ErrorLoc = 36: 5xxxx_000_Brake_Actuator_1
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 37://ErrorLoc = 37: 5xxxx_000_Brake_Actuator_2
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 38://ErrorLoc = 38: 5xxxx_000_Brakelamp_1
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 39://ErrorLoc = 39: 5xxxx_000_Brakelamp_2
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 41://ErrorLoc = 41: 5xxxx_000_Drehzahlregel_Stellmagnet
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 43://ErrorLoc = 43: 5xxxx_000_Drehzahlregel_Stellmagnet
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 44://ErrorLoc = 44: 5xxxx_000_Strom_Sollwertvorgabe
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 45://ErrorLoc = 45: 5xxxx_000_Strom_Istwertvorgabe
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 46://ErrorLoc = 46: 5xxxx_000_Brake_Actuator
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 47://ErrorLoc = 47: 5xxxx_000_Mot_Drehz_R_Stell_gross
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 48://ErrorLoc = 48: 5xxxx_000_Mot_Drehz_R_Stell_klein
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 49://ErrorLoc = 49: 5xxxx_000_Brake_Actuator_Einlernvorg??nge
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 50://ErrorLoc = 50: 5xxxx_000_Brake_Actuator_DGW_Stellbereich
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 51://ErrorLoc = 51: 5xxxx_000_Oeldrucksensor_Fehler
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 58://ErrorLoc = 58: 5xxxx_000_Oeltemperatursensor_Fehler
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 59://ErrorLoc = 59: 5xxxx_000_Oelstandsensor_Fehler
                    Fehlerart = GetFehlerart_Magnetventile(rawData);
                    break;
                case 61://ErrorLoc = 61: 5xxxx_000_Analogausgang_Brems_Pin
                    Fehlerart = GetFehlerart_Fußbremsgeber(rawData);
                    break;
                case 62://ErrorLoc = 62: 5xxxx_000_Analogausgang_Brems_Anz
                    Fehlerart = GetFehlerart_Handbremsgeber(rawData);
                    break;
                case 63://ErrorLoc = 63: 5xxxx_000_Analogausgang_Last
                    Fehlerart = GetFehlerart_Lastgeber(rawData);
                    break;
                case 64://ErrorLoc = 64: 5xxxx_000_SteuergErtastenschalter
                    Fehlerart = GetFehlerart_Tastenschalter(rawData);
                    break;
                case 65://ErrorLoc = 65: 5xxxx_000_VDKR
                    Fehlerart = GetFehlerart_VDKR(rawData);
                    break;
                case 91://ErrorLoc = 91: 5xxxx_000_SteuergErproller RESET
                    Fehlerart = GetFehlerart_ResetHauptrechner(rawData);
                    break;
                case 92://ErrorLoc = 92: 5xxxx_000_SteuergErmeldung an NMGS
                    Fehlerart = GetFehlerart_MeldungSoftware(rawData);
                    break;
                case 93://ErrorLoc = 93: 5xxxx_000_CAN?
                    Fehlerart = GetFehlerart_CANerror(rawData);
                    break;
                case 94://ErrorLoc = 94: 5xxxx_000_MMR_Fehler
                    Fehlerart = GetFehlerart_MMRerror(rawData);
                    break;
                case 151://ErrorLoc = 151: 5xxxx_000_SteuergErkennung
                    Fehlerart = GetFehlerart_SafetyControler(rawData);
                    break;
                    
                // Any location without a case returns Constants.strError, not the ID_0000000 text
                // that the helpers use when no bit matches.
                default:
                    Fehlerart = Constants.strError;
                    break;
            }

            return Fehlerart;
        }
        /// <summary>
        /// Tests bit indexes in the fixed order 0, 1, 7, and the first one set wins. If bits 1 and
        /// 7 are both set, the result is ID_0000002, and if none of the three is set, ID_0000000.
        /// </summary>
        private string GetFehlerart_Drehzahlsensor(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[0] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000001", Constants.strError);
            else if (bitArray[1] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000002", Constants.strError);
            else if (bitArray[7] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000003", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Bits 1 to 5 map to IDs 4 to 8 in that order, the lowest set index winning. Bit 0 is not
        /// tested, so a value with only bit 0 set falls through to ID_0000000.
        /// </summary>
        private string GetFehlerart_Temperatursensor(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[1] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000004", Constants.strError);
            else if (bitArray[2] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000005", Constants.strError);
            else if (bitArray[3] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000006", Constants.strError);
            else if (bitArray[4] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000007", Constants.strError);
            else if (bitArray[5] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000008", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Only bit 0 is tested and maps to ID_0000009. Every other value gives ID_0000000.
        /// </summary>
        private string GetFehlerart_Ölstandsensor(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[0] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000009", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Shared by many locations. Bit 4 alone decides between ID_0000010 and ID_0000000, and the
        /// location itself does not change the text.
        /// </summary>
        private string GetFehlerart_Magnetventile(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[4] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000010", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// ID_0000011 needs both conditions: bit 0 of ErrorTyp and bit 1 of AmbientCondition3.
        /// Either one on its own gives ID_0000000.
        /// </summary>
        private string GetFehlerart_Fußbremsgeber(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArrayErrorTyp= Converter.IntToBitArray(rawData.ErrorTyp);
            BitArray bitArrayAmbientCondition3 = Converter.IntToBitArray(rawData.AmbientCondition3);

            if (bitArrayErrorTyp[0] == true && bitArrayAmbientCondition3[1] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000011", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Bit 3 of ErrorTyp gives ID_0000011, the same ID used by GetFehlerart_Fußbremsgeber and
        /// GetFehlerart_Tastenschalter. Otherwise the result is ID_0000000.
        /// </summary>
        private string GetFehlerart_Handbremsgeber(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[3] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000011", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Returns two parts joined by a space: a prefix chosen from AmbientCondition3 bits 0 to 7
        /// and an error text chosen from ErrorTyp bits 0 to 4. Every lookup here falls back to " "
        /// instead of Constants.strError.
        /// </summary>
        private string GetFehlerart_Lastgeber(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArrayErrorTyp = Converter.IntToBitArray(rawData.ErrorTyp);
            BitArray bitArrayAmbientCondition3 = Converter.IntToBitArray(rawData.AmbientCondition3);
            string strAmbientCondition3 = "";

            // These ifs are not chained, so each set bit overwrites the previous one and the
            // highest set index wins. With bits 1 and 4 set, ID_0000105 is used. With no bit set,
            // the prefix stays empty and the result starts with a space.
            if (bitArrayAmbientCondition3[0] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000101", " ");
            if (bitArrayAmbientCondition3[1] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000102", " ");
            if (bitArrayAmbientCondition3[2] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000103", " ");
            if (bitArrayAmbientCondition3[3] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000104", " ");
            if (bitArrayAmbientCondition3[4] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000105", " ");
            if (bitArrayAmbientCondition3[5] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000106", " ");
            if (bitArrayAmbientCondition3[6] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000107", " ");
            if (bitArrayAmbientCondition3[7] == true)
                strAmbientCondition3 = this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000108", " ");

            // ErrorTyp bits are checked in order 0 to 4, the first set bit wins, and ID_0000000 is
            // used when none is set. For example, prefix text P with bit 2 set gives "P " followed
            // by the ID_0000202 text.
            if (bitArrayErrorTyp[0] == true)
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000200", " ");
            else if (bitArrayErrorTyp[1] == true)
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000201", " ");
            else if (bitArrayErrorTyp[2] == true)
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000202", " ");
            else if (bitArrayErrorTyp[3] == true)
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000203", " ");
            else if (bitArrayErrorTyp[4] == true)
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000204", " ");
            else
                return strAmbientCondition3 + " " + this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", " ");
        }
        /// <summary>
        /// Bit 0 of ErrorTyp gives ID_0000011, and any other value gives ID_0000000.
        /// </summary>
        private string GetFehlerart_Tastenschalter(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[0] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000011", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Bit 0 of ErrorTyp gives ID_0000307, and any other value gives ID_0000000.
        /// </summary>
        private string GetFehlerart_VDKR(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            BitArray bitArray = Converter.IntToBitArray(rawData.ErrorTyp);

            if (bitArray[0] == true)
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000307", Constants.strError);
            else
                return this.objXmlReader.GetEventNode("E200Fehlerarten", "ID_0000000", Constants.strError);
        }
        /// <summary>
        /// Builds the ID from AmbientCondition1 rather than ErrorTyp, matching the substitution
        /// GetEventData makes for location 91.
        /// </summary>
        private string GetFehlerart_ResetHauptrechner(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // X4 gives at least four uppercase hex digits, so 255 becomes "00FF" and the ID
            // "ID_A0000FF".
            string strXMLID = "ID_A00" + rawData.AmbientCondition1.ToString("X4");
            return this.objXmlReader.GetEventNode("E200Fehlerarten", strXMLID, Constants.strError);
        }
        private string GetFehlerart_MeldungSoftware(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // D3 pads ErrorTyp to three decimal digits, so 7 becomes "ID_B000007". Values of 1000
            // or more produce a longer ID.
            string strXMLID = "ID_B000" + rawData.ErrorTyp.ToString("D3");
            return this.objXmlReader.GetEventNode("E200Fehlerarten", strXMLID, Constants.strError);
        }
        private string GetFehlerart_CANerror(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // Same scheme with the "ID_C000" prefix, so ErrorTyp 7 gives "ID_C000007".
            string strXMLID = "ID_C000" + rawData.ErrorTyp.ToString("D3");
            return this.objXmlReader.GetEventNode("E200Fehlerarten", strXMLID, Constants.strError);
        }
        /// <summary>
        /// The only Fehlerart helper that reads no XML: it formats a number and a computed
        /// percentage straight from the ambient conditions.
        /// </summary>
        private string GetFehlerart_MMRerror(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // D2 pads AmbientCondition1 to two digits. Note the two spaces before "Value:".
            string MMR = "N° " + rawData.AmbientCondition1.ToString("D2") + "  Value: ";
            // The value is AmbientCondition2 / (10 × AmbientCondition3) in double arithmetic. For
            // example, 450 and 5 give 9, so the result reads "N° 03  Value: 9 %". With
            // AmbientCondition3 at 0, the double division gives Infinity or NaN instead of
            // throwing, and ToString uses the current culture's number format.
            return (MMR += (((double)rawData.AmbientCondition2) / (10.0 * ((double)rawData.AmbientCondition3))).ToString() + " %");
        }
        private string GetFehlerart_SafetyControler(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // D2 pads ErrorTyp to two decimal digits after "ID_D0000", so 5 gives "ID_D000005".
            string strXMLID = "ID_D0000" + rawData.ErrorTyp.ToString("D2");
            return this.objXmlReader.GetEventNode("E200Fehlerarten", strXMLID, Constants.strError);
        }
        /// <summary>
        /// Ignores rawData and always returns Constants.strError, so every result's Fehlerklasse
        /// holds that value.
        /// </summary>
        private string GetFehlerklasse(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            return Constants.strError;
        }
        /// <summary>
        /// Accepts AmbientCondition2 only in the inclusive range 0 to 5000. For example, 5000
        /// passes through, while 5001 or a negative value becomes Constants.i32Error.
        /// </summary>
        private int GetMotordrehzahl(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            if ((rawData.AmbientCondition2 >= 0) && (rawData.AmbientCondition2 <= 5000))
                return rawData.AmbientCondition2;
            else return Constants.i32Error;
        }
        /// <summary>
        /// Accepts AmbientCondition1 from -51 to 180 inclusive, but excludes exactly 0. For
        /// example, -51 passes through, while 0 or 181 becomes Constants.i32Error.
        /// </summary>
        private int GetÖltemperatur(ECUFile.SubClasses.E200_EcuEvent rawData)
        {
            // AmbientCondition1 is the same field that location 91 uses as its error type and that
            // GetFehlerart_MMRerror uses as a number, so this range check runs on it whatever the
            // location.
            if ((rawData.AmbientCondition1 >= -51) && (rawData.AmbientCondition1 <= 180) && (rawData.AmbientCondition1 != 0))
                return rawData.AmbientCondition1;
            else return Constants.i32Error;
        }
    }
}
