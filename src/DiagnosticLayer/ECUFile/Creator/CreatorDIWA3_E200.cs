/*
 * Builds the text content of an E200 ECU file from the KWP_DIWA3_E200_ECUFile object passed to the
 * constructor. GetECUFileContent writes the sections in a fixed order: ALADIN header, IdentMem,
 * EventMem, the E200BDS runtime block, UploadInformation and DeltaInfo. Each section helper reads
 * objData and returns either its block or an empty string when its part of the data is not valid.
 * The runtime block first writes four status values back into the shared objData fields. It then
 * serializes the fields and hands the hex string to the static CreateIntelHex, which splits it
 * into Intel HEX lines and uses CalculateChecksum to finish each line.
 */
using System;
using System.Text;

using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    /// <summary>
    /// Klasse der Dateninhalt für das Datei-Format E200
    /// </summary>
    public class CreatorDIWA3_E200 : BaseClass
    {
        /// <summary>
        /// Kapselung der Daten
        /// </summary>
        private KWP_DIWA3_E200_ECUFile objData;

        /// <summary>
        /// Objekt der Anwendungsinformation
        /// </summary>
        private CApplicationInformation objAappInfo;



        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Data">Steuerdaten</param>
        public CreatorDIWA3_E200(KWP_DIWA3_E200_ECUFile Data)
        {
            // CreateObjekts only builds objAappInfo, so running it before objData is stored has no
            // effect on the data.
            this.CreateObjekts();

            this.objData = Data;
            // The format is set on the caller's object itself, so anyone else holding Data sees
            // the change even if no content is ever generated.
            Data.FileFormat = ECUfileFormat.FormatTypStandard;
        }


        /// <summary>
        /// Alle Objekte des Konstruktors von dieser Klasse werden hier angelegt.
        /// </summary>
        private void CreateObjekts()
        {
            objAappInfo = new CApplicationInformation();
        }

        /// <summary>
        /// Ruft die Methode auf, welche den Dateninhalt generiert
        /// </summary>
        /// <returns>Muster von einer SES-Datei als String</returns>
        public string GetECUFileContent()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // Both the whole data set and its identification data must be valid. If either is not,
            // the result is the Constants.strNotAvailable marker instead of partial content.
            if (objData.DataIsValid)
            {
                if (objData.IdentificationData.DataIsValid)
                {
                    // Sections are appended in this order. A section whose data is invalid
                    // contributes an empty string, so the file simply lacks it.
                    strBuilder.Append(this.GetALADINHeader());
                    strBuilder.Append(this.GetIdentificationData());
                    strBuilder.Append(this.GetEventMem());
                    strBuilder.Append(this.GetRuntimeDataFormat1());
                    strBuilder.Append(this.GetUploadInformation());
                    strBuilder.Append(this.GetDeltaInformation());
                    return strBuilder.ToString();
                }
                else
                {
                    return Constants.strNotAvailable;
                }
            }
            else
            {
                return Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Liefert den Inhalt für den ALADIN-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetALADINHeader()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            strBuilder.AppendLine("");
            strBuilder.AppendLine("[ALADIN]");
            // Each header line is key=value. TheTime is built from the hour, minute and second,
            // each zero-padded to two digits, so 9:05:03 becomes 09:05:03.
            strBuilder.AppendLine("Version=" + this.objData.Tool + " " + this.objData.ToolVersion);
            strBuilder.AppendLine("TheUser=" + this.objData.User);
            strBuilder.AppendLine("TheDate=" + this.objData.DateTime.ToString("yyyy-MM-dd"));
            strBuilder.AppendLine("TheTime=" + this.objData.DateTime.Hour.ToString("00") + ":" + this.objData.DateTime.Minute.ToString("00") + ":" + this.objData.DateTime.Second.ToString("00"));
            strBuilder.AppendLine("TheObject=DIWA.3");

            // Any hardware type other than E200H4 is reported as E200/H5.
            if (this.objData.HardwareTyp == ECUHardwareTyp.E200H4)
                strBuilder.AppendLine("TheHardware=E200/H4");
            else
                strBuilder.AppendLine("TheHardware=E200/H5");

            strBuilder.AppendLine("TheSoftware=" + this.objData.Software.ToString());
            strBuilder.AppendLine("TheDataset=" + this.objData.Dataset.ToString()); 
            // The axle and dynamic tyre radius come from SmartBoxInfoData and are written with the
            // default ToString of their types.
            strBuilder.AppendLine("iAxle=" + this.objData.SmartBoxInfoData .Axle .ToString ());
            strBuilder.AppendLine("rDyn=" + this.objData .SmartBoxInfoData .DynamicTyreRadius.ToString());   
            
            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den IdentificationData-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetIdentificationData()
        {
            // Each Ident line is written only when its value differs from
            // Constants.strNotAvailable. The value is wrapped in brackets and double quotes, as in
            // Ident8A=["value"]. When identification data is invalid the whole section is an empty
            // string.
            if (objData.IdentificationData.DataIsValid)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[IdentMem]");

                if (objData.IdentificationData.Supplier != Constants.strNotAvailable)
                    strBuilder.AppendLine("Ident8A=[\"" + this.objData.IdentificationData.Supplier + "\"]" );

                if (objData.IdentificationData.ECUSerialNumber != Constants.strNotAvailable)
                    strBuilder.AppendLine("Ident8C=[\"" + this.objData.IdentificationData.ECUSerialNumber + "\"]");

                if (objData.IdentificationData.ComponentTransmissionVersion != Constants.strNotAvailable)
                    strBuilder.AppendLine("Ident8E=[\"" + this.objData.IdentificationData.ComponentTransmissionVersion + "\"]");

                if (objData.IdentificationData.HardwareInfo != Constants.strNotAvailable)
                    strBuilder.AppendLine("Ident93=[\"" + this.objData.IdentificationData.HardwareInfo + "\"]");

                if (objData.IdentificationData.SoftwareVersion != Constants.strNotAvailable)
                    strBuilder.AppendLine("Ident95=[\"" + this.objData.IdentificationData.SoftwareVersion + "\"]");

                if (objData.IdentificationData.SoftwareInfo != Constants.strNotAvailable)
                    strBuilder.AppendLine("IdentB0=[\"" + this.objData.IdentificationData.SoftwareInfo + "\"]");

                if (objData.IdentificationData.SemiFinishedNumber != Constants.strNotAvailable)
                    strBuilder.AppendLine("IdentB3=[\"" + this.objData.IdentificationData.SemiFinishedNumber + "\"]");

                if (objData.IdentificationData.DataSetVersion != Constants.strNotAvailable)
                    strBuilder.AppendLine("IdentB4=[\"" + this.objData.IdentificationData.DataSetVersion + "\"]");

                if (objData.IdentificationData.TotalControlMatNr != Constants.strNotAvailable)
                    strBuilder.AppendLine("IdentB5=[\"" + this.objData.IdentificationData.TotalControlMatNr + "\"]");

                strBuilder.AppendLine("");

                return strBuilder.ToString();
            }
            else
                return ""; 
        }

        /// <summary>
        /// Liefert den Inhalt für den Eventspeicher
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetEventMem()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            
            //[Eventmemory]
            strBuilder.AppendLine("");
            // The event memory is never filled here; the section always reports EventAnz=0.
            strBuilder.AppendLine("[EventMem]");
            strBuilder.AppendLine("EventAnz=0");
            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den UploadInformationData-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetUploadInformation()
        {
            // The section is written only when the upload information is valid; otherwise nothing
            // is added.
            if (objData.UploadInformationData.DataIsValid)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                string strUserInformation = "";

                //UploadInformation
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[UploadInformation]");
                // Only the exact Environment.NewLine sequence is replaced by the upLINEfeed
                // marker, which keeps the user text on one line. Other line break characters stay
                // as they are.
                strUserInformation = objData.UploadInformationData.UserInformation.Replace(Environment.NewLine, "upLINEfeed");
                strBuilder.AppendLine("UserText=" + strUserInformation);
                strBuilder.AppendLine("");

                return strBuilder.ToString();
            }
            else
                return ""; 
        }

        /// <summary>
        /// Liefert den Inhalt für den DeltaInformation-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetDeltaInformation()
        {
            // The DeltaInfo section is written only when the delta data is valid.
            if (objData.DeltaData.DataIsValid)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                //DeltaInformation
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[DeltaInfo]");
                strBuilder.AppendLine("VIN=" + objData.DeltaData.VIN);
                // Date lines use yyyy-MM-dd, and time lines use zero-padded hour:minute:second,
                // the same pattern as the ALADIN header.
                strBuilder.AppendLine("LastUploadDate=" + objData.DeltaData.LastUploadDate.ToString("yyyy-MM-dd"));
                strBuilder.AppendLine("LastUploadTime=" + objData.DeltaData.LastUploadDate.Hour.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Minute.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Second.ToString("00"));
                strBuilder.AppendLine("OldDeltaPartnerUploadDate=" + objData.DeltaData.UploadDateOldFile.ToString("yyyy-MM-dd"));
                strBuilder.AppendLine("OldDeltaPartnerUploadTime=" + objData.DeltaData.UploadDateOldFile.Hour.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Minute.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Second.ToString("00"));
                strBuilder.AppendLine("FilenameDeltaPartnerNew=" + objData.DeltaData.FilenameNewFile);
                strBuilder.AppendLine("FilenameDeltaPartnerOld=" + objData.DeltaData.FilenameOldFile);
                // These values go through an int cast, so the line carries the integer form rather
                // than the value's own ToString form.
                strBuilder.AppendLine("TotalMileage=" + (int)objData.DeltaData.TotalMileage);
                strBuilder.AppendLine("TotalOperatingHours=" + (int)objData.DeltaData.TotalOperatingHours);
                strBuilder.AppendLine("TotalMileageCAN=" + objData.DeltaData.TotalMilageCAN);
                strBuilder.AppendLine("DeltaMileageCAN=" + objData.DeltaData.DeltaMilageCAN);
                strBuilder.AppendLine("LastAdaptionState=" + (int)objData.DeltaData.LastAdaptionState);
                strBuilder.AppendLine("");

                return strBuilder.ToString();
            }
            else
                return ""; 
        }

        /// <summary>
        /// Liefert den Inhalt für den RunTimeDataFormat1-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetRuntimeDataFormat1()
        {
            // When runtime data is invalid no E200BDS section is written. The block has no
            // trailing blank line; it ends with the last Intel HEX line.
            if (objData.RuntimeData.DataIsValid)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                strBuilder.AppendLine("");
                strBuilder.AppendLine("[E200BDS]");
                strBuilder.Append(this.GetRuntimeDataIntelHexContentFormat1());

                return strBuilder.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Liefert den Inhalt für den RunTimeData-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetRuntimeDataIntelHexContentFormat1()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // All four status values start at 0x58. Each is raised to its own value if any field
            // before its position is invalid.
            int nDPFPar = 0x58;
            int nCatPar = 0x58;
            int nGasPar = 0x58;
            int nEGRPar = 0x58;

            // Scans fields 0 to 0x65 (102 fields), so DataFields must hold at least that many
            // entries. Each threshold equals the index where its status is stored: 3, 0x41 = 65,
            // 0x55 = 85 and 0x65 = 101. Example: if only field 70 is invalid, nDPFPar and nCatPar
            // stay 0x58 while nGasPar becomes 0x5B and nEGRPar 0x5C. The status fields are part of
            // the scan, so an invalid field 3 raises the three later values.
            for (int i = 0; i <= 0x65; i++)
            {
                if (!this.objData.RuntimeData.DataFields[i].DataIsValid)
                {
                    if (i < 3)
                        nDPFPar = 0x59;
                    if (i < 0x41)
                        nCatPar = 0x5A;
                    if (i < 0x55)
                        nGasPar = 0x5B;
                    if (i < 0x65)
                        nEGRPar = 0x5C;
                }
            }

            // The status values are written into objData itself, so they persist after this call
            // and are the values serialized below.
            this.objData.RuntimeData.DataFields[3].Value = nDPFPar;
            this.objData.RuntimeData.DataFields[65].Value = nCatPar;
            this.objData.RuntimeData.DataFields[85].Value = nGasPar;
            this.objData.RuntimeData.DataFields[101].Value = nEGRPar;

			// Each field becomes Length*2 hex digits via int2Hex with Endian.little. The results
			// are concatenated in index order without separators.
			for (int i = 0; i <= 0x65; i++)
            {
                string strTemp = "";
                strTemp = Converter.int2Hex((int)this.objData.RuntimeData.DataFields[i].Value, this.objData.RuntimeData.DataFields[i].Length * 2, Endian.little);
                strBuilder.Append(strTemp);
            }

            // Uses address offset 0x408000, 128 bytes per line and line numbering. This overload
            // always writes the leading record.
            return CreateIntelHex(strBuilder.ToString(), (0x408000), 128, true );
        }

        /// <summary>
        /// Forwards with MakeFirstLine set to true, so callers of this overload always get the
        /// fixed first record and an unpadded last line.
        /// </summary>
        public static string CreateIntelHex( string HexCode,  int AdrOffset,  int LineLength, bool Linemarker)
        {
            return CreateIntelHex(HexCode, AdrOffset, LineLength, true, Linemarker);
        }

        /// <summary>
        /// Splits HexCode, two hex digits per byte, into Intel HEX data records of LineLength bytes
        /// each, addressed from AdrOffset minus 0x400000. With LineMarker set, each line is
        /// prefixed by a five-digit running number and '='. On any exception the error is logged
        /// and null is returned.
        /// </summary>
        public static string CreateIntelHex(string HexCode, int AdrOffset, int LineLength, bool MakeFirstLine, bool LineMarker)
        {
            try
            {      
				// Supplies the padding digits for the last line when MakeFirstLine is false.
				string sEQ = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

            	System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            	string Lof = "00"; 
           
            	// A fixed Intel HEX record of type 04 (extended linear address), written before
            	// the data records.
            	string FirstLine = ":020000040040BA"; 
			
				// Data record addresses are offsets relative to 0x400000. For example, AdrOffset
				// 0x408000 gives LAdress 0x8000, formatted as four hex digits.
				int LAdress = AdrOffset - 0x400000;
            	int HexLength = HexCode.Length; 

            	// HexLength counts characters, so one line holds LineLength*2 of them. Example:
            	// 300 characters with LineLength 128 give LineCount 1 (256 characters) and
            	// LastLineLength 44, which makes a final line of 22 bytes.
            	int LineCount = HexLength / (LineLength * 2);
            	int LastLineLength = HexLength % (LineLength * 2);

            	int cAdress = 0;//counter
            	int DataConter = 0; //counter
            	int nLine = 1; //counter

            	if (MakeFirstLine == true)
            	{
                	if (LineMarker == false)
						strBuilder.AppendLine(FirstLine);
                	else 
						strBuilder.AppendLine(nLine.ToString("00000") + "=" + FirstLine);
            	}

            	for (int i = 0; i < LineCount; i++)
            	{
                	nLine = nLine + 1;
                	string LineL = LineLength.ToString("X2");
                	// Each record is ':' + byte count (X2) + address + record type 00 + data. In
                	// the example above, the second line starts at address 0x8000 + 128 = 0x8080.
                	cAdress = LAdress + LineLength * i;
                	string APos = cAdress.ToString("X4");
                	string Offs = Lof;
                	int poston = LineLength * 2 * i;
                	int Length = LineLength * 2;
                	string RDS = ":" + LineL + APos + Offs + HexCode.Substring(poston, Length);
                	// The checksum is computed over the record built so far and appended as its
                	// last two digits.
                	RDS += CalculateChecksum(RDS, false);
                	if (LineMarker == false)
                    	strBuilder.AppendLine(RDS);
                	else
                    	strBuilder.AppendLine(nLine.ToString("00000") + "=" + RDS);

                	DataConter = LineLength;
            	}

            	if (LastLineLength > 0)
            	{
					// With the header record, the last line keeps its real length. Its byte count
					// is LastLineLength/2, so 44 characters give 16 hex (22 bytes) at address
					// 0x8080.
					if (MakeFirstLine == true)
					{
						nLine = nLine + 1;
						string LineL = (LastLineLength / 2).ToString("X2");
						cAdress = LAdress + LineLength * LineCount;
						string APos = cAdress.ToString("X4");
						string Offs = Lof;
						int poston = LineLength * 2 * LineCount;
						int Length = LastLineLength;
						string RDS = ":" + LineL + APos + Offs + HexCode.Substring(poston, Length);                   
						RDS += CalculateChecksum(RDS, false);

						if (LineMarker == false)
							strBuilder.AppendLine(RDS);
						else
							strBuilder.AppendLine(nLine.ToString("00000") + "=" + RDS);

						DataConter = LastLineLength / 2;
					}
					else
					{
						// Without the header record, the last line is padded to the full
						// LineLength with one FF byte followed by zero bytes. Example: 22 data
						// bytes and LineLength 128 give FF plus 210 zero digits (105 bytes), and
						// 22 + 1 + 105 = 128 matches the byte count written.
						nLine = nLine + 1;
						string LineL = LineLength.ToString("X2");
						cAdress = LAdress + LineLength * LineCount;
						string APos = cAdress.ToString("X4");
						string Offs = Lof;
						int poston = LineLength * 2 * LineCount;
						int Length = LineLength * 2;
						//Letzte Zeile mit FF Auffüllen
						string RDS = ":" + LineL + APos + Offs + HexCode.Substring(poston, LastLineLength) + "FF" + sEQ.Substring(0, 2 * (LineLength - LastLineLength / 2) - 2);                   
						RDS += CalculateChecksum(RDS, false);

						if (LineMarker == false)
							strBuilder.AppendLine(RDS);
						else
							strBuilder.AppendLine(nLine.ToString("00000") + "=" + RDS);

						DataConter = LastLineLength / 2;
					}
            	}

            	return strBuilder.ToString(); 
            }
            catch (Exception ex)
            {
			
                // On any exception, such as a null HexCode, the error is logged and null is
                // returned. The caller appends that result, and StringBuilder.Append adds nothing
                // for null.
                Logger objLogger =  new Logger ();
                objLogger.Log(ex); 
                return null;
            }
        }

        /// <summary>
        /// Computes the Intel HEX checksum, the two's complement of the byte sum over all bytes
        /// after the leading ':'. With sIsWithChecksum set, the last two characters (an existing
        /// checksum) are left out of the sum.
        /// </summary>
        public static string CalculateChecksum(string s, bool sIsWithChecksum)
        {
            //Checksumme
            Int16 b = 0;
            Int16 total = 0;
            s = s.Trim();

            if (sIsWithChecksum == true)
                s = s.Substring(1, s.Length - 3);
            else
                s = s.Substring(1, s.Length - 1);

            s = s.ToUpper();

            for (int i = 0; i < s.Length; i = i + 2)
            {
                b = (Int16)Convert.ToInt32(s.Substring(i, 2), 16);
                // Subtracting each byte accumulates the negated sum. The Int16 cast wraps on long
                // records but keeps the low byte correct. Example: bytes 01 00 00 00 01 give -2,
                // whose hex form FFFE ends in FE.
                total = (Int16)(total - b);
            }

            // Only the last two hex digits are kept; a one-digit result such as 0 is padded to 00.
            string strTemp = total.ToString("X");

            if (strTemp.Length > 1)
                strTemp = strTemp.Substring(strTemp.Length - 2, 2);
            else
                strTemp = "0" + strTemp; 

            return strTemp;
        }
    }
}
