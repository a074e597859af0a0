/*
 * Turns a populated KWP_DIWA5_ECUFile into the text of an ECU file made of bracketed sections with
 * key=value lines and Intel hex blocks. The constructor keeps the data object and sets its file
 * format to standard. GetECUFileContent is the only public entry point: it calls the private
 * section builders in a fixed order and joins their output. Each builder reads only from objData
 * and returns its section, or an empty or blank string when its part of the data is missing or
 * invalid. Binary content goes through IntelHex.CreateIntelHex; runtime fields are first packed
 * into one flat hex string, each field with its own header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


using BA = VALLAREX.BasicApplicationLayer;
using dlECUFile = VALLAREX.DiagnosticLayer.ECUFile;
using dlDefines = VALLAREX.DiagnosticLayer.Defines;
using adlApplicationInformation = VALLAREX.BasicApplicationLayer.ApplicationInformation;

using vallarexConverter = VALLAREX.BasicApplicationLayer.Converter;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.IntelHexFormat;

namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    /// <summary>
    /// Description of CreatorDIWA5kwp.
    /// </summary>
    public class CreatorDIWA5kwp : BaseClass
    {
        /// <summary>
        /// Data object that every section builder reads; assigned once in the constructor.
        /// </summary>
        private KWP_DIWA5_ECUFile objData;
        private BA.ApplicationInformation.CApplicationInformation objAappInfo;

        public CreatorDIWA5kwp(KWP_DIWA5_ECUFile Data)
        {
            
            // Sets the format on the caller's object, so the header's FormatType=2 line only
            // appears if FileFormat is switched to extended after construction.
            CreateObjekts();
            this.objData = Data;

            Data.FileFormat = dlDefines.ECUfileFormat.FormatTypStandard;
        }


        private void CreateObjekts()
        {
            objAappInfo = new BA.ApplicationInformation.CApplicationInformation();
        }

        #region ECU-Files
        /// ECU (D030)
        public string GetECUFileContent()
        {

            // The whole file is built only when both the overall data and its identification data
            // are valid; otherwise Constants.strNotAvailable is returned and no partial file is
            // produced. Section order here is the order in the output: ALADIN, IdentMem, EventMem,
            // DataBlock3, UploadInformation, DeltaInfo, DataBlock2, SID, DataBlock4.
            StringBuilder StrBuilder = new StringBuilder();

            if (objData.DataIsValid == true)
            {
                if (objData.IdentificationData.DataIsValid == true)
                {
                    StrBuilder.Append(GetALADINHeader());
                    StrBuilder.Append(GetIdentificationData());
                    StrBuilder.Append(GetEventMem());
                    StrBuilder.Append(GetRuntimeDataFormat1());
                    StrBuilder.Append(GetUploadInformation());
                    StrBuilder.Append(GetDeltaInformation());
                    StrBuilder.Append(GetDataSetInformation());
                    StrBuilder.Append(GetSIDInformation());
                    StrBuilder.Append(GetServiceDaten());
                    return StrBuilder.ToString();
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


        private string GetALADINHeader()
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.AppendLine("");
            strBuilder.AppendLine("[ALADIN]");
            // Tool name and version are joined with a single space into one Version value.
            strBuilder.AppendLine("Version=" + objData.Tool + " " + objData.ToolVersion);
            strBuilder.AppendLine("TheUser=" + objData.User);
            strBuilder.AppendLine("TheDate=" + objData.DateTime.ToString("yyyy-MM-dd"));
            // Time is built from zero-padded hour, minute and second, so 9:05:03 is written as
            // 09:05:03 in 24-hour form.
            strBuilder.AppendLine("TheTime=" + objData.DateTime.Hour.ToString("00") + ":" + objData.DateTime.Minute.ToString("00") + ":" + objData.DateTime.Second.ToString("00"));
            strBuilder.AppendLine("TheObject=DIWA.5");
            // Any hardware type other than E300 is written as E300.1.
            if (objData.HardwareTyp == dlDefines.ECUHardwareTyp.E300) strBuilder.AppendLine("TheHardware=E300");
            else strBuilder.AppendLine("TheHardware=E300.1");
            strBuilder.AppendLine("TheSoftware=" + objData.Software.ToString());
            strBuilder.AppendLine("TheDataset=" + objData.Dataset.ToString());
            if (objData.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                strBuilder.AppendLine("FormatType=2");
            }

            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        private string GetIdentificationData()
        {
            // Always true when reached from GetECUFileContent, which checks the same flag first;
            // the check only matters for other callers.
            if (objData.IdentificationData.DataIsValid == true)
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[IdentMem]");


                // Each identification value is written as Ident<code>=["value"] and skipped
                // entirely when it equals Constants.strNotAvailable, so absent values leave no
                // line at all. The values are inserted without escaping.
                if (objData.IdentificationData.HardwareVersion != Constants.strNotAvailable) strBuilder.AppendLine("Ident93=[\"" + objData.IdentificationData.HardwareVersion + "\"]");
                if (objData.IdentificationData.HardwareMatNr != Constants.strNotAvailable) strBuilder.AppendLine("Ident92=[\"" + objData.IdentificationData.HardwareMatNr + "\"]");
                if (objData.IdentificationData.HardwareInfo != Constants.strNotAvailable) strBuilder.AppendLine("IdentB3=[\"" + objData.IdentificationData.HardwareInfo + "\"]");
                if (objData.IdentificationData.SoftwareVersion != Constants.strNotAvailable) strBuilder.AppendLine("Ident95=[\"" + objData.IdentificationData.SoftwareVersion + "\"]");
                if (objData.IdentificationData.SoftwareMatNr != Constants.strNotAvailable) strBuilder.AppendLine("Ident94=[\"" + objData.IdentificationData.SoftwareMatNr + "\"]");
                if (objData.IdentificationData.SoftwareInfo != Constants.strNotAvailable) strBuilder.AppendLine("IdentB0=[\"" + objData.IdentificationData.SoftwareInfo + "\"]");
                if (objData.IdentificationData.DataSetVersion != Constants.strNotAvailable) strBuilder.AppendLine("IdentB5=[\"" + objData.IdentificationData.DataSetVersion + "\"]");
                if (objData.IdentificationData.DataSetMatNr != Constants.strNotAvailable) strBuilder.AppendLine("IdentB4=[\"" + objData.IdentificationData.DataSetMatNr + "\"]");
                if (objData.IdentificationData.DataSetInfo != Constants.strNotAvailable) strBuilder.AppendLine("IdentB2=[\"" + objData.IdentificationData.DataSetInfo + "\"]");
                if (objData.IdentificationData.LoaderVersion != Constants.strNotAvailable) strBuilder.AppendLine("IdentB1=[\"" + objData.IdentificationData.LoaderVersion + "\"]");
                if (objData.IdentificationData.ComponentTotalControlVersion != Constants.strNotAvailable) strBuilder.AppendLine("Ident8D=[\"" + objData.IdentificationData.ComponentTotalControlVersion + "\"]");
                if (objData.IdentificationData.ComponentTotalControlSerialNr != Constants.strNotAvailable) strBuilder.AppendLine("Ident8C=[\"" + objData.IdentificationData.ComponentTotalControlSerialNr + "\"]");
                if (objData.IdentificationData.ComponentTransmissionVersion != Constants.strNotAvailable) strBuilder.AppendLine("IdentBA=[\"" + objData.IdentificationData.ComponentTransmissionVersion + "\"]");
                if (objData.IdentificationData.ComponentTransmissionSerialNr != Constants.strNotAvailable) strBuilder.AppendLine("IdentBB=[\"" + objData.IdentificationData.ComponentTransmissionSerialNr + "\"]");
                if (objData.IdentificationData.ComponentGearRangeSelectorVersion != Constants.strNotAvailable) strBuilder.AppendLine("IdentB9=[\"" + objData.IdentificationData.ComponentGearRangeSelectorVersion + "\"]");
                if (objData.IdentificationData.ComponentGearRangeSelectorMatNr != Constants.strNotAvailable) strBuilder.AppendLine("IdentB6=[\"" + objData.IdentificationData.ComponentGearRangeSelectorMatNr + "\"]");
                if (objData.IdentificationData.ComponentGearRangeSelectorDate != Constants.strNotAvailable) strBuilder.AppendLine("IdentB8=[\"" + objData.IdentificationData.ComponentGearRangeSelectorDate + "\"]");
                if (objData.IdentificationData.ComponentGearRangeSelectorSerialNr != Constants.strNotAvailable) strBuilder.AppendLine("IdentB7=[\"" + objData.IdentificationData.ComponentGearRangeSelectorSerialNr + "\"]");
                if (objData.IdentificationData.COMTotalControlOEM != Constants.strNotAvailable) strBuilder.AppendLine("Ident91=[\"" + objData.IdentificationData.COMTotalControlOEM + "\"]");
                if (objData.IdentificationData.HardwareOEM != Constants.strNotAvailable) strBuilder.AppendLine("Ident9D=[\"" + objData.IdentificationData.HardwareOEM + "\"]");
                if (objData.IdentificationData.SoftwareOEM != Constants.strNotAvailable) strBuilder.AppendLine("Ident9E=[\"" + objData.IdentificationData.SoftwareOEM + "\"]");
                if (objData.IdentificationData.DataSetOEM != Constants.strNotAvailable) strBuilder.AppendLine("Ident87=[\"" + objData.IdentificationData.DataSetOEM + "\"]");
                // Unlike the single-value entries, Ident8F is always written and always has five
                // quoted slots. Unavailable dates leave their slot empty.
                string[] strFan = new string[5];
                strFan[0] = ""; 
                strFan[1] = ""; 
                strFan[2] = ""; 
                strFan[3] = ""; 
                strFan[4] = "";
                // Slots are filled by position, not in order of the statements: 0 total-control
                // date, 1 software date, 3 data set date, 4 hardware date; slot 2 is never set.
                // With only a software date "d" available the line is Ident8F=["","d","","",""].
                if (objData.IdentificationData.HardwareDate != Constants.strNotAvailable) strFan[4] = objData.IdentificationData.HardwareDate;// NEW ECU
                if (objData.IdentificationData.SoftwareDate != Constants.strNotAvailable) strFan[1] = objData.IdentificationData.SoftwareDate;// NEW SOFTWARE
                if (objData.IdentificationData.DataSetDate != Constants.strNotAvailable) strFan[3] = objData.IdentificationData.DataSetDate;// NEW DATASET
                if (objData.IdentificationData.TotalControlDate != Constants.strNotAvailable) strFan[0] = objData.IdentificationData.TotalControlDate; // CUMULATED COMPATIBILITY SIGNATURE

                strBuilder.AppendLine("Ident8F=[\"" + strFan[0] + "\",\"" + strFan[1] + "\",\"" + strFan[2] + "\",\"" + strFan[3] + "\",\"" + strFan[4] + "\"]");
                // OEMid is skipped when it equals Constants.i32NotAvailable and is otherwise
                // written through int2Hex in big-endian order.
                if (objData.IdentificationData.OEMid != Constants.i32NotAvailable) strBuilder.AppendLine("IdentBF=[\"" + vallarexConverter.Converter.int2Hex(objData.IdentificationData.OEMid, 2, vallarexConverter.Endian.big) + "\"]");

                //Scaling List for Identification
                if (objData.IdentificationDataScalingList.DataIsValid == true)
                {} 
                strBuilder.AppendLine("");
                return strBuilder.ToString();
            }
            else return "";
        }

        private string GetEventMem()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("");
            strBuilder.AppendLine("[EventMem]");
            // No event memory content is written; the section always reports zero events.
            strBuilder.AppendLine("EventAnz=0");
            strBuilder.AppendLine("");

            return strBuilder.ToString();
        }

        private string GetRuntimeDataFormat1()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("");
            strBuilder.AppendLine("[DataBlock3]");
            // The [DataBlock3] tag is followed directly by the Intel hex records, with no blank
            // line in between.
            strBuilder.Append(GetRuntimeDataIntelHexContentFormat1());
            return strBuilder.ToString();
        }

        private string GetUploadInformation()
        {
            if ((objData.UploadInformationData.DataIsValid == true))
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[UploadInformation]");
                // Replacing the newline sequence with the upLINEfeed marker keeps multi-line user
                // text on the single UserText line. Only Environment.NewLine is replaced.
                string strTmpText = objData.UploadInformationData.UserInformation.Replace(Environment.NewLine, "upLINEfeed");
                strBuilder.AppendLine("UserText=" + strTmpText);
                strBuilder.AppendLine("");

                return strBuilder.ToString();
            }
            else return "";
        }

        private string GetDeltaInformation()
        {
            if ((objData.DeltaData.DataIsValid == true))
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine("");
                strBuilder.AppendLine("[DeltaInfo]");

                // DeltaInfo has no per-field availability checks: every key is written whenever
                // DeltaData is valid.
                strBuilder.AppendLine("VIN=" + objData.DeltaData.VIN);
                // Both timestamps use the same split as the ALADIN header: a yyyy-MM-dd date line,
                // then a zero-padded HH:mm:ss time line.
                strBuilder.AppendLine("LastUploadDate=" + objData.DeltaData.LastUploadDate.ToString("yyyy-MM-dd"));
                strBuilder.AppendLine("LastUploadTime=" + objData.DeltaData.LastUploadDate.Hour.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Minute.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Second.ToString("00"));
                strBuilder.AppendLine("OldDeltaPartnerUploadDate=" + objData.DeltaData.UploadDateOldFile.ToString("yyyy-MM-dd"));
                strBuilder.AppendLine("OldDeltaPartnerUploadTime=" + objData.DeltaData.UploadDateOldFile.Hour.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Minute.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Second.ToString("00"));
                strBuilder.AppendLine("FilenameDeltaPartnerNew=" + objData.DeltaData.FilenameNewFile);
                strBuilder.AppendLine("FilenameDeltaPartnerOld=" + objData.DeltaData.FilenameOldFile);
                // Mileage, operating hours and adaption state are written through (int) casts. The
                // CAN mileage values are written as they are.
                strBuilder.AppendLine("TotalMileage=" + (int)objData.DeltaData.TotalMileage);
                strBuilder.AppendLine("TotalOperatingHours=" + (int)objData.DeltaData.TotalOperatingHours);
                strBuilder.AppendLine("TotalMileageCAN=" + objData.DeltaData.TotalMilageCAN);
                strBuilder.AppendLine("DeltaMileageCAN=" + objData.DeltaData.DeltaMilageCAN);
                strBuilder.AppendLine("LastAdaptionState=" + (int)objData.DeltaData.LastAdaptionState);

                strBuilder.AppendLine("");


                return strBuilder.ToString();
            }
            else return "";
        }
        
        private string GetDataSetInformation()
        {
            // The leading blank line is added before the validity check, so a blank line is
            // returned even when no DataBlock2 section follows.
            StringBuilder tmp = new StringBuilder();
            tmp.AppendLine("");

            // The section is written only when DataSetData exists, is valid and its IntelHex text
            // is not empty.
            if (objData.DataSetData != null && objData.DataSetData.DataIsValid == true && objData.DataSetData.IntelHex != string.Empty)
            {
                tmp.AppendLine("[DataBlock2]");
                // Same Intel hex options as DataBlock3 and DataBlock4 except for the second
                // argument.
                string tmpIntelHex = IntelHex.CreateIntelHex(objData.DataSetData.IntelHex.ToString(), 24064, -1, 128, true, true);
                tmp.Append(tmpIntelHex);
                return tmp.ToString();
            }
            return tmp.ToString();
        }

        private string GetSIDInformation()
        {
            StringBuilder tmp = new StringBuilder();
            tmp.AppendLine("");

            // SID needs a non-null, valid object with at least one value. Otherwise only the blank
            // line is returned.
            if (objData.SIDData != null && objData.SIDData.DataIsValid == true && objData.SIDData.SIDValues != null && objData.SIDData.SIDValues.Count > 0) {
                tmp.AppendLine("[SID]");
                foreach (dlECUFile.SubClasses.LID_SID_DataValue value in objData.SIDData.SIDValues) {
                    // The request becomes part of the key: it is trimmed and its inner spaces
                    // become underscores. A request " 22 F1 " with response "R" is written as
                    // SID_22_F1=R. The response is written unchanged.
                    tmp.AppendLine("SID_" + value.Request.Trim().Replace(' ', '_') + "=" + value.Response);
                }
                return tmp.ToString();
            }
            return tmp.ToString();
        }
        #endregion

        private string GetServiceDaten()
        {
            StringBuilder tmp = new StringBuilder();
            tmp.AppendLine("");

            // A null or whitespace-only FRAM string counts as absent. The same trimmed text is
            // passed to the Intel hex conversion.
            if (objData.ServiceData != null && objData.ServiceData.DataIsValid == true && objData.ServiceData.FRAMIntelHex != null && objData.ServiceData.FRAMIntelHex.Trim() != string.Empty)
            {
                tmp.AppendLine("[DataBlock4]");
                // Same options as the other blocks except for a second argument of 0.
                string tmpIntelHex = IntelHex.CreateIntelHex(objData.ServiceData.FRAMIntelHex.Trim(), 0, -1, 128, true, true);
                tmp.Append(tmpIntelHex);
            }
            return tmp.ToString();
        }

        private string GetRuntimeDataIntelHexContentFormat1()
        {
            StringBuilder strBuilder = new StringBuilder();

            // Field IDs of 255 and above and fields that are not valid are skipped. Each remaining
            // field adds its header and values in the order the keys are enumerated.
            foreach(int fieldId in objData.RuntimeData.DataFields.Keys)
            {
                if(fieldId<255)
                {
                    if (objData.RuntimeData.DataFields[fieldId].DataIsValid == true)
                    {
                        string strIntelHex = CreateRuntimeFieldIntelHex(objData.RuntimeData.DataFields[fieldId]);
                        strBuilder.Append(strIntelHex);
                    }
                }
            }

            //Create a formal final entry, which indicate end of data segment
            strBuilder.Append("00000000");

            return IntelHex.CreateIntelHex(strBuilder.ToString(),32768,-1,128,true,true);
        }

        /// <summary>
        /// Creates a plain IntelHex String for a given Runtime Field
        /// The resulting string is to be used to create an IntelHex Record for the whole runtime data file
        /// </summary>
        /// <returns></returns>
        private string CreateRuntimeFieldIntelHex(dlECUFile.SubClasses.RuntimeDataField field)
        {
            // A field becomes a header followed by its values as little-endian hex. The header is
            // yNum, then xNum, then ID, so y comes first even though it is read second.
            StringBuilder strBuilder = new StringBuilder();

            int xNum = field.xNum;
            int yNum = field.yNum;
            int ID = field.ID;

            string strXnum = vallarexConverter.Converter.int2Hex(xNum, 2, vallarexConverter.Endian.little);
            string strYnum = vallarexConverter.Converter.int2Hex(yNum, 2, vallarexConverter.Endian.little);
            string strID = vallarexConverter.Converter.int2Hex(ID, 4, vallarexConverter.Endian.little);

            string strFieldHeader = strYnum + strXnum + strID;

            // For ordinary fields the header goes in front of all values. A field with ID 0 (the
            // log entry) gets a rebuilt header that is only inserted later, inside the value loop.
            if (field.ID != 0) //Means no Log-Entry
            {
                strBuilder.Append(strFieldHeader);
            }
            else //Means special header for the Log-Entry
            {
                // The log-entry header reports xNum - 2, because its first two values come before
                // the header and are not counted in it.
                strXnum = vallarexConverter.Converter.int2Hex(xNum - 2, 2, vallarexConverter.Endian.little);
                strYnum = vallarexConverter.Converter.int2Hex(yNum, 2, vallarexConverter.Endian.little);
                strID = vallarexConverter.Converter.int2Hex(ID, 4, vallarexConverter.Endian.little);
                strFieldHeader = strYnum + strXnum + strID;
            }

            int valueCounter = 0;

            // Values are read row by row: y in the outer loop and x in the inner loop, so
            // Values[x,y] is read with x changing fastest. With xNum 2 and yNum 2 the order is
            // [0,0], [1,0], [0,1], [1,1].
            for (int yCnt = 0; yCnt < field.yNum; yCnt++)
            {
                for (int xCnt = 0; xCnt < field.xNum; xCnt++)
                {
                    long lValue = field.Values[xCnt, yCnt];
                    // Negative values are written as zero. Each value is then cast to int and
                    // written as 8 hex characters in little-endian order.
                    if (lValue < 0)
                        lValue = 0;

                    valueCounter++;
                    string strFieldValue = "";

                    strFieldValue = vallarexConverter.Converter.int2Hex((int)lValue, 8, vallarexConverter.Endian.little);
                    
                    // For the log entry the header goes just before the third value. With ID 0,
                    // xNum 5 and yNum 1 the output is v0 v1 header(x=3) v2 v3 v4. A log field with
                    // fewer than three values gets no header.
                    if (field.ID == 0 && valueCounter == 3) //Means there is the header for the Log-Entry and its at the right position it needs to be added 
                    {
                        strBuilder.Append(strFieldHeader);
                    }
                    strBuilder.Append(strFieldValue);
                }
            }
            return strBuilder.ToString();
        }
    }
}
