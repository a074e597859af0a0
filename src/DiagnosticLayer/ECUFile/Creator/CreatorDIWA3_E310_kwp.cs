/*
 * Builds the text of a DIWA.3/E310 ECU file from a KWP_DIWA3_E310_ECUFile object, as bracketed
 * sections of key=value lines. The constructor stores the object and resets its file format to
 * standard. GetECUFileContent then calls the private section builders in a fixed order and
 * concatenates their strings, or returns the not-available marker when the data or its
 * identification part is invalid. The header, identification, event, upload, delta and SID
 * sections are plain text built from the object's properties. The runtime data, data set and
 * service data are turned into hex strings and passed to IntelHex.CreateIntelHex, each at its own
 * fixed offset with 128 bytes per line.
 */
using System;
using System.Text;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    /// <summary>
    /// Diese Klasse erstellt aus den Objekten eine DIWA.3/E310-ECU-Datei.
    /// </summary>
    public class CreatorDIWA3_E310_kwp : BaseClass
    {
        /// <summary>
        /// Der Inhalt aus der Datei als Objekt.
        /// </summary>
        private KWP_DIWA3_E310_ECUFile objData = null;

        /// <summary>
        /// Die Programminformation.
        /// </summary>
        private BasicApplicationLayer.ApplicationInformation.CApplicationInformation objAappInfo = null;

        /// <summary>
        /// Initialisiert eine neue Klasseninstanz.
        /// </summary>
        public CreatorDIWA3_E310_kwp(KWP_DIWA3_E310_ECUFile Data)
        { 
            this.CreateObjekts();

            //Daten zuordenen
            this.objData = Data;
            // This writes to the passed object, so the caller's FileFormat is reset to standard.
            // The header gets its FormatType=2 line only if FileFormat is set to extended on that
            // same object after construction and before GetECUFileContent runs. Data must not be
            // null, or this line throws a NullReferenceException.
            this.objData.FileFormat = ECUfileFormat.FormatTypStandard;
        }

        /// <summary>
        /// Erstellt beim ersten mal das Objekt.
        /// </summary>
        private void CreateObjekts()
        {
            this.objAappInfo = new BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
        }

        /// <summary>
        /// Liefert den Inhalt der ECU-Datei als String.
        /// </summary>
        public string GetECUFileContent()
        {
            StringBuilder sb = new StringBuilder();

            // Both validity checks must pass, or the result is the not-available marker and no
            // section is written. The order of the appends below is the order of the sections in
            // the file.
            if (this.objData.DataIsValid)
            {
                if (this.objData.IdentificationData.DataIsValid)
                {
                    //ALADIN-Header erzeugen
                    sb.Append(this.GetALADINHeader());

                    //Identifikationsdaten erzeugen
                    sb.Append(this.GetIDentificationData());

                    //Ereignissspeicher erzeugen
                    sb.Append(this.GetEventMem());

                    //Betriebsdaten erzeugen
                    sb.Append(this.GetRuntimeDataFormat1());

                    //UploadInformation erzeugen
                    sb.Append(this.GetUploadInformation());

                    //Delta-Daten erzeugen
                    sb.Append(this.GetDeltaInformation());

                    //DatenSatzdaten erzeugen
                    sb.Append(this.GetDataSetInformation());

                    //SID-Daten erzeugen
                    sb.Append(this.GetSIDInformation());

                    //Service Daten erzeugen
                    sb.Append(this.GetServiceDaten());

                    return sb.ToString();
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
        /// Erstellt den Block ALADIN- und liefert diesen als String.
        /// </summary>
        private string GetALADINHeader()
        {
            StringBuilder sb = new StringBuilder();

            // Each section builder starts with an empty line, so sections stay separated even when
            // the previous builder ends without one.
            sb.AppendLine("");
            sb.AppendLine("[ALADIN]");
            sb.AppendLine("Version=" + this.objData.Tool + " " + this.objData.ToolVersion);
            sb.AppendLine("TheUser=" + this.objData.User);
            // The hyphens are literal characters in the custom format string, so the date
            // separator does not follow the culture's date separator.
            sb.AppendLine("TheDate=" + this.objData.DateTime.ToString("yyyy-MM-dd"));
            // The time is always HH:mm:ss with zero padding, the date yyyy-MM-dd (what the reader accepts).
            sb.AppendLine("TheTime=" + this.objData.DateTime.Hour.ToString("00") + ":" + this.objData.DateTime.Minute.ToString("00") + ":" + this.objData.DateTime.Second.ToString("00"));
            sb.AppendLine("TheHardware=E310");
            sb.AppendLine("TheObject=DIWA.3");
            sb.AppendLine("TheSoftware=" + this.objData.Software.ToString());
            sb.AppendLine("TheDataset=" + this.objData.Dataset.ToString());
            
            // Only the extended format adds this line. The standard format set by the constructor
            // writes no FormatType key at all.
            if (this.objData.FileFormat == ECUfileFormat.FormatTypExtended)
            {
                sb.AppendLine("FormatType=2");
            }

            sb.AppendLine("");

            return sb.ToString();
        }

        /// <summary>
        /// Liefert den Block Identifikationsdaten als String.
        /// </summary>
        private string GetIDentificationData()
        {
            // When called from GetECUFileContent this check has already passed. On any other path
            // an invalid block yields an empty string, so the section is left out.
            if (this.objData.IdentificationData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                sb.AppendLine("[IdentMem]");


                    
                    // Each identification property is written only if it differs from the
                    // not-available marker, under its fixed key, as the value wrapped in brackets
                    // and double quotes. For example, a HardwareVersion of A1 gives
                    // Ident93=["A1"]. Properties holding the marker leave their key out of the
                    // section.
                    if (this.objData.IdentificationData.HardwareVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident93=[\"" + this.objData.IdentificationData.HardwareVersion + "\"]");
                    if (this.objData.IdentificationData.HardwareMatNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident92=[\"" + this.objData.IdentificationData.HardwareMatNr + "\"]");
                    if (this.objData.IdentificationData.HardwareInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB3=[\"" + this.objData.IdentificationData.HardwareInfo + "\"]");
                    if (this.objData.IdentificationData.SoftwareVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident95=[\"" + this.objData.IdentificationData.SoftwareVersion + "\"]");
                    if (this.objData.IdentificationData.SoftwareMatNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident94=[\"" + this.objData.IdentificationData.SoftwareMatNr + "\"]");
                    if (this.objData.IdentificationData.SoftwareInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB0=[\"" + this.objData.IdentificationData.SoftwareInfo + "\"]");
                    if (this.objData.IdentificationData.DataSetVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB5=[\"" + this.objData.IdentificationData.DataSetVersion + "\"]");
                    if (this.objData.IdentificationData.DataSetMatNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB4=[\"" + this.objData.IdentificationData.DataSetMatNr + "\"]");
                    if (this.objData.IdentificationData.DataSetInfo != Constants.strNotAvailable)
                    sb.AppendLine("IdentB2=[\"" + this.objData.IdentificationData.DataSetInfo + "\"]");
                    if (this.objData.IdentificationData.LoaderVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB1=[\"" + this.objData.IdentificationData.LoaderVersion + "\"]");
                    if (this.objData.IdentificationData.ComponentTotalControlVersion != Constants.strNotAvailable)
                    sb.AppendLine("Ident8D=[\"" + this.objData.IdentificationData.ComponentTotalControlVersion + "\"]");
                    if (this.objData.IdentificationData.ComponentTotalControlSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("Ident8C=[\"" + this.objData.IdentificationData.ComponentTotalControlSerialNr + "\"]");
                    if (this.objData.IdentificationData.ComponentTransmissionVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentBA=[\"" + this.objData.IdentificationData.ComponentTransmissionVersion + "\"]");
                    if (this.objData.IdentificationData.ComponentTransmissionSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentBB=[\"" + this.objData.IdentificationData.ComponentTransmissionSerialNr + "\"]");
                    if (this.objData.IdentificationData.ComponentGearRangeSelectorVersion != Constants.strNotAvailable)
                    sb.AppendLine("IdentB9=[\"" + this.objData.IdentificationData.ComponentGearRangeSelectorVersion + "\"]");
                    if (this.objData.IdentificationData.ComponentGearRangeSelectorMatNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB6=[\"" + this.objData.IdentificationData.ComponentGearRangeSelectorMatNr + "\"]");
                    if (this.objData.IdentificationData.ComponentGearRangeSelectorDate != Constants.strNotAvailable)
                    sb.AppendLine("IdentB8=[\"" + this.objData.IdentificationData.ComponentGearRangeSelectorDate + "\"]");
                    if (this.objData.IdentificationData.ComponentGearRangeSelectorSerialNr != Constants.strNotAvailable)
                    sb.AppendLine("IdentB7=[\"" + this.objData.IdentificationData.ComponentGearRangeSelectorSerialNr + "\"]");
                    if (this.objData.IdentificationData.COMTotalControlOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident91=[\"" + this.objData.IdentificationData.COMTotalControlOEM + "\"]");
                    if (this.objData.IdentificationData.HardwareOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident9D=[\"" + this.objData.IdentificationData.HardwareOEM + "\"]");
                    if (this.objData.IdentificationData.SoftwareOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident9E=[\"" + this.objData.IdentificationData.SoftwareOEM + "\"]");
                    if (this.objData.IdentificationData.DataSetOEM != Constants.strNotAvailable)
                    sb.AppendLine("Ident87=[\"" + this.objData.IdentificationData.DataSetOEM + "\"]");

                    // Unlike the single keys above, Ident8F is always written, with five quoted
                    // slots. Slot 0 holds TotalControlDate, slot 1 SoftwareDate, slot 3
                    // DataSetDate and slot 4 HardwareDate. Slot 2 is never filled. A missing date
                    // stays an empty string. For example, if only SoftwareDate is set to X, the
                    // line is Ident8F=["","X","","",""].
                    string[] strArray = new string[] { "", "", "", "", "" };
                    if (this.objData.IdentificationData.HardwareDate != Constants.strNotAvailable)
                    strArray[4] = this.objData.IdentificationData.HardwareDate;
                    if (this.objData.IdentificationData.SoftwareDate != Constants.strNotAvailable)
                    strArray[1] = this.objData.IdentificationData.SoftwareDate;
                    if (this.objData.IdentificationData.DataSetDate != Constants.strNotAvailable)
                    strArray[3] = this.objData.IdentificationData.DataSetDate;
                    if (this.objData.IdentificationData.TotalControlDate != Constants.strNotAvailable)
                    strArray[0] = this.objData.IdentificationData.TotalControlDate;
                    sb.AppendLine("Ident8F=[\""+strArray[0]+"\",\""+strArray[1]+"\",\""+strArray[2]+"\",\""+strArray[3]+"\",\""+strArray[4]+"\"]");


                    // OEMid is compared with the integer marker, not the string one. It is written
                    // as hex through Converter.int2Hex with width argument 2 and big-endian order.
                    if (this.objData.IdentificationData.OEMid != Constants.i32NotAvailable)
                        sb.AppendLine("IdentBF=[\"" + Converter.int2Hex(this.objData.IdentificationData.OEMid, 2, Endian.big) + "\"]");



                if (this.objData.IdentificationDataScalingList.DataIsValid)
                {

                }

                sb.AppendLine("");

                return sb.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Liefert den Block Ereignisspeicher als String.
        /// </summary>
        private string GetEventMem()
        {
            // This section does not depend on objData. It always reports zero events and contains
            // no event entries.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("");
            sb.AppendLine("[EventMem]");

            sb.AppendLine("EventAnz=0");

            sb.AppendLine("");

            return sb.ToString();
        }

        /// <summary>
        /// Liefert den Block RuntimeData Format 1 als String.
        /// </summary>
        private string GetRuntimeDataFormat1()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("");
            sb.AppendLine("[DataBlock3]");

            // No empty line follows the hex content here, because the next section supplies its
            // own leading empty line.
            sb.Append(this.GetRuntimeDataIntelHexContentFormat1());

            return sb.ToString();
        }

        /// <summary>
        /// Liefert den Block Uploadinformation als String.
        /// </summary>
        private string GetUploadInformation()
        {
            if (this.objData.UploadInformationData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                sb.AppendLine("[UploadInformation]");

                // Only the exact Environment.NewLine sequence is replaced by the marker text,
                // which keeps multi-line user text on a single UserText line. Other line-break
                // sequences inside the text are written unchanged.
                string data = this.objData.UploadInformationData.UserInformation.Replace(System.Environment.NewLine, "upLINEfeed");

                sb.AppendLine("UserText=" + data);

                sb.AppendLine("");

                return sb.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Liefert den Block Deltadaten als String.
        /// </summary>
        private string GetDeltaInformation()
        {
            if (this.objData.DeltaData.DataIsValid)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                sb.AppendLine("[DeltaInfo]");

                // VIN and the two filenames are written as they are, without quotes.
                sb.AppendLine("VIN=" + this.objData.DeltaData.VIN);
                sb.AppendLine("LastUploadDate=" + this.objData.DeltaData.LastUploadDate.ToString("yyyy-MM-dd"));
                // Both timestamps are split into a yyyy-MM-dd date key and a zero-padded HH:mm:ss
                // time key, the same way as in the header.
                sb.AppendLine("LastUploadTime=" + this.objData.DeltaData.LastUploadDate.Hour.ToString("00") + ":" + this.objData.DeltaData.LastUploadDate.Minute.ToString("00") + ":" + this.objData.DeltaData.LastUploadDate.Second.ToString("00"));
                sb.AppendLine("OldDeltaPartnerUploadDate=" + this.objData.DeltaData.UploadDateOldFile.ToString("yyyy-MM-dd"));
                sb.AppendLine("OldDeltaPartnerUploadTime=" + this.objData.DeltaData.UploadDateOldFile.Hour.ToString("00") + ":" + this.objData.DeltaData.UploadDateOldFile.Minute.ToString("00") + ":" + this.objData.DeltaData.UploadDateOldFile.Second.ToString("00"));
                
                sb.AppendLine("FilenameDeltaPartnerNew=" + this.objData.DeltaData.FilenameNewFile);
                sb.AppendLine("FilenameDeltaPartnerOld=" + this.objData.DeltaData.FilenameOldFile);

                // The (int) casts write whole numbers. An enum value becomes its numeric value,
                // and a floating value would lose its fraction toward zero, so 1234.9 would give
                // 1234. The two CAN mileage values have no cast and use their default ToString.
                sb.AppendLine("TotalMileage=" + (int)this.objData.DeltaData.TotalMileage);
                sb.AppendLine("TotalOperatingHours=" + (int)this.objData.DeltaData.TotalOperatingHours);
                sb.AppendLine("TotalMileageCAN=" + this.objData.DeltaData.TotalMilageCAN);
                sb.AppendLine("DeltaMileageCAN=" + this.objData.DeltaData.DeltaMilageCAN);
                sb.AppendLine("LastAdaptionState=" + (int)this.objData.DeltaData.LastAdaptionState);

                sb.AppendLine("");

                return sb.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Liefert den Block DatenSatz als String.
        /// </summary>
        private string GetDataSetInformation()
        {
            StringBuilder sb = new StringBuilder();

            //DatenSatzdaten in den String einfügen
            sb.AppendLine("");

            // The leading empty line above is appended even when this block is skipped. The checks
            // run left to right, so the null test guards the later property reads. An empty
            // IntelHex string means no DataBlock2 section is written.
            if (this.objData.DataSetData != null && this.objData.DataSetData.DataIsValid && this.objData.DataSetData.IntelHex != string.Empty)
            {
                //Block einfügen
                sb.AppendLine("[DataBlock2]");

                // Offsets differ per block: DataBlock2 uses 24064, DataBlock3 uses 32768 and
                // DataBlock4 uses 0. The other four arguments are the same in all three calls.
                int offset = 24064;
                int length = -1;
                int bytesPerLine = 128;
                bool useLowerCaseHexValues = true;
                bool addLenForLastArrayElement = true;
                string Content = DiagnosticLayer.IntelHexFormat.IntelHex.CreateIntelHex(this.objData.DataSetData.IntelHex.ToString(), offset, length, bytesPerLine, useLowerCaseHexValues, addLenForLastArrayElement);

                sb.Append(Content);

                return sb.ToString();

            }
            else
                return sb.ToString();
        }

        /// <summary>
        /// Liefert den Block SID-Antworten als String.
        /// </summary>
        private string GetSIDInformation()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("");

            // Each test guards the dereference after it. An empty SIDValues list writes no [SID]
            // header, so only the empty line is returned.
            if (this.objData.SIDData != null && this.objData.SIDData.DataIsValid && this.objData.SIDData.SIDValues != null && this.objData.SIDData.SIDValues.Count > 0)
            {
                //Block einfügen
                sb.AppendLine("[SID]");

                foreach (LID_SID_DataValue data in this.objData.SIDData.SIDValues)
                {
                    // The request is trimmed and its inner spaces become underscores to form the
                    // key. For example, a request of " 21 01 " with response 61 01 gives
                    // SID_21_01=61 01. No deduplication is done, so two entries with the same
                    // request produce two identical keys.
                    sb.AppendLine("SID_" + data.Request.Trim().Replace(' ', '_') + "=" + data.Response);
                }

                return sb.ToString();

            }
            else
                return sb.ToString();
        }

        /// <summary>
        /// Liefert den Ende der Datei als String.
        /// </summary>
        private string GetServiceDaten()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("");

            // The content is trimmed before it is checked and again before it is passed on. A
            // string of only whitespace therefore counts as empty, and no DataBlock4 section is
            // written.
            if (this.objData.ServiceData != null && this.objData.ServiceData.DataIsValid && this.objData.ServiceData.FRAMIntelHex != null && this.objData.ServiceData.FRAMIntelHex.Trim() != string.Empty)
            {
                //Block einfügen
                sb.AppendLine("[DataBlock4]");

                int offset = 0;
                int length = -1;
                int bytesPerLine = 128;
                bool useLowerCaseHexValues = true;
                bool addLenForLastArrayElement = true;
                string Content = DiagnosticLayer.IntelHexFormat.IntelHex.CreateIntelHex(this.objData.ServiceData.FRAMIntelHex.Trim(), offset, length, bytesPerLine, useLowerCaseHexValues, addLenForLastArrayElement);

                sb.Append(Content);

            }

            return sb.ToString();
            
        }

        /// <summary>
        /// Liefert den IntelHex-Inhalt RuntimeData Format 1 als String.
        /// </summary>
        private string GetRuntimeDataIntelHexContentFormat1()
        {
            StringBuilder stringData = new StringBuilder();

            // Only keys below 255 are written, so key 255 and any higher key are skipped. Fields
            // appear in the order the Keys collection enumerates them.
            foreach (int key in this.objData.RuntimeData.DataFields.Keys)
            {
                if (key < 255)
                {
                    string data = CreateRuntimeFieldIntelHex(this.objData.RuntimeData.DataFields[key]);
                    stringData.Append(data);
                }
            }


            // Eight zero hex characters always follow the last field. They are also appended when
            // no field is written, so the content passed to CreateIntelHex is never empty.
            stringData.Append("00000000");

            


            int offset = 32768;
            int length = -1;
            int bytesPerLine = 128;
            bool useLowerCaseHexValues = true;
            bool addLenForLastArrayElement = true;
            string Content = DiagnosticLayer.IntelHexFormat.IntelHex.CreateIntelHex(stringData.ToString(), offset, length, bytesPerLine, useLowerCaseHexValues, addLenForLastArrayElement);

            return Content;
        }

        /// <summary>
        /// Erstellt einen Datenaufzeichnungsfeld als IntelHex-String.
        /// </summary>
        private string CreateRuntimeFieldIntelHex(RuntimeDataField field)
        {
            StringBuilder sb = new StringBuilder();

            // The field header is built from three hex parts in the order y count, x count, then
            // ID. The counts use width argument 2 and the ID uses 4, all little-endian.
            int xNumber = field.xNum;
            int yNumber = field.yNum;
            int ID = field.ID;

            string strXNum = Converter.int2Hex(xNumber, 2, Endian.little);
            string strYNum = Converter.int2Hex(yNumber, 2, Endian.little);
            string strID = Converter.int2Hex(ID, 4, Endian.little);

            string Info = strYNum + strXNum + strID;

            // For a nonzero ID, the header comes before all of the field's values.
            if (field.ID != 0)
            {
                sb.Append(Info);
            }
            else
            {
                //ID 0, also Segment_Begin
                strXNum = Converter.int2Hex(xNumber - 2, 2, Endian.little);
                // For ID 0, the header is rebuilt with the x count lowered by 2. It is not written
                // here but inserted later between the values.
                strYNum = Converter.int2Hex(yNumber, 2, Endian.little);
                strID = Converter.int2Hex(ID, 4, Endian.little);

                Info = strYNum + strXNum + strID;
            }

            int temp = 0;
            // Values are read with x changing fastest: all x values for row 0, then all for row 1,
            // and so on. For xNum 2 and yNum 2 the order is [0,0], [1,0], [0,1], [1,1]. Each value
            // is written with width argument 8, little-endian.
            for (int j = 0; j < field.yNum; j++)
            {
                for (int i = 0; i < field.xNum; i++)
                {
                    long data = field.Values[i, j];

                    // Negative values are written as zero.
                    if (data < 0)
                        data = 0;

                    // temp counts the values written so far across all rows, starting at 1 for the
                    // first value.
                    temp++;
                    string strData = "";

                    strData = Converter.int2Hex((int)data, 8, Endian.little);

                    // For ID 0, the header is placed after the first two values and before the
                    // third. For example, xNum 5, yNum 1 gives v0, v1, a header with x count 3,
                    // then v2, v3, v4. An ID 0 field with fewer than three values gets no header
                    // at all.
                    if (field.ID == 0 && temp == 3)
                    {
                        sb.Append(Info);
                    }

                    sb.Append(strData);
                }
            }

            return sb.ToString();
        }
    }
}
