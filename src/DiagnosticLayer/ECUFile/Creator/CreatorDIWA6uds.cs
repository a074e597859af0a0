/*
 * Builds the text content of an E300 UDS ECU file from the UDS_DIWA6_ECUFile object passed to the
 * constructor. GetECUFileContent appends its sections in a fixed order: ALADIN header, IdentMem,
 * EventMemChronical, DataBlock3 runtime data, UploadInformation, DeltaInfo, DataBlock2 data set,
 * SID values and DataBlock4 service data. Each helper reads objData and returns its block, or an
 * empty string or a single blank line when its data is missing or invalid. Hex payloads are turned
 * into Intel HEX lines by IntelHex.CreateIntelHex. Runtime fields are first serialized one by one
 * through CreateRuntimeFieldIntelHex.
 */
using System;
using System.Collections.Generic;
using System.Text;

using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.IntelHexFormat; 


namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    /// <summary>
    /// Klasse der Dateninhalt für das Datei-Format E300-UDS
    /// </summary>
    public class CreatorDIWA6uds : BaseClass
    {
        /// <summary>
        /// Kapselung der Daten
        /// </summary>
        private UDS_DIWA6_ECUFile objData;

        /// <summary>
        /// Objekt der Anwendungsinformation
        /// </summary>
        private CApplicationInformation objAappInfo;



        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Data">Steuerdaten</param>
        public CreatorDIWA6uds(UDS_DIWA6_ECUFile Data)
        {
            CreateObjects();
             
            this.objData = Data;
            // FileFormat is set on the passed object itself, so the caller sees the change.
            Data.FileFormat = ECUfileFormat.FormatTypStandard;
        }


        /// <summary>
        /// Alle Objekte des Konstruktors von dieser Klasse werden hier angelegt.
        /// </summary>
        private void CreateObjects()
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

            // Content is produced only when both the data set and its identification data are
            // valid; otherwise the result is Constants.strNotAvailable.
            if (objData.DataIsValid)
            {
                if (objData.IdentificationData.DataIsValid)
                {
                    // Sections appear in the file in this order. Helpers for absent data return an
                    // empty string or only a blank line.
                    strBuilder.Append(this.GetALADINHeader());
                    strBuilder.Append(this.GetIdentificationData());
                    strBuilder.Append(this.GetEventMem());
                    strBuilder.Append(this.GetRuntimeDataFormat1());
                    strBuilder.Append(this.GetUploadInformation());
                    strBuilder.Append(this.GetDeltaInformation());
                    strBuilder.Append(this.GetDataSetInformation());
                    strBuilder.Append(this.GetSIDInformation());
                    strBuilder.Append(this.GetServiceDaten());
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
            strBuilder.AppendLine("Version=" + this.objData.Tool + " " + this.objData.ToolVersion);
            strBuilder.AppendLine("TheUser=" + this.objData.User);
            strBuilder.AppendLine("TheDate=" + this.objData.DateTime.ToString("yyyy-MM-dd"));
            strBuilder.AppendLine("TheTime=" + this.objData.DateTime.Hour.ToString("00") + ":" + this.objData.DateTime.Minute.ToString("00") + ":" + this.objData.DateTime.Second.ToString("00"));
            // The header has fixed TheObject and FormatType lines. Any hardware type other than
            // E300_2 is written as E300.1.
            strBuilder.AppendLine("TheObject=DIWA.5");
            strBuilder.AppendLine("FormatType=3");
            if (this.objData.HardwareTyp == ECUHardwareTyp.E300_2)
                strBuilder.AppendLine("TheHardware=E300.2");
            else
                strBuilder.AppendLine("TheHardware=E300.1");
            strBuilder.AppendLine("TheSoftware=" + this.objData.Software.ToString());
            strBuilder.AppendLine("TheDataset=" + this.objData.Dataset.ToString()); 
            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den IdentificationData-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
		private string GetIdentificationData()
        {
            // Identification data must be present and valid. The hardware, software and dataset
            // lines are written even when the supplier-specific part below is missing.
            if (objData.IdentificationData != null && objData.IdentificationData.DataIsValid)
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[IdentMem]");

                if (objData.HardwareTyp == ECUHardwareTyp.E300_2)
                    strBuilder.AppendLine("TheHardware=E300.2");
                else
                    strBuilder.AppendLine("TheHardware=E300.1");

                strBuilder.AppendLine("TheSoftware=" + objData.Software.ToString());
                strBuilder.AppendLine("TheDataset=" + objData.Dataset.ToString()); 

				//Identificationdata
                if (objData.IdentificationData.ZenririxIdentificationData != null &&
                    objData.IdentificationData.ZenririxIdentificationData.DataIsValid)
                {
                    // The Ident lines below are written only when ZenririxIdentificationData is
                    // present and valid. Ident93 repeats the hardware name and Ident95 the
                    // software, both quoted.
                    if (objData.HardwareTyp == ECUHardwareTyp.E300_2)
                        strBuilder.AppendLine("Ident93=[" + "\"E300.2\"" + "]");
                    else
                        strBuilder.AppendLine("Ident93=[" + "\"E300.1\"" + "]");

					// Values found by CheckForValue go inside the brackets without quotes, while
					// GetUDSIdentString wraps its value in quotes. An invalid field passed to
					// GetUDSIdentString produces an empty line here.
					strBuilder.AppendLine("Ident92=[" + this.CheckForValue(objData.IdentificationData.OEMIdentificationData.IdentificationDataList,"F1 92") + "]");
					strBuilder.AppendLine(this.GetUDSIdentString("B3" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxHardwareInformation)); 
					strBuilder.AppendLine("Ident95=[" + "\"" + objData .Software +"\"" + "]");
					strBuilder.AppendLine(this.GetUDSIdentString ("B0", objData .IdentificationData.ZenririxIdentificationData.ZenririxSoftwareInformation)); 					
					strBuilder.AppendLine("Ident94=[" + this.CheckForValue(objData.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 94") + "]");
					strBuilder.AppendLine(this.GetUDSIdentString("B5" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxDataSetVersion)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B2" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxDataSetInformation)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B4" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxDataSetIdentification)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B1" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxBootLoaderVersion));  
					strBuilder.AppendLine(this.GetUDSIdentString("8D" ,objData .IdentificationData.ZenririxIdentificationData.ZenririxECUIdentification)); 					
					strBuilder.AppendLine("Ident8C=[" + this.CheckForValue(objData.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 8C") + "]");
					strBuilder.AppendLine(this.GetUDSIdentString("BA" , objData .IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification)); 					
					strBuilder.AppendLine(this.GetUDSIdentString("BB" , objData .IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B6" , objData .IdentificationData.ZenririxIdentificationData.ZenririxGearRangeSelectorIdentification)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B7" , objData .IdentificationData.ZenririxIdentificationData.ZenririxGearRangeSelectorSerialNumber)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B8" , objData .IdentificationData.ZenririxIdentificationData.ZenririxGearRangeSelectorManufacturingDate)); 
					strBuilder.AppendLine(this.GetUDSIdentString("B9" , objData .IdentificationData.ZenririxIdentificationData.ZenririxGearRangeSelectorNumber));
					strBuilder.AppendLine("Ident91=[" + this.CheckForValue(objData.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 91") + "]");
					strBuilder.AppendLine("Ident87=[" + this.CheckForValue(objData.IdentificationData.OEMIdentificationData.IdentificationDataList, "F1 87") + "]");

                    // Ident8F always holds five quoted entries. Slots 0, 1, 3 and 4 take the
                    // programming and manufacturing dates when present, and slot 2 stays empty. A
                    // missing date stays an empty string.
                    string[] progDates = new string[5];

                    progDates[0] = "";
                    progDates[1] = "";
                    progDates[2] = "";
                    progDates[3] = "";
                    progDates[4] = "";
                    
                    if (objData.IdentificationData.ZenririxIdentificationData.ZenririxECUProgrammingDate != null)
                        progDates[0] = objData.IdentificationData.ZenririxIdentificationData.ZenririxECUProgrammingDate.Value;

                    if (objData.IdentificationData.ZenririxIdentificationData.ZenririxApplicationSoftwareManufacturingDate != null)
						progDates[1] = objData.IdentificationData.ZenririxIdentificationData.ZenririxApplicationSoftwareManufacturingDate.Value;

                    if (objData.IdentificationData.ZenririxIdentificationData.ZenririxApplicationDataSetManufacturingDate != null)
						progDates[3] = objData.IdentificationData.ZenririxIdentificationData.ZenririxApplicationDataSetManufacturingDate.Value;
					
                    if (objData.IdentificationData.ZenririxIdentificationData.ZenririxHardwareManufacturingDate != null)
						progDates[4] = objData.IdentificationData.ZenririxIdentificationData.ZenririxHardwareManufacturingDate.Value;
					
                    strBuilder.AppendLine("Ident8F=[\"" + progDates[0] + "\",\"" + progDates[1] + "\",\"" + progDates[2] + "\",\"" + progDates[3] + "\",\"" + progDates[4] + "\"]");

                    // IdentBF is written only when OEMid is not i32NotAvailable, as two hex digits
                    // produced with Endian.big.
                    if (objData.IdentificationData.OEMIdentificationData.OEMid != Constants.i32NotAvailable)
						strBuilder.AppendLine("IdentBF=[\"" + Converter.int2Hex(objData.IdentificationData.OEMIdentificationData.OEMid, 2, Endian.big) + "\"]"); 
				}

				strBuilder.AppendLine("");

                return strBuilder.ToString();
            }
            else
                return ""; 
		}

        /// <summary>
        /// Builds Ident plus the given suffix followed by =["value"] for a valid field. For a null
        /// or invalid field it returns an empty string, which the caller's AppendLine turns into a
        /// blank line.
        /// </summary>
        private string GetUDSIdentString(string ident, UDSIdentifactionDataField  identField)
        {
            if (identField != null && identField.DataIsValid )
            {
                return ("Ident" + ident + "=[\"" + identField.Value + "\"]" ); 
            }
            else
                return ""; 
        }

        /// <summary>
        /// Finds the first entry whose DID equals did exactly, including the space as in "F1 92",
        /// and returns its value. No match, or any exception such as a null list, yields the
        /// literal n.a.
        /// </summary>
        private string CheckForValue(List<UDSIdentifactionDataField> parameterList, string did)
        {
            try
            {
                UDSIdentifactionDataField tfield = parameterList.Find(delegate(UDSIdentifactionDataField x) { return x.DID == did; });
                if (tfield != null)
                    return tfield.Value;
                else
                    return "n.a."; 
            }
            catch (Exception e)
            {
                objLogger.Log(e);
                return "n.a."; 
            }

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
            // The event memory is not filled; this section always reports EventAnz=0.
            strBuilder.AppendLine("[EventMemChronical]");
            strBuilder.AppendLine("EventAnz=0");
            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den RunTimeDataFormat1-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetRuntimeDataFormat1()
        {
            // DataBlock3 is written without any validity check on RuntimeData.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            strBuilder.AppendLine("");
            strBuilder.AppendLine("[DataBlock3]");
            strBuilder.Append(this.GetRuntimeDataIntelHexContentFormat1());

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
				// Only the exact Environment.NewLine sequence becomes the upLINEfeed marker,
				// keeping the user text on one line.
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
                // Dates are yyyy-MM-dd, times zero-padded HH:mm:ss.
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
        /// Liefert den Inhalt für den DataSet block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetDataSetInformation()
        {
            // A blank line is always returned, even when no data set block follows.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine("");

            if (objData .DataSetData != null  && objData .DataSetData .DataIsValid  && objData .DataSetData.IntelHex != String.Empty)
            {
                //[DataBlock2]
                strBuilder.AppendLine("[DataBlock2]");

                // The data set hex is passed with offset 24064 (0x5E00), -1, 128 bytes per line
                // and both flags true. The resulting lines follow the section header directly.
                string strTemp = IntelHex.CreateIntelHex(objData.DataSetData.IntelHex.ToString(), 24064, -1, 128, true, true);
                strBuilder.Append(strTemp);

                return strBuilder.ToString();
            }
            else
                return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den SID_Information block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetSIDInformation()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine("");

            // The SID section is written only when there is at least one value; otherwise only the
            // blank line is returned.
            if (objData .SIDData != null && objData .SIDData.DataIsValid && objData .SIDData  .SIDValues != null && objData .SIDData .SIDValues.Count > 0)
            {
                strBuilder.AppendLine("[SID]");

                foreach (LID_SID_DataValue actSIDValue in objData.SIDData.SIDValues)
                {
                    // Keys are built from the request, trimmed and with spaces replaced by
                    // underscores, so request " 22 F1 90 " gives SID_22_F1_90. Duplicate requests
                    // give duplicate keys, and responses are written unchanged.
                    strBuilder.AppendLine("SID_" + actSIDValue.Request.Trim().Replace(' ','_') + "=" + actSIDValue.Response);
                }
                
                return strBuilder.ToString();
            }
            else
                return strBuilder.ToString(); 

        }

        /// <summary>
        /// Liefert den Inhalt für den Servicedaten-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetServiceDaten()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine("");

            // FRAMIntelHex must be non-null and non-blank after trimming. The trimmed text is
            // passed with offset 0 and 128 bytes per line.
            if (objData .ServiceData != null && objData .ServiceData.DataIsValid  && objData .ServiceData  .FRAMIntelHex != null  &&  objData .ServiceData  .FRAMIntelHex.Trim() != String.Empty )
            {
                //[DataBlock4]
                strBuilder.AppendLine("[DataBlock4]");

                string strServiceTemp = IntelHex.CreateIntelHex(objData.ServiceData.FRAMIntelHex.Trim(), 0, -1,  128, true, true);
                strBuilder.Append(strServiceTemp);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Liefert den Inhalt für den RunTimeData-Block
        /// </summary>
        /// <returns>String mit dem Inhalt</returns>
        private string GetRuntimeDataIntelHexContentFormat1()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // Fields are visited in the enumeration order of DataFields.Keys. Keys of 0xFF and
            // above and invalid fields are skipped.
            foreach (int i in this.objData.RuntimeData.DataFields.Keys)
            {
                if (i < 0xFF)
                {
                    if (objData.RuntimeData.DataFields[i].DataIsValid)
                    {
                        string strTemp = this.CreateRuntimeFieldIntelHex(objData.RuntimeData.DataFields[i]);
                        strBuilder.Append(strTemp);
                    }
                }
            }
            // Four zero bytes after the last field end the runtime data.
            strBuilder.Append("00000000");

			// Runtime data starts at offset 32768 (0x8000) with 128 bytes per line.
			return  IntelHex.CreateIntelHex(strBuilder.ToString(), 32768, -1, 128, true, true);
        }

        private string CreateRuntimeFieldIntelHex(RuntimeDataField field)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // xNum is called height and yNum width. The header is width then height, one byte
            // each, followed by the ID as four hex digits, all via int2Hex with Endian.little.
            int height = field.xNum;
            int width = field.yNum;
            int id = field.ID;

            string strHeight = Converter.int2Hex(height, 2, Endian.little);
            string strWidth = Converter.int2Hex(width, 2, Endian.little);
            string strID = Converter.int2Hex(id, 4, Endian.little);

            string strStart = strWidth + strHeight + strID;

            // For a non-zero ID the header leads the field. For ID 0 the header is rebuilt with
            // height reduced by 2 and inserted after the first two values.
            if (field.ID != 0)
            {
                strBuilder.Append(strStart);
            }
            else
            {
                strHeight = Converter.int2Hex(height - 2, 2, Endian.little);
                strWidth = Converter.int2Hex(width, 2, Endian.little);
                strID = Converter.int2Hex(id, 4, Endian.little);

                strStart = strWidth + strHeight + strID;
            }

            int lineCount = 0;

            // Values are written column by column: for each column, all xNum rows, so Values[0,0]
            // and Values[1,0] come first. Negative values are clamped to 0, and each value becomes
            // 8 hex digits (4 bytes) after an int cast.
            for (int iColumn = 0; iColumn < field.yNum; iColumn++)
            {
                for (int iRow = 0; iRow < field.xNum; iRow++)
                {
                    Int64 value = field.Values[iRow, iColumn];
                    if (value < 0)
                        value = 0;

                    lineCount++;
                    string hexVal = "";
                    hexVal = Converter.int2Hex((int)value, 8, Endian.little);

                    if (field.ID == 0)
                    {
                        // lineCount includes the current value, so at 3 the first two values are
                        // already written and the ID 0 header goes before the third. Example: xNum
                        // 5 and yNum 1 give v0, v1, the header with height 3, then v2, v3, v4. A
                        // field with fewer than three values gets no header.
                        if (lineCount == 3)
                        {
                            strBuilder.Append(strStart);
                        }
                    }

                    strBuilder.Append(hexVal);
                }
            }
            return strBuilder.ToString();
        }
    }
}
