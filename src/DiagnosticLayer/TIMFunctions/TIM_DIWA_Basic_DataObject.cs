/*
 * Holds one TIM data record of a DIWA transmission as WPF dependency properties and moves it
 * between four forms: defaults from the XML configuration, a line of 27 space-separated hex
 * tokens, .tix template files, and identification data read from .ecu files. ResetTIMData fills
 * every field property with a new TIMValueObject built from the configuration. SetTIMhexString
 * then pushes tokens into those objects through HexValue, so it depends on the reset that the
 * constructor performs. GetTIMhexString reads each HexValue back in the same slot order. The save
 * methods write that line, and the load methods read or build a line and pass it to
 * SetTIMhexString. The private TIMDataArray is shared by all of these and also marks whether any
 * record was ever set.
 */
namespace VALLAREX.DiagnosticLayer.TIMFunctions
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using VALLAREX.BasicApplicationLayer.IO.Logging;


    using ICSharpCode.SharpZipLib.Zip;

    using VALLAREX.BasicApplicationLayer;
    using VALLAREX.BasicApplicationLayer.Converter;
    using VALLAREX.BasicApplicationLayer.Settings;
    using VALLAREX.DiagnosticLayer.ECUFile;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

    using Microsoft.Win32;

    /// <summary>
    /// Derives from UIElement so the fields below can be dependency properties that WPF views bind
    /// to. As with any DependencyObject, its properties are read and written on the thread that
    /// created the instance.
    /// </summary>
    public class TIM_DIWA_Basic_DataObject : UIElement
    {
        #region Member

        // Template extension
        private string DefaultExtension = "*.tix";
        /// <summary>
        /// Both values use the dialog filter form "label|pattern". The save and open template
        /// dialogs share them, so files written by SaveTIMDataLocal show up when loading.
        /// </summary>
        private string DefaultFilter = "TIM data template |*.tix";

        // ECU extension
        private string ECUFilter = "ECU file  |*.ecu";

        // Data array only for storing the TIM data between different objects
        // not internal use for file access or entry handling
        private string[] TIMDataArray = null;


        #endregion

        #region Properties

        /// <summary>
        /// Holds "Major.Minor" from the configuration's revision numbers. It is set only by
        /// ResetTIMData and is not part of the hex record.
        /// </summary>
        public string XMLVersion
        {
            get { return (string)this.GetValue(XMLVersionProperty); }
            set { this.SetValue(XMLVersionProperty, value); }
        }

        /// <summary>
        /// Record slots 0 to 3, joined without spaces. GetTIMhexString cuts this HexValue into four
        /// 2-character pieces, so it expects at least eight characters.
        /// </summary>
        public TIMValueObject SerialNumber
        {
            get { return (TIMValueObject)this.GetValue(SerialNumberProperty); }
            set { this.SetValue(SerialNumberProperty, value); }
        }

        /// <summary>
        /// Record slots 4 and 5. GetTIMhexString splits this HexValue into two 2-character pieces,
        /// so it needs at least four characters.
        /// </summary>
        public TIMValueObject Type
        {
            get { return (TIMValueObject)this.GetValue(TypeProperty); }
            set { this.SetValue(TypeProperty, value); }
        }

        /// <summary>
        /// Record slot 6, stored and written back as a single token.
        /// </summary>
        public TIMValueObject Generation
        {
            get { return (TIMValueObject)this.GetValue(GenerationProperty); }
            set { this.SetValue(GenerationProperty, value); }
        }

        /// <summary>
        /// Record slot 7. SetTIMhexString stores "FF" here whenever the record holds "2D".
        /// </summary>
        public TIMValueObject Version
        {
            get { return (TIMValueObject)this.GetValue(VersionProperty); }
            set { this.SetValue(VersionProperty, value); }
        }

        /// <summary>
        /// Record slot 8. The ECU import always fills it with "FF".
        /// </summary>
        public TIMValueObject InputTorque
        {
            get { return (TIMValueObject)this.GetValue(InputTorqueProperty); }
            set { this.SetValue(InputTorqueProperty, value); }
        }

        /// <summary>
        /// Record slot 9. The ECU import fills it from the optional "W" part of the version text,
        /// or with "00".
        /// </summary>
        public TIMValueObject InputAngleDrive
        {
            get { return (TIMValueObject)this.GetValue(InputAngleDriveProperty); }
            set { this.SetValue(InputAngleDriveProperty, value); }
        }

        public TIMValueObject FlangeSide
        {
            get { return (TIMValueObject)this.GetValue(FlangeSideProperty); }
            set { this.SetValue(FlangeSideProperty, value); }
        }

        public TIMValueObject Differential
        {
            get { return (TIMValueObject)this.GetValue(DifferentialProperty); }
            set { this.SetValue(DifferentialProperty, value); }
        }

        public TIMValueObject PumpType
        {
            get { return (TIMValueObject)this.GetValue(PumpTypeProperty); }
            set { this.SetValue(PumpTypeProperty, value); }
        }

        public TIMValueObject TurbineType
        {
            get { return (TIMValueObject)this.GetValue(TurbineTypeProperty); }
            set { this.SetValue(TurbineTypeProperty, value); }
        }

        public TIMValueObject GuideWheelType
        {
            get { return (TIMValueObject)this.GetValue(GuideWheelTypeProperty); }
            set { this.SetValue(GuideWheelTypeProperty, value); }
        }

        public TIMValueObject ReverseGear
        {
            get { return (TIMValueObject)this.GetValue(ReverseGearProperty); }
            set { this.SetValue(ReverseGearProperty, value); }
        }

        public TIMValueObject Absorber
        {
            get { return (TIMValueObject)this.GetValue(AbsorberProperty); }
            set { this.SetValue(AbsorberProperty, value); }
        }

        /// <summary>
        /// Record slot 17. The ECU import always writes "00" here.
        /// </summary>
        public TIMValueObject OutputAngleDrive
        {
            get { return (TIMValueObject)this.GetValue(OutputAngleDriveProperty); }
            set { this.SetValue(OutputAngleDriveProperty, value); }
        }

        /// <summary>
        /// Record slot 18. The ECU import fills it with the number that ends the version text.
        /// </summary>
        public TIMValueObject WorkingPressure
        {
            get { return (TIMValueObject)this.GetValue(WorkingPressureProperty); }
            set { this.SetValue(WorkingPressureProperty, value); }
        }

        /// <summary>
        /// Record slots 19 to 22, four 2-character pieces of one eight-character HexValue.
        /// </summary>
        public TIMValueObject ProductionDate
        {
            get { return (TIMValueObject)this.GetValue(ProductionDateProperty); }
            set { this.SetValue(ProductionDateProperty, value); }
        }

        /// <summary>
        /// Record slots 23 to 26, split the same way as ProductionDate.
        /// </summary>
        public TIMValueObject RevisionDate
        {
            get { return (TIMValueObject)this.GetValue(RevisionDateProperty); }
            set { this.SetValue(RevisionDateProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so each property starts as null and changes raise no
        /// callbacks. The TIMValueObject properties stay null until ResetTIMData assigns them.
        /// </summary>
        public static readonly DependencyProperty XMLVersionProperty =
            DependencyProperty.Register("XMLVersion", typeof(string), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty SerialNumberProperty =
            DependencyProperty.Register("SerialNumber", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("Type", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty GenerationProperty =
            DependencyProperty.Register("Generation", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty VersionProperty =
            DependencyProperty.Register("Version", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty InputTorqueProperty =
            DependencyProperty.Register("InputTorque", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty InputAngleDriveProperty =
            DependencyProperty.Register("InputAngleDrive", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty FlangeSideProperty =
            DependencyProperty.Register("FlangeSide", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty DifferentialProperty =
            DependencyProperty.Register("Differential", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty PumpTypeProperty =
            DependencyProperty.Register("PumpType", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty TurbineTypeProperty =
            DependencyProperty.Register("TurbineType", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty GuideWheelTypeProperty =
            DependencyProperty.Register("GuideWheelType", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty ReverseGearProperty =
            DependencyProperty.Register("ReverseGear", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty AbsorberProperty =
            DependencyProperty.Register("Absorber", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty OutputAngleDriveProperty =
            DependencyProperty.Register("OutputAngleDrive", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty WorkingPressureProperty =
            DependencyProperty.Register("WorkingPressure", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty ProductionDateProperty =
            DependencyProperty.Register("ProductionDate", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        public static readonly DependencyProperty RevisionDateProperty =
            DependencyProperty.Register("RevisionDate", typeof(TIMValueObject), typeof(TIM_DIWA_Basic_DataObject));

        #endregion

        #region Functions
        
        // Constructor, called resp. initialised by default
        public TIM_DIWA_Basic_DataObject()
        {
            // Runs the reset first because SetTIMhexString and GetTIMhexString dereference every
            // TIMValueObject property, and would throw on the null defaults.
            this.ResetTIMData();
        }

        /// <summary>
        /// Reset all data objects to the basic values
        /// E.g. load basic data from defines XML file
        /// </summary>
        public void ResetTIMData()
        {
            // Any failure here, including a configuration that cannot be read, is logged and
            // swallowed. Properties assigned before the failing step keep their new objects. Later
            // ones keep what they held before, which on first construction is null.
            try
            {
                TIMXMLManager timXMLManager = new TIMXMLManager();
                // One configuration read supplies the byte count, data type, formatted value list
                // and UseValidList flag for each field. Every property below is built the same way
                // from its own entry under DIWAdata.
                TIMXMLconfigurationObject config = timXMLManager.GetXMLconfiguration();

                // With major revision 1 and minor revision 4 this yields "1.4".
                this.XMLVersion = config.MajorRevisionNumber.ToString() + "." + config.MinorRevisionNumber.ToString();

                this.SerialNumber = new TIMValueObject(
                    config.DIWAdata.SerialNumber.NumberOfUsedBytes,
                    config.DIWAdata.SerialNumber.DataTyp,
                    config.DIWAdata.SerialNumber.FormatedValueList,
                    config.DIWAdata.SerialNumber.UseValidList);

                this.Type = new TIMValueObject(
                    config.DIWAdata.Type.NumberOfUsedBytes, 
                    config.DIWAdata.Type.DataTyp, 
                    config.DIWAdata.Type.FormatedValueList, 
                    config.DIWAdata.Type.UseValidList);

                this.Generation = new TIMValueObject(
                    config.DIWAdata.Generation.NumberOfUsedBytes, 
                    config.DIWAdata.Generation.DataTyp, 
                    config.DIWAdata.Generation.FormatedValueList,
                    config.DIWAdata.Generation.UseValidList);

                // Right after construction the formatted value is forced to "-". The ECU import's
                // default version byte "2D" is the ASCII code of that same character.
                this.Version = new TIMValueObject(
                    config.DIWAdata.Version.NumberOfUsedBytes, 
                    config.DIWAdata.Version.DataTyp, 
                    config.DIWAdata.Version.FormatedValueList, 
                    config.DIWAdata.Version.UseValidList);
                // use explicit assignment for "-"
                this.Version.FormatedValue = "-";
                
                this.InputTorque = new TIMValueObject(
                    config.DIWAdata.InputTorque.NumberOfUsedBytes, 
                    config.DIWAdata.InputTorque.DataTyp, 
                    config.DIWAdata.InputTorque.FormatedValueList, 
                    config.DIWAdata.InputTorque.UseValidList);

                this.InputAngleDrive = new TIMValueObject(
                    config.DIWAdata.InputAngleDrive.NumberOfUsedBytes, 
                    config.DIWAdata.InputAngleDrive.DataTyp, 
                    config.DIWAdata.InputAngleDrive.FormatedValueList, 
                    config.DIWAdata.InputAngleDrive.UseValidList);
                // Both angle drive fields start with formatted value "0" instead of what the
                // constructor chose. OutputAngleDrive gets the same treatment further down.
                this.InputAngleDrive.FormatedValue = "0";

                this.FlangeSide = new TIMValueObject(
                    config.DIWAdata.FlangeSide.NumberOfUsedBytes, 
                    config.DIWAdata.FlangeSide.DataTyp, 
                    config.DIWAdata.FlangeSide.FormatedValueList, 
                    config.DIWAdata.FlangeSide.UseValidList);

                this.Differential = new TIMValueObject(
                    config.DIWAdata.Differential.NumberOfUsedBytes, 
                    config.DIWAdata.Differential.DataTyp, 
                    config.DIWAdata.Differential.FormatedValueList, 
                    config.DIWAdata.Differential.UseValidList);

                this.PumpType = new TIMValueObject(
                    config.DIWAdata.PumpType.NumberOfUsedBytes, 
                    config.DIWAdata.PumpType.DataTyp, 
                    config.DIWAdata.PumpType.FormatedValueList, 
                    config.DIWAdata.PumpType.UseValidList);


                this.TurbineType = new TIMValueObject(
                    config.DIWAdata.TurbineType.NumberOfUsedBytes, 
                    config.DIWAdata.TurbineType.DataTyp, 
                    config.DIWAdata.TurbineType.FormatedValueList, 
                    config.DIWAdata.TurbineType.UseValidList);

                this.GuideWheelType = new TIMValueObject(
                    config.DIWAdata.GuideWheelType.NumberOfUsedBytes, 
                    config.DIWAdata.GuideWheelType.DataTyp, 
                    config.DIWAdata.GuideWheelType.FormatedValueList,
                    config.DIWAdata.GuideWheelType.UseValidList);

                this.ReverseGear = new TIMValueObject(
                    config.DIWAdata.ReverseGear.NumberOfUsedBytes, 
                    config.DIWAdata.ReverseGear.DataTyp, 
                    config.DIWAdata.ReverseGear.FormatedValueList,
                    config.DIWAdata.ReverseGear.UseValidList);

                this.Absorber = new TIMValueObject(
                    config.DIWAdata.Absorber.NumberOfUsedBytes, 
                    config.DIWAdata.Absorber.DataTyp, 
                    config.DIWAdata.Absorber.FormatedValueList, 
                    config.DIWAdata.Absorber.UseValidList);

                this.OutputAngleDrive = new TIMValueObject(
                    config.DIWAdata.OutputAngleDrive.NumberOfUsedBytes, 
                    config.DIWAdata.OutputAngleDrive.DataTyp, 
                    config.DIWAdata.OutputAngleDrive.FormatedValueList,
                    config.DIWAdata.OutputAngleDrive.UseValidList);

                this.OutputAngleDrive.FormatedValue = "0";

                this.WorkingPressure = new TIMValueObject(
                    config.DIWAdata.WorkingPressure.NumberOfUsedBytes, 
                    config.DIWAdata.WorkingPressure.DataTyp, 
                    config.DIWAdata.WorkingPressure.FormatedValueList,
                    config.DIWAdata.WorkingPressure.UseValidList);

                this.ProductionDate = new TIMValueObject(
                    config.DIWAdata.ProductionDate.NumberOfUsedBytes, 
                    config.DIWAdata.ProductionDate.DataTyp, 
                    config.DIWAdata.ProductionDate.FormatedValueList,
                    config.DIWAdata.ProductionDate.UseValidList);
                // Both dates start at the current time, so a fresh record carries the moment of
                // reset until a hex line or ECU file replaces it.
                this.ProductionDate.Date = System.DateTime.Now;

                this.RevisionDate = new TIMValueObject(
                    config.DIWAdata.RevisionDate.NumberOfUsedBytes, 
                    config.DIWAdata.RevisionDate.DataTyp, 
                    config.DIWAdata.RevisionDate.FormatedValueList,
                    config.DIWAdata.RevisionDate.UseValidList);
                this.RevisionDate.Date = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                // Errors go only to the application log and the debugger output, and the method
                // returns normally. Callers get no signal that the reset failed.
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception TIMDataObject: " + ex.Message + " " + ex.StackTrace);
            }

            return;
        }
        
        /// <summary>
        /// Parses a record line. Only when it has exactly 27 tokens does it store them in
        /// TIMDataArray and feed them to each TIMValueObject through HexValue. Returns true on
        /// success; returns false for a wrong token count or any exception, a null argument
        /// included. Tokens are not checked for length or hex digits here, so each HexValue setter
        /// decides what it accepts.
        /// </summary>
        public bool SetTIMhexString(string HexString)
        {
            try
            {
                HexString = HexString.Trim();
                // Splitting on a single space means a double space yields an empty token and
                // raises the count, so such a line is rejected unless the total still comes to 27.
                // TIMDataArray is replaced before any setter runs. If a setter then throws, the
                // new tokens stay stored while the method returns false.
                string[] DataArray = HexString.Split(' ');

                // Check length of the hex string, should contain all single values: 26 values + 1 for version = 27
                if (DataArray.GetLength(0) == 27)
                {
                    // store value in TIMDataArray for external use
                    this.TIMDataArray = DataArray;

                    // Convert 4 byte to number use values seperatly
                    this.SerialNumber.HexValue =
                        this.TIMDataArray[0] + this.TIMDataArray[1] + this.TIMDataArray[2] + this.TIMDataArray[3];

                    // Multi-byte fields are concatenated in record order with no separator. For
                    // example, tokens "01" and "2C" give Type.HexValue "012C".
                    this.Type.HexValue =
                        this.TIMDataArray[4] + this.TIMDataArray[5];

                    this.Generation.HexValue = this.TIMDataArray[6];

                    // Check if BW / K-Number is 0x2D
                    // Convert here to 0xFF, only because formated values from XML list could not be used further then
                    if (this.TIMDataArray[7] == "2D")
                    {
                        // A "2D" version token is stored as "FF" instead, and every other token
                        // passes through unchanged. So the ECU import's default "2D" ends up as
                        // "FF", while its "48" stays.
                        this.Version.HexValue = "FF";
                    }
                    else
                        this.Version.HexValue = this.TIMDataArray[7];
                    
                    // Slots 8 to 18 map one token to one field each, in the fixed order that
                    // GetTIMhexString writes back.
                    this.InputTorque.HexValue = this.TIMDataArray[8];                   

                    this.InputAngleDrive.HexValue = this.TIMDataArray[9];

                    this.FlangeSide.HexValue = this.TIMDataArray[10];

                    this.Differential.HexValue = this.TIMDataArray[11];                    

                    this.PumpType.HexValue = this.TIMDataArray[12];

                    this.TurbineType.HexValue = this.TIMDataArray[13];

                    this.GuideWheelType.HexValue = this.TIMDataArray[14];

                    this.ReverseGear.HexValue = this.TIMDataArray[15];

                    this.Absorber.HexValue = this.TIMDataArray[16];

                    this.OutputAngleDrive.HexValue = this.TIMDataArray[17];

                    this.WorkingPressure.HexValue = this.TIMDataArray[18];

                    // Date format is yyyy-mm-dd
                    this.ProductionDate.HexValue =
                        this.TIMDataArray[19] + this.TIMDataArray[20] + this.TIMDataArray[21] + this.TIMDataArray[22];

                    this.RevisionDate.HexValue =
                        this.TIMDataArray[23] + this.TIMDataArray[24] + this.TIMDataArray[25] + this.TIMDataArray[26];

                    return true;
                }
                else
                    return false;
            }
            // General Exception 
            catch (Exception ex)
            {
                // Any exception from a setter or from a null argument lands here and is reported
                // as false after logging. Unlike the file loaders, no message box is shown.
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the 27-token record from the current HexValue of every field, so edits made
        /// through the properties after loading appear in the output. When TIMDataArray is still
        /// null, meaning no record was ever set, it skips the fields and returns a fixed line of
        /// "FF" tokens.
        /// </summary>
        public string GetTIMhexString()
        {
            // Get current as string
            // Check for the existing string first
            if (this.TIMDataArray != null)
            {
                // A new array replaces the stored one. Afterwards TIMDataArray reflects the
                // properties rather than the last parsed line.
                TIMDataArray = new string[27];

                // Substring(6, 2) needs SerialNumber.HexValue to hold at least eight characters,
                // or it throws ArgumentOutOfRangeException. This method has no catch, so the
                // caller's handler deals with it. With "0012D687" the slots become "00", "12",
                // "D6" and "87".
                this.TIMDataArray[0] = SerialNumber.HexValue.Substring(0, 2);
                this.TIMDataArray[1] = SerialNumber.HexValue.Substring(2, 2);
                this.TIMDataArray[2] = SerialNumber.HexValue.Substring(4, 2);
                this.TIMDataArray[3] = SerialNumber.HexValue.Substring(6, 2);

                this.TIMDataArray[4] = Type.HexValue.Substring(0, 2);
                this.TIMDataArray[5] = Type.HexValue.Substring(2, 2);

                // Single-token fields are copied as whole strings without checks. A value longer
                // than two characters becomes one longer token, and the line still parses as 27
                // tokens.
                this.TIMDataArray[6] = this.Generation.HexValue;
                // Version is written as stored, so a "2D" read earlier comes back as "FF" because
                // of the conversion in SetTIMhexString.
                this.TIMDataArray[7] = this.Version.HexValue;

                this.TIMDataArray[8] = this.InputTorque.HexValue;

                this.TIMDataArray[9] = this.InputAngleDrive.HexValue;

                this.TIMDataArray[10] = this.FlangeSide.HexValue;

                this.TIMDataArray[11] = this.Differential.HexValue;

                this.TIMDataArray[12] = this.PumpType.HexValue;

                this.TIMDataArray[13] = this.TurbineType.HexValue;

                this.TIMDataArray[14] = this.GuideWheelType.HexValue;

                this.TIMDataArray[15] = this.ReverseGear.HexValue;

                this.TIMDataArray[16] = this.Absorber.HexValue;

                this.TIMDataArray[17] = this.OutputAngleDrive.HexValue;

                this.TIMDataArray[18] = this.WorkingPressure.HexValue;

                // Each date needs at least eight characters in its HexValue, the same rule as the
                // serial number.
                this.TIMDataArray[19] = ProductionDate.HexValue.Substring(0, 2);
                this.TIMDataArray[20] = ProductionDate.HexValue.Substring(2, 2);
                this.TIMDataArray[21] = ProductionDate.HexValue.Substring(4, 2);
                this.TIMDataArray[22] = ProductionDate.HexValue.Substring(6, 2);

                this.TIMDataArray[23] = RevisionDate.HexValue.Substring(0, 2);
                this.TIMDataArray[24] = RevisionDate.HexValue.Substring(2, 2);
                this.TIMDataArray[25] = RevisionDate.HexValue.Substring(4, 2);
                this.TIMDataArray[26] = RevisionDate.HexValue.Substring(6, 2);

                // Joins the slots with single spaces and no trailing space, which is exactly the
                // shape SetTIMhexString splits. The fallback line below has 11 + 4 × 4 = 27
                // tokens, so it also parses as a complete record of FF bytes.
                return
                    TIMDataArray[0] + " " + TIMDataArray[1] + " " + TIMDataArray[2] + " " + TIMDataArray[3] + " " +
                    TIMDataArray[4] + " " + TIMDataArray[5] + " " +

                    TIMDataArray[6] + " " + TIMDataArray[7] + " " +

                    TIMDataArray[8] + " " +

                    TIMDataArray[9] + " " +

                    TIMDataArray[10] + " " +

                    TIMDataArray[11] + " " +

                    TIMDataArray[12] + " " +

                    TIMDataArray[13] + " " +

                    TIMDataArray[14] + " " +

                    TIMDataArray[15] + " " +

                    TIMDataArray[16] + " " +

                    TIMDataArray[17] + " " +

                    TIMDataArray[18] + " " +

                    TIMDataArray[19] + " " + TIMDataArray[20] + " " + TIMDataArray[21] + " " + TIMDataArray[22] + " " +

                    TIMDataArray[23] + " " + TIMDataArray[24] + " " + TIMDataArray[25] + " " + TIMDataArray[26];
            }
            else
                return
                    "FF FF FF FF FF FF FF FF FF FF FF " +
                    "FF FF FF FF " + "FF FF FF FF " + "FF FF FF FF " + "FF FF FF FF";
        }

        /// <summary>
        /// Asks the user for a target file and writes the current record line into it. The dialog
        /// proposes a name built from the formatted field values and starts in the template folder
        /// from settings. Cancelling writes nothing; any error is logged and shown in a message
        /// box.
        /// </summary>
        public void SaveTIMDataLocal()
        {
            // With Type "123", Generation "5", FlangeSide "A", Differential "0", PumpType "B",
            // TurbineType "C", ReverseGear "D" and WorkingPressure "16", the proposed name is
            // "D123.5 A0BTCRD 16.tix". Serial, torque, angles, guide wheel, absorber and dates are
            // not part of the name.
            try
            {
                // Generate Filename by the characteristic data of TIM
                // Set generation and version
                string generateFileName = "D" + this.Type.FormatedValue + "." + this.Generation.FormatedValue + " ";

                // Set parameters
                    // Flangeside
                    generateFileName = generateFileName + this.FlangeSide.FormatedValue +
                    // Differential
                    this.Differential.FormatedValue +
                    // Pumptype
                    this.PumpType.FormatedValue + "T" +
                    // Turbinetype
                    this.TurbineType.FormatedValue + "R" +
                    // ReverseGear
                    this.ReverseGear.FormatedValue +
                    // WorkingPressure
                    " " + this.WorkingPressure.FormatedValue +
                    // End extension
                    ".tix";

                // Open a save file data dialog from Microsoft using the URI of the local TIM template Folder
                string storedTIMfolderData = Settings.Instance.AllSettings.PathsAndFilesSets.PathTIMTemplates;

                // Configure save file dialog box
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                dlg.DefaultExt = this.DefaultExtension;
                dlg.FileName = generateFileName;
                dlg.Filter = this.DefaultFilter;
                // The dialog starts in the configured template folder. AutoSaveTIMData writes to
                // the same folder and LoadTIMDataLocal opens from it.
                dlg.InitialDirectory = storedTIMfolderData;

                // Call FileDialog
                bool? result = dlg.ShowDialog();

                string TIMData;
                string FileName;

                // ShowDialog returns a nullable bool; only an explicit true means a file was
                // chosen.
                if (result == true)
                {
                    // Next save the template into the filestream
                    TIMData = this.GetTIMhexString();
                    // The record line is built before the file is opened. So a field whose
                    // HexValue is too short throws before any file is created or truncated.
                    FileName = dlg.FileName;

                    // FileMode.Create truncates an existing file, so saving over a template
                    // replaces all of its content.
                    Stream destinationFileStream = new FileStream(FileName, FileMode.Create);

                    // The file holds a single UTF-8 line ending in a newline. LoadTIMDataLocal
                    // reads back the last line, which is this one.
                    using (StreamWriter StreamWriter = new StreamWriter(destinationFileStream, Encoding.UTF8))
                    {
                        StreamWriter.WriteLine(TIMData);
                        StreamWriter.Flush();
                    }

                    // Disposing the writer has already closed this stream, so this Close has no
                    // further effect.
                    destinationFileStream.Close();
                }
            }
            // General Exception 
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                // Shows the message and stack trace to the user, unlike AutoSaveTIMData, which
                // stays silent.
                System.Windows.MessageBox.Show(ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(), "Error");
            }
        }

        /// <summary>
        /// Funktion for automatically saving current TIM data
        /// e.g. Filename "AutoSave.tix"
        /// Use paths from settings file stored in local memory
        /// Use only if a valid TIM was readed by device, newly programmed or loaded by user from file
        /// Not in case of undefined or failure reading from device
        /// </summary>
        public void AutoSaveTIMData()
        {
            // Unlike SaveTIMDataLocal there is no dialog: the line goes straight to AutoSave.tix
            // in the template folder and overwrites the previous autosave. Errors are only logged,
            // so callers cannot tell whether the write worked.
            try
            {
                string generateFileName = "AutoSave.tix";

                // Use the local TIM template Folder
                string storedTIMfolderData = Settings.Instance.AllSettings.PathsAndFilesSets.PathTIMTemplates;

                // Path.Combine inserts a separator when the settings path lacks one, so a folder
                // "Templates" gives "Templates\AutoSave.tix" on Windows.
                string FileName = Path.Combine(storedTIMfolderData, generateFileName);

                // Next save the template into the filestream
                string TIMData = this.GetTIMhexString();

                // If no record was ever set, GetTIMhexString returns its line of FF tokens, and
                // that is what gets written here.
                Stream destinationFileStream = new FileStream(FileName, FileMode.Create);

                using (StreamWriter StreamWriter = new StreamWriter(destinationFileStream, Encoding.UTF8))
                {
                    StreamWriter.WriteLine(TIMData);
                    StreamWriter.Flush();
                }

                destinationFileStream.Close();
            }
            // General Exception 
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Lets the user pick a .tix file, takes its last line, parses it with SetTIMhexString and
        /// returns that result. A cancelled dialog also returns true, so true means no error rather
        /// than a loaded record. Errors are logged, shown in a message box and return false.
        /// </summary>
        public bool LoadTIMDataLocal()
        {
            try
            {
                // Set TIMstring to test before data
                string TIMString = "";

                // Open an open file data dialog from Microsoft using the URI of the local TIM template Folder
                string storedTIMfolderData = Settings.Instance.AllSettings.PathsAndFilesSets.PathTIMTemplates;

                // Configure open file dialog box
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = this.DefaultExtension;
                dlg.Filter = this.DefaultFilter;
                dlg.InitialDirectory = storedTIMfolderData;

                // Call FileDialog
                bool? result = dlg.ShowDialog();

                if (result == true)
                {
                    // FileMode.Open throws for a missing file, which ends in the catch below.
                    Stream sourceFileStream = new FileStream(dlg.FileName, FileMode.Open);
                    StreamReader StreamReader = null;
                    StreamReader = new StreamReader(sourceFileStream, Encoding.UTF8);

                    // Go to the end of the file
                    while (StreamReader.Peek() != -1)
                    {
                        // Read line, the last line is used
                        string inputData = StreamReader.ReadLine();
                        // Each line overwrites the previous one, so earlier lines are ignored. A
                        // file ending in a blank line leaves an empty string, and an empty file
                        // leaves the initial empty string. SetTIMhexString rejects both as one
                        // token instead of 27.
                        TIMString = inputData.Trim();
                    }

                    // The reader and stream are closed before parsing, so the file is released
                    // even when the parse returns false.
                    StreamReader.Close();
                    sourceFileStream.Close();

                    return this.SetTIMhexString(TIMString);
                }
                else
                    return true;
            }
            // General Exception 
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                System.Windows.MessageBox.Show(ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(), "Error");
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick an .ecu file from the uploads folder and walks every upload and every
        /// ECU in it. The first DIWA_5, DIWA_5H or DIWA_6 entry whose version text qualifies is
        /// turned, with its serial number and dates, into a 27-token record and loaded through
        /// SetTIMhexString. Returns that parse result, false when no entry qualifies or anything
        /// throws, and true when the dialog is cancelled.
        /// </summary>
        public bool LoadTIMDataFromECUFile()
        {
            try
            {
                // The uploaded ECUData should always be stored in the local installation folder
                string storedUploadFolderData = Settings.Instance.AllSettings.PathsAndFilesSets.PathUploads;

                // This dialog starts in the uploads folder from settings and filters with
                // ECUFilter, separate from the template folder.
                OpenFileDialog dlg = new OpenFileDialog();

                dlg.DefaultExt = "*.ecu";
                dlg.Filter = this.ECUFilter;
                dlg.InitialDirectory = storedUploadFolderData;

                // Call FileDialog
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    // The manager is built on the chosen path and GetECUData returns the parsed
                    // content. Any exception from it surfaces in the catch below.
                    ECUfileManager ecuFileManager = new ECUfileManager(dlg.FileName);
                    ECUFileData ecuFileData = ecuFileManager.GetECUData();

                    // Uploads and their ECU lists are walked in order, so when several entries
                    // qualify, the earliest one wins.
                    foreach (ECUFileData.ECUFileDataUpload upload in ecuFileData.ECUFileDataUploads)
                    {
                        foreach (ECUFileData.ECUFileDataUpload.ECU ecu in upload.ECUList)
                        {
                            // The project type filters by family. The runtime type check below
                            // then chooses how the identification data is read.
                            if (ecu.ProjectTyp == Defines.ProjectTyp.DIWA_5 ||
                                ecu.ProjectTyp == Defines.ProjectTyp.DIWA_5H ||
                                ecu.ProjectTyp == Defines.ProjectTyp.DIWA_6)
                            {
                                // Declare and define data objects
                                string ComponentTransmissionVersion = "";
                                // All four texts start empty and stay empty when their source
                                // marks its data invalid. An empty version fails the length test
                                // below, so that ECU is passed over.
                                string ComponentTransmissionSerialNr = "";
                                string ComponentDateCode = "";
                                string ComponentSoftwareVersion = "";
                                // Set only on the DIWA_5H path, where it selects version byte "48"
                                // instead of "2D". The DIWA_5 and DIWA_6 paths leave it false.
                                bool ECUDataIsValid = false;   // Flag to detect different kind of file Versions

                                // Variable for the return backup
                                bool returnBool;

                                // ecu.Typ is compared with typeof for equality, so a subclass of
                                // these file types falls to the final else and is skipped.
                                if (ecu.Typ == typeof(UDS_DIWA6_ECUFile))
                                {
                                    #region DIWA_6
                                    UDS_DIWA6_ECUFile tempECUfile = (ecu.Object as UDS_DIWA6_ECUFile);

                                    // Each of the four values is taken only when its own validity
                                    // flag is set. A DIWA_6 file can therefore deliver some fields
                                    // and leave others empty, and these values are used untrimmed.
                                    if (tempECUfile.DataIsValid == true)
                                    {
                                        // Store Version
                                        if (tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.DataIsValid)
                                        {
                                            ComponentTransmissionVersion = tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectIdentification.Value;
                                        }

                                        // Store Serial
                                        if (tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.DataIsValid)
                                        {
                                            ComponentTransmissionSerialNr = tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectSerialNumber.Value;
                                        }

                                        // Store Datecode
                                        if (tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectManufacturingDate.DataIsValid)
                                        {
                                            ComponentDateCode = tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectManufacturingDate.Value;
                                        }

                                        // Store Software
                                        if (tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectRevisionDate.DataIsValid)
                                        {
                                            // The revision date value goes into
                                            // ComponentSoftwareVersion, which later feeds the
                                            // record's revision date slots.
                                            ComponentSoftwareVersion = tempECUfile.IdentificationData.ZenririxIdentificationData.ZenririxObjectRevisionDate.Value;
                                        }
                                    }
                                    #endregion
                                }
                                else if (ecu.Typ == typeof(KWP_DIWA5_ECUFile))
                                {
                                    #region DIWA_5
                                    // This path never fills ComponentDateCode, so the production
                                    // date slots end up as "00" each.
                                    KWP_DIWA5_ECUFile tempECUfile = (ecu.Object as KWP_DIWA5_ECUFile);

                                    if (tempECUfile.DataIsValid == true)
                                    {
                                        // Version and serial are trimmed here, unlike on the
                                        // DIWA_6 path.
                                        if (tempECUfile.IdentificationData.DataIsValid == true)
                                        {
                                            // Store Version
                                            ComponentTransmissionVersion = tempECUfile.IdentificationData.ComponentTransmissionVersion.Trim();

                                            // Store Serial, remove indicator for length format
                                            ComponentTransmissionSerialNr = tempECUfile.IdentificationData.ComponentTransmissionSerialNr.Trim();

                                            // Store Datecode as revision date
                                            KWP_IdentDataScalingValue indentifier_BC = tempECUfile.IdentificationDataScalingList.ScalingList.Find(x => x.Identifier == "BC");

                                            // The scaling entry with identifier "BC" supplies the
                                            // revision date text. Find returns null when it is
                                            // missing; the text then stays empty and the revision
                                            // date falls back to zeros below.
                                            if (indentifier_BC != null)
                                            {
                                                ComponentSoftwareVersion = indentifier_BC.Value.Trim();
                                            }
                                        }
                                    }
                                    #endregion
                                }
                                else if (ecu.Typ == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    #region DIWA_5H
                                    // Reads the same fields as the DIWA_5 branch, including the
                                    // "BC" lookup, then also sets the flag that selects the "H"
                                    // version byte.
                                    KWP_DIWA5H_ECUFile tempECUfile = (ecu.Object as KWP_DIWA5H_ECUFile);

                                    if (tempECUfile.DataIsValid == true)
                                    {                                        
                                        if (tempECUfile.IdentificationData.DataIsValid == true)
                                        {
                                            // Store Version
                                            ComponentTransmissionVersion = tempECUfile.IdentificationData.ComponentTransmissionVersion.Trim();

                                            // Store Serial, remove indicator for length format
                                            ComponentTransmissionSerialNr = tempECUfile.IdentificationData.ComponentTransmissionSerialNr.Trim();

                                            // Store Datecode as revision date
                                            KWP_IdentDataScalingValue indentifier_BC = tempECUfile.IdentificationDataScalingList.ScalingList.Find(x => x.Identifier == "BC");

                                            if (indentifier_BC != null)
                                            {
                                                ComponentSoftwareVersion = indentifier_BC.Value.Trim();
                                            }

                                            // Set flag for diwa 5H
                                            ECUDataIsValid = true;
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Skips an ECU whose project type matched but whose object is
                                    // none of the three file types.
                                    continue;
                                }

                                // Only version texts of at least 15 characters that start with "D"
                                // are converted; otherwise the loop moves on. Positions 1 to 3 are
                                // read as the type number and position 5 as the generation digit.
                                // The descriptor after the first six characters is read next.
                                if (ComponentTransmissionVersion.Length >= 15 && ComponentTransmissionVersion.IndexOf("D") == 0)
                                {
                                    #region DIWA_5 or DIWA_6
                                    
                                    
                                    // Create TIM depending data objects
                                    // Type, Flangeside, Differential, PumpType, TurbineType, GuideWheelType, ReverseGear, Absorber
                                    string TypeCode = "";
                                    string TypeOfFlangeSideCode = "";
                                    string DifferentialCode = "";
                                    string TypeOfPumpCode = "";
                                    string TypeOfTurbineCode = "";
                                    string TypeOfGuideWheelCode = "";
                                    string ReverseGearCode = "";
                                    string InputAngleDriveCode = "";
                                    string OutputAngleDriveCode = "";

                                    // String object for the complete TIM
                                    string TIMData;

                                    // Temporary string objects for storing values
                                    // ECU file data storage
                                    string TempTransmissionVersion = "= ";
                                    string TempTransmissionSerialNr = "= ";
                                    string TempDateCode = "= ";
                                    string TempSoftwareVersion = "= ";

                                    // For date storage
                                    string ProductionDate = "";
                                    string RevisionDate = "";

                                    // Convert the transmissions serial number
                                    TempTransmissionSerialNr = String.Format("{0:X08}", Convert.ToInt32(ComponentTransmissionSerialNr));

                                    // Convert the type number given as a string into a value and convert into hex
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(1, 3);
                                    // Positions 1 to 3 are read as a decimal number and written as
                                    // four hex digits: "D123" gives 123 and TypeCode "007B". The
                                    // serial above works the same way with eight digits, so
                                    // "1234567" becomes "0012D687". Non-numeric text throws
                                    // FormatException and ends in the catch.
                                    TypeCode = String.Format("{0:X04}", Convert.ToInt32(TempTransmissionVersion));

                                    // Convert the generation
                                    TempSoftwareVersion = ComponentTransmissionVersion.Substring(5, 1);
                                    // Position 5 is one decimal digit written as two hex digits,
                                    // so "5" becomes "05". The result fills the generation slot 6.
                                    TempSoftwareVersion = String.Format("{0:X02}", Convert.ToInt32(TempSoftwareVersion));

                                    // For generating the TIM chop String by six characters at the left side
                                    ComponentTransmissionVersion = ComponentTransmissionVersion.Substring(6).Trim();

                                    // Flangeside
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(0, 1);
                                    // After the first six characters are cut off and the rest is
                                    // trimmed, the characters at offsets 0, 2, 4 and 6 go through
                                    // Converter.sASCIIToHex. The digit at offset 1 is parsed as a
                                    // number, and offsets 3 and 5 are not read.
                                    TypeOfFlangeSideCode = Converter.sASCIIToHex(TempTransmissionVersion);

                                    // Differential
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(1, 1);
                                    // The differential digit goes through Convert.ToInt32 and X02,
                                    // so "3" becomes "03".
                                    DifferentialCode = String.Format("{0:X02}", Convert.ToInt32(TempTransmissionVersion));

                                    // TypeOfPump
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(2, 1);
                                    TypeOfPumpCode = Converter.sASCIIToHex(TempTransmissionVersion);

                                    // TypeOfTurbine
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(4, 1);
                                    TypeOfTurbineCode = Converter.sASCIIToHex(TempTransmissionVersion);

                                    // ReverseGear
                                    TempTransmissionVersion = ComponentTransmissionVersion.Substring(6, 1);
                                    ReverseGearCode = Converter.sASCIIToHex(TempTransmissionVersion);
                                    // Everything up to offset 6 is dropped and the rest is
                                    // trimmed, leaving the optional angle part and the final
                                    // number.
                                    ComponentTransmissionVersion = ComponentTransmissionVersion.Substring(7).Trim();

                                    // IndicatorAngleInput
                                    // W present, means input angle present
                                    if (ComponentTransmissionVersion.IndexOf("W") == 0)
                                    {
                                        TempTransmissionVersion = ComponentTransmissionVersion.Substring(1, 2);
                                        // A leading "W" is followed by two decimal digits, so
                                        // "W45" gives 45 and "2D". Those three characters are
                                        // removed before the final number is read.
                                        InputAngleDriveCode = String.Format("{0:X02}", Convert.ToInt32(TempTransmissionVersion));
                                        
                                        ComponentTransmissionVersion = ComponentTransmissionVersion.Substring(3).Trim();
                                    }
                                    else
                                        InputAngleDriveCode = "00";

                                    // Working pressure remains
                                    TempTransmissionVersion = ComponentTransmissionVersion.Replace(".", "").Trim();
                                    // What remains, with dots removed, must be one decimal
                                    // integer: "16.0" becomes "160" and then "A0". Values above
                                    // 255 give more than two hex digits. The result goes to slot
                                    // 18, which SetTIMhexString reads into WorkingPressure.
                                    OutputAngleDriveCode = String.Format("{0:X02}", Convert.ToInt32(TempTransmissionVersion));

                                    // Revision date
                                    // Date format is YYYY-MM-DD = 10 chars
                                    if (ComponentSoftwareVersion.Length == 10)
                                    {
                                        // A 10-character YYYY-MM-DD text loses its dashes and
                                        // keeps eight digits in year, month, day order. Any other
                                        // length, or a 10-character text without exactly two
                                        // dashes, gives "00000000".
                                        TempDateCode = ComponentSoftwareVersion.Replace("-", "");

                                        if (TempDateCode.Length == 8)
                                        {
                                            RevisionDate = TempDateCode;
                                        }
                                        else
                                            RevisionDate = "00000000";

                                    }
                                    else
                                        RevisionDate = "00000000";

                                    // Production Date
                                    if (ComponentDateCode.Length == 10)
                                    {
                                        // The production date follows the same rule, with the same
                                        // zero fallback.
                                        TempDateCode = ComponentDateCode.Replace("-", "");

                                        if (TempDateCode.Length == 8)
                                        {
                                            ProductionDate = TempDateCode;
                                        }
                                        else
                                            ProductionDate = "00000000";
                                    }
                                    else
                                        ProductionDate = "00000000";

                                        // Create the correct order for each data object
                                        // 4 byte short serial
                                    TIMDataArray = new string[27];
                                    // X08 on an Int32 always yields exactly eight hex digits, so
                                    // these four cuts cannot fail.
                                    TIMDataArray[0] = TempTransmissionSerialNr.Substring(0, 2);
                                    TIMDataArray[1] = TempTransmissionSerialNr.Substring(2, 2);
                                    TIMDataArray[2] = TempTransmissionSerialNr.Substring(4, 2);
                                    TIMDataArray[3] = TempTransmissionSerialNr.Substring(6, 2);
                                    // Type code 2 byte
                                    TIMDataArray[4] = TypeCode.Substring(0, 2);
                                    // For type digits 000 to 999, X04 gives exactly four
                                    // characters (999 is "03E7"), so both halves exist.
                                    TIMDataArray[5] = TypeCode.Substring(2, 2);
                                    // Generation code 1 byte
                                    TIMDataArray[6] = TempSoftwareVersion;
                                    // Version code 1 byte
                                    TIMDataArray[7] = "2D"; // , so use "-" as default, 0x2D decimal 45
                                    // The 5H flag picks "48", the ASCII code of "H". Otherwise
                                    // "2D" remains, which SetTIMhexString turns into "FF" on load.
                                    if (ECUDataIsValid == true)
                                        TIMDataArray[7] = "48"; // , so use "H" for diwa 5H as default, 0x48 decimal 72

                                    // InputTorque = Automatical
                                    TIMDataArray[8] = "FF";
                                    // InputAngle
                                    TIMDataArray[9] = InputAngleDriveCode;
                                    // Acquired fragments from backbone
                                    TIMDataArray[10] = TypeOfFlangeSideCode;
                                    TIMDataArray[11] = DifferentialCode;
                                    TIMDataArray[12] = TypeOfPumpCode;
                                    TIMDataArray[13] = TypeOfTurbineCode;
                                    TIMDataArray[14] = TypeOfGuideWheelCode;
                                    TIMDataArray[15] = ReverseGearCode;
                                    // Input torque in slot 8 and absorber in slot 16 are fixed to
                                    // "FF", whatever the ECU reports.
                                    TIMDataArray[16] = "FF"; // Absorber = Automatical
                                    // InputAngleDriveCode goes to slot 9, while slot 17 stays
                                    // "00". These slots are read back as InputAngleDrive and
                                    // OutputAngleDrive, respectively.
                                    TIMDataArray[17] = "00";
                                    TIMDataArray[18] = OutputAngleDriveCode;
                                    // ProductionDate
                                    TIMDataArray[19] = ProductionDate.Substring(0, 2);
                                    // Both date strings always hold eight characters here, from
                                    // the date rule or the zero fallback.
                                    TIMDataArray[20] = ProductionDate.Substring(2, 2);
                                    TIMDataArray[21] = ProductionDate.Substring(4, 2);
                                    TIMDataArray[22] = ProductionDate.Substring(6, 2);
                                    // RevisionDate
                                    TIMDataArray[23] = RevisionDate.Substring(0, 2);
                                    TIMDataArray[24] = RevisionDate.Substring(2, 2);
                                    TIMDataArray[25] = RevisionDate.Substring(4, 2);
                                    TIMDataArray[26] = RevisionDate.Substring(6, 2);

                                    // The line is joined exactly as GetTIMhexString does it, so it
                                    // goes through the same parse as a loaded template.
                                    TIMData =
                                        TIMDataArray[0] + " " + TIMDataArray[1] + " " + TIMDataArray[2] + " " + TIMDataArray[3] + " " +

                                        TIMDataArray[4] + " " + TIMDataArray[5] + " " +

                                        TIMDataArray[6] + " " + TIMDataArray[7] + " " +

                                        TIMDataArray[8] + " " +

                                        TIMDataArray[9] + " " +

                                        TIMDataArray[10] + " " +

                                        TIMDataArray[11] + " " +

                                        TIMDataArray[12] + " " +

                                        TIMDataArray[13] + " " +

                                        TIMDataArray[14] + " " +

                                        TIMDataArray[15] + " " +

                                        TIMDataArray[16] + " " +

                                        TIMDataArray[17] + " " +

                                        TIMDataArray[18] + " " +

                                        TIMDataArray[19] + " " + TIMDataArray[20] + " " + TIMDataArray[21] + " " + TIMDataArray[22] + " " +

                                        TIMDataArray[23] + " " + TIMDataArray[24] + " " + TIMDataArray[25] + " " + TIMDataArray[26];

                                    // The parse result becomes the return value, and the method
                                    // ends at this ECU without looking at later ones.
                                    returnBool = this.SetTIMhexString(TIMData);

                                    return returnBool;
                                    #endregion
                                }
                            }
                            else // No relevant ECU typ
                                continue;
                        }
                    }

                    // No valid data found in ECU
                    return false;
                }
                else
                {
                    // Open file dialog cancelled
                    return true;
                }
            }            
            // General Exception 
            catch (Exception ex)
            {
                // Conversion errors from malformed version, serial or angle text end here. They
                // are logged, shown to the user, and the method returns false.
                Logger logger = new Logger();
                logger.Log(ex);

                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                System.Windows.MessageBox.Show(ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(), "Error");
                return false;
            }
        }

        #endregion

    }
}
