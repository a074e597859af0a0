/*
 * Builds the text of an ECU file for a single KWP_DIWA5H_ECUFile object. The constructor stores
 * the data object and sets its FileFormat to standard. GetECUFileContent then joins the section
 * methods in a fixed order: [ALADIN] header, [IdentMem], [EventMem], [DataBlock3] runtime data,
 * upload info, delta info, [DataBlock2] data set, [SID] and [DataBlock4] service data. Each
 * section method reads only objData and returns its text; when its data is invalid it returns an
 * empty string or a lone blank line. Runtime fields are first turned into one long hex string of
 * descriptors and values, and IntelHex.CreateIntelHex then wraps that string as Intel HEX records.
 */
using System;
using System.Text;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.IntelHexFormat;
using System.IO;
using System.Windows;
using VALLAREX.BasicApplicationLayer;


namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    #region CreatorDIWA5Hkwp
	public class CreatorDIWA5Hkwp : BaseClass
	{
		#region class variables
		/// <summary>
		/// The data object given to the constructor; every section method reads from it, and the
		/// constructor also writes its FileFormat.
		/// </summary>
		private KWP_DIWA5H_ECUFile objData;
		private CApplicationInformation objAappInfo;
		#endregion

		#region constructor

		public CreatorDIWA5Hkwp(KWP_DIWA5H_ECUFile Data)
		{
			CreateObjekts();
			objData = Data;
			// This changes the caller's object, not a copy held here. GetALADINHeader writes
			// FormatType=2 only for the extended format, so that line is left out unless
			// FileFormat is set to extended after construction.
			Data.FileFormat = ECUfileFormat.FormatTypStandard;
		}

		/// <summary>
		/// creates local objects
		/// </summary>
		private void CreateObjekts()
		{
			objAappInfo = new CApplicationInformation();
		}
		#endregion	
		/// <summary>
		/// Get the ECU-File Content
		/// </summary>
		public string GetECUFileContent()
		{
			StringBuilder sbContent = new StringBuilder();
            // Both the object and its identification data must be valid; otherwise the result is
            // Constants.strNotAvailable instead of file text. ECUFileCreator stores whatever
            // string comes back as the ECU content.
            if (objData.DataIsValid)
            {
                if (objData.IdentificationData.DataIsValid)
                {
                    // The order of these calls is the order of the sections in the file. Most
                    // sections start with their own blank line, so no separators are added here.
                    sbContent.Append(GetALADINHeader());
                    sbContent.Append(GetIDentificationData());
                    sbContent.Append(GetEventMem());
                    sbContent.Append(GetRuntimeDataFormat1());
                    sbContent.Append(GetUploadInformation());
                    sbContent.Append(GetDeltaInformation());
                    sbContent.Append(GetDataSetInformation());
                    sbContent.Append(GetSIDInformation());
                    sbContent.Append(GetServiceDaten());
                    return (sbContent.ToString());
                }
                else
                {
                    return (Constants.strNotAvailable);
                }
            }
            else
            {
                return (Constants.strNotAvailable);
            }
		}

        /// <summary>
        /// Hardware and object names are fixed for this unit type. The time is written zero-padded
        /// as HH:mm:ss, the date as yyyy-MM-dd.
        /// </summary>
        private string GetALADINHeader()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine("[ALADIN]");
            sb.AppendLine("Version=" + objData.Tool + " " + objData.ToolVersion);
            sb.AppendLine("TheUser=" + objData.User);
            sb.AppendLine("TheDate=" + objData.DateTime.ToString("yyyy-MM-dd"));
            // Each part is formatted with "00" so it always has two digits; for example 9 h 5 min
            // 3 s gives "09:05:03".
            sb.AppendLine("TheTime=" + objData.DateTime.Hour.ToString("00") + ":" + objData.DateTime.Minute.ToString("00") + ":" + objData.DateTime.Second.ToString("00"));
            sb.AppendLine("TheHardware=E300.1");
            sb.AppendLine("TheObject=DIWA.5H");
            sb.AppendLine("TheSoftware=" + objData.Software.ToString());
            sb.AppendLine("TheDataset=" + objData.Dataset.ToString());           
            if (objData.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                sb.AppendLine("FormatType=2");
            }
            sb.AppendLine("");
            return (sb.ToString());
        }

        /// <summary>
        /// Get the Identification information
        /// </summary>
        /// <returns>content of section</returns>
        private string GetIDentificationData()
        {
            if (objData.IdentificationData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("");
                sb.AppendLine("[IdentMem]");

                // Each identifier line is written only when its value is not
                // Constants.strNotAvailable. The value is wrapped as ["value"], and each property
                // keeps its own fixed Ident key.
                if (objData.IdentificationData.HardwareVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident93=[\"" + objData.IdentificationData.HardwareVersion + "\"]");

                if (objData.IdentificationData.HardwareMatNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident92=[\"" + objData.IdentificationData.HardwareMatNr + "\"]");

                if (objData.IdentificationData.HardwareInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB3=[\"" + objData.IdentificationData.HardwareInfo + "\"]");

                if (objData.IdentificationData.SoftwareVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident95=[\"" + objData.IdentificationData.SoftwareVersion + "\"]");

                if (objData.IdentificationData.SoftwareMatNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident94=[\"" + objData.IdentificationData.SoftwareMatNr + "\"]");

                if (objData.IdentificationData.SoftwareInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB0=[\"" + objData.IdentificationData.SoftwareInfo + "\"]");

                if (objData.IdentificationData.DataSetVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB5=[\"" + objData.IdentificationData.DataSetVersion + "\"]");

                if (objData.IdentificationData.DataSetMatNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB4=[\"" + objData.IdentificationData.DataSetMatNr + "\"]");

                if (objData.IdentificationData.DataSetInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB2=[\"" + objData.IdentificationData.DataSetInfo + "\"]");

                if (objData.IdentificationData.LoaderVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB1=[\"" + objData.IdentificationData.LoaderVersion + "\"]");

                if (objData.IdentificationData.ComponentTotalControlVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident8D=[\"" + objData.IdentificationData.ComponentTotalControlVersion + "\"]");

                if (objData.IdentificationData.ComponentTotalControlSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident8C=[\"" + objData.IdentificationData.ComponentTotalControlSerialNr + "\"]");

                if (objData.IdentificationData.ComponentTransmissionVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentBA=[\"" + objData.IdentificationData.ComponentTransmissionVersion + "\"]");

                if (objData.IdentificationData.ComponentTransmissionSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentBB=[\"" + objData.IdentificationData.ComponentTransmissionSerialNr + "\"]");

                if (objData.IdentificationData.ComponentGearRangeSelectorVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB9=[\"" + objData.IdentificationData.ComponentGearRangeSelectorVersion + "\"]");

                if (objData.IdentificationData.ComponentGearRangeSelectorMatNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB6=[\"" + objData.IdentificationData.ComponentGearRangeSelectorMatNr + "\"]");

                if (objData.IdentificationData.ComponentGearRangeSelectorDate != Constants.strNotAvailable)
                    sb.AppendLine("IdentB8=[\"" + objData.IdentificationData.ComponentGearRangeSelectorDate + "\"]");

                if (objData.IdentificationData.ComponentGearRangeSelectorSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB7=[\"" + objData.IdentificationData.ComponentGearRangeSelectorSerialNr + "\"]");

                if (objData.IdentificationData.COMTotalControlOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident91=[\"" + objData.IdentificationData.COMTotalControlOEM + "\"]");

                if (objData.IdentificationData.HardwareOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident9D=[\"" + objData.IdentificationData.HardwareOEM + "\"]");

                if (objData.IdentificationData.SoftwareOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident9E=[\"" + objData.IdentificationData.SoftwareOEM + "\"]");

                if (objData.IdentificationData.DataSetOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident87=[\"" + objData.IdentificationData.DataSetOEM + "\"]");


                // Ident8F always carries five quoted slots in fixed positions: 0 total control
                // date, 1 software date, 3 data set date and 4 hardware date. Slot 2 is never
                // filled. A missing date leaves its slot as "", so a software date X alone gives
                // ["","X","","",""].
                string[] strDate = new string[5];
                strDate[0] = "";
                strDate[1] = "";
                strDate[2] = "";
                strDate[3] = "";
                strDate[4] = "";

                if (objData.IdentificationData.HardwareDate != Constants.strNotAvailable)
                    strDate[4] = objData.IdentificationData.HardwareDate;

                if (objData.IdentificationData.SoftwareDate != Constants.strNotAvailable)
                    strDate[1] = objData.IdentificationData.SoftwareDate;

                if (objData.IdentificationData.DataSetDate != Constants.strNotAvailable)
                    strDate[3] = objData.IdentificationData.DataSetDate;

                if (objData.IdentificationData.TotalControlDate != Constants.strNotAvailable)
                    strDate[0] = objData.IdentificationData.TotalControlDate;

                sb.AppendLine("Ident8F=[\"" + strDate[0] + "\",\"" + strDate[1] + "\",\"" + strDate[2] + "\",\"" + strDate[3] + "\",\"" + strDate[4] + "\"]");

                // The OEM id is written only when it is not Constants.i32NotAvailable. Unlike the
                // runtime descriptors, it is converted with big-endian byte order.
                if(objData.IdentificationData.OEMid!=Constants.i32NotAvailable)
                    sb.AppendLine("IdentBF=[\"" + Converter.int2Hex(objData.IdentificationData.OEMid,2,Endian.big) + "\"]");

                if (objData.IdentificationDataScalingList.DataIsValid)
                { }
                sb.AppendLine("");
                return (sb.ToString());
            }
            else
                return ("");
        }

        /// <summary>
        /// Creates the Event Memory Section
        /// </summary>
        /// <returns>content of section</returns>
        private string GetEventMem()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine("[EventMem]");
            // This section is always written with a count of zero; no event entries are read from
            // objData.
            sb.AppendLine("EventAnz=0");
            sb.AppendLine("");
            return (sb.ToString());
        }
       
        /// <summary>
        /// returns the IntelHex for the Intern RuntimeData
        /// </summary>
        private string GetRuntimeDataFormat1()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine("[DataBlock3]");
            // The Intel HEX text is appended directly after the section header; no blank line is
            // added after it here.
            sb.Append(GetRuntimeDataIntelHexContentFormat1());
            return (sb.ToString());
        }

        #region ECU FILE Section
        /// <summary>
        /// Get upload information
        /// </summary>
        /// <returns>content of section</returns>
        private string GetUploadInformation()
        {
            if (objData.UploadInformationData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("");
                sb.AppendLine("[UploadInformation]");
                // Newlines in the user text become the marker "upLINEfeed", so the whole text
                // stays on the single UserText= line.
                string strNeu = objData.UploadInformationData.UserInformation.Replace(Environment.NewLine, "upLINEfeed");
                sb.AppendLine("UserText=" + strNeu);
                sb.AppendLine("");
                return (sb.ToString());
            }
            else
                return ("");
        }

        /// <summary>
        /// Creates the delta Information
        /// </summary>
        /// <returns>content of section</returns>
        private string GetDeltaInformation()
        {
            if (objData.DeltaData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("");
                sb.AppendLine("[DeltaInfo]");
                sb.AppendLine("VIN=" + objData.DeltaData.VIN);
                // Dates and times use the same yyyy-MM-dd and zero-padded HH:mm:ss layout as the
                // [ALADIN] header.
                sb.AppendLine("LastUploadDate=" + objData.DeltaData.LastUploadDate.ToString("yyyy-MM-dd"));
                sb.AppendLine("LastUploadTime=" + objData.DeltaData.LastUploadDate.Hour.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Minute.ToString("00") + ":" + objData.DeltaData.LastUploadDate.Second.ToString("00"));
                sb.AppendLine("OldDeltaPartnerUploadDate=" + objData.DeltaData.UploadDateOldFile.ToString("yyyy-MM-dd"));
                sb.AppendLine("OldDeltaPartnerUploadTime=" + objData.DeltaData.UploadDateOldFile.Hour.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Minute.ToString("00") + ":" + objData.DeltaData.UploadDateOldFile.Second.ToString("00"));
                sb.AppendLine("FilenameDeltaPartnerNew=" + objData.DeltaData.FilenameNewFile);
                sb.AppendLine("FilenameDeltaPartnerOld=" + objData.DeltaData.FilenameOldFile);
                // Total mileage, operating hours and adaption state go through an Int32 cast
                // before they are written. The two CAN mileage values are written with their own
                // ToString output.
                sb.AppendLine("TotalMileage=" + (Int32)objData.DeltaData.TotalMileage);
                sb.AppendLine("TotalOperatingHours=" + (Int32)objData.DeltaData.TotalOperatingHours);
                sb.AppendLine("TotalMileageCAN=" + objData.DeltaData.TotalMilageCAN);
                sb.AppendLine("DeltaMileageCAN=" + objData.DeltaData.DeltaMilageCAN);
                sb.AppendLine("LastAdaptionState=" + (Int32)objData.DeltaData.LastAdaptionState);
                sb.AppendLine("");
                return (sb.ToString());
            }
            else
                return ("");
        }

        /// <summary>
        /// Creates the data set information
        /// </summary>
        /// <returns>content of section</returns>
        private string GetDataSetInformation()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            // The leading blank line is returned even when no data set is written. The
            // [DataBlock2] header and its Intel HEX are written only when the data is present,
            // valid and not empty.
            if ((objData.DataSetData != null) && (objData.DataSetData.DataIsValid) && (objData.DataSetData.IntelHex != string.Empty))
            {
                sb.AppendLine("[DataBlock2]");
                // The call matches the runtime and service blocks except in its second argument:
                // 24064 here, 0x8000 for runtime data and 0 for service data.
                string strContent = IntelHex.CreateIntelHex(objData.DataSetData.IntelHex.ToString(), 24064, -1, 128, true, true);
                sb.Append(strContent);
                return (sb.ToString());
            }
            else
                return (sb.ToString());
        }

        /// <summary>
        /// Creates the SID Information
        /// </summary>
        /// <returns>content of section</returns>
        private string GetSIDInformation()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            // The [SID] header is written only when the list has at least one entry.
            if ((objData.SIDData != null) && (objData.SIDData.DataIsValid) && (objData.SIDData.SIDValues != null) && (objData.SIDData.SIDValues.Count > 0))
            {
                sb.AppendLine("[SID]");
                foreach (LID_SID_DataValue item in objData.SIDData.SIDValues)
                {
                    // The key is SID_ plus the request, trimmed and with spaces turned into
                    // underscores. For example, request " 22 F1 90" gives "SID_22_F1_90=" followed
                    // by the response.
                    sb.AppendLine("SID_" + item.Request.Trim().Replace(' ', '_') + "=" + item.Response);
                }
                return (sb.ToString());
            }
            else
                return (sb.ToString());
        }

        /// <summary>
        /// Writes [DataBlock4] from the FRAM hex string. The string is trimmed both for the
        /// emptiness test and before conversion. As in the other data blocks, the leading blank
        /// line is returned even when the block is skipped.
        /// </summary>
        private string GetServiceDaten()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            if ((objData.ServiceData != null) && (objData.ServiceData.DataIsValid) && (objData.ServiceData.FRAMIntelHex != null) && (objData.ServiceData.FRAMIntelHex.Trim() != string.Empty))
            {
                sb.AppendLine("[DataBlock4]");
                string content = IntelHex.CreateIntelHex(objData.ServiceData.FRAMIntelHex.Trim(), 0, -1, 128, true, true);
                sb.Append(content);
            }
            return sb.ToString();
        }
        #endregion

        #region ECU File creation functions
        #region Runtimedata format 1
        /// <summary>
        /// Create the intelhex content
        /// </summary>
        private string GetRuntimeDataIntelHexContentFormat1()
        {
            StringBuilder sb = new StringBuilder();
            // Fields are written in the dictionary's enumeration order, and only keys below 0xFF
            // are included. All fields are joined into one hex string, which is converted to Intel
            // HEX once at the end.
            foreach (int key in objData.RuntimeData.DataFields.Keys)
            {
                if (key < 0xFF)
                {
                    string strField = CreateRuntimeFieldIntelHex(objData.RuntimeData.DataFields[key]);
                    sb.Append(strField);
                }
            }
            // Eight zero characters follow the last field, before the whole string is converted
            // with base value 0x8000.
            sb.Append("00000000");
            return (IntelHex.CreateIntelHex(sb.ToString(), 0x8000, -1, 128, true, true));
        }

        /// <summary>
        /// Create the IntelHex content of a runtime field
        /// </summary>
        private string CreateRuntimeFieldIntelHex(RuntimeDataField field)
        {
            StringBuilder sb = new StringBuilder();
            int XNumber = field.xNum;
            int YNumber = field.yNum;
            int ID = field.ID;

            // create descriptor
            string strXSize = Converter.int2Hex(XNumber, 2, Endian.little);
            string strYSize = Converter.int2Hex(YNumber, 2, Endian.little);
            string strID = Converter.int2Hex(ID, 4, Endian.little);

            // The descriptor order is y size, then x size, then ID, each converted little-endian.
            string strDescriptor = strYSize + strXSize + strID;
            // A field with a nonzero ID gets its descriptor before all of its values. For ID 0 the
            // descriptor is rebuilt with x size reduced by 2 and is held back for the value loop.
            if (field.ID != 0)
            {
                sb.Append(strDescriptor);
            }
            else
            {
                // special treatment of dscriptor for first field
                strXSize = Converter.int2Hex(XNumber - 2, 2, Endian.little);
                strYSize = Converter.int2Hex(YNumber, 2, Endian.little);
                strID = Converter.int2Hex(ID, 4, Endian.little);
                strDescriptor = strYSize + strXSize + strID;
            }
            int nrOfPairs = 0;
            // Values are written row by row, with y outer and x inner, so x varies fastest across
            // Values[x, y].
            for (int y = 0; y < field.yNum; y++)
            {
                for (int x = 0; x < field.xNum; x++)
                {
                    long value = field.Values[x, y];
                    // Negative values are written as zero. The later cast to int keeps only the
                    // low 32 bits of a larger long in an unchecked context.
                    if (value < 0)
                        value = 0;
                    nrOfPairs++;
                    string strValue = "";         
                    strValue = Converter.int2Hex((int)value, 8, Endian.little);
                    
                    // nrOfPairs counts values written so far, so for ID 0 the descriptor goes just
                    // before the third value. With xNum=4 and yNum=3, values (0,0) and (1,0) come
                    // first, then a descriptor giving x size 2. A field with fewer than three
                    // values never gets its descriptor.
                    if (field.ID == 0 && nrOfPairs == 3)
                    {
                        sb.Append(strDescriptor);
                    }
                    sb.Append(strValue);
                }
            }
            return (sb.ToString());
        }
        #endregion
        #endregion
    }
    #endregion
}
