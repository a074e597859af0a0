/*
 * Provides static helpers for ECU files and the older data classes that describe an ECU file. The
 * helpers turn a software string into one comparable integer, map a numeric code to a fixed name,
 * and test whether a file begins with the ZIP signature. Each helper catches its own exceptions,
 * logs them and returns a fallback value instead of throwing. ECUFileData holds file-level
 * metadata and a list of uploads, and each ECUFileDataUpload holds upload metadata and a list of
 * ECU records. Every constructor fills the fields with not-available constants and leaves the
 * lists null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    internal class NamespaceDoc {}
    public static class Helper
    {
        public static int GetECUSoftwareVersionSerialized(string software)
        {
            try
            {
                software = software.Trim();
                int i32pointposition = software.IndexOf('-');
                // A missing '-' or one at index 0 gives i32NotAvailable; only a dash after at
                // least one other character is accepted.
                if (i32pointposition > 0)
                {
                    // Length - 2 - position is exactly what remains after the two skipped
                    // characters. A dash in the second-to-last position leaves an empty string,
                    // which later yields i32NotAvailable. A dash in the last position makes the
                    // length negative, so Substring throws and the catch handles it.
                    software = software.Substring(i32pointposition + 2, software.Length - 2 - i32pointposition);
                    string[] strArray = new string[software.Split('.').Length];
                    strArray = software.Split('.');

                    // Any part count other than four, such as "1.2.3", returns i32NotAvailable,
                    // even though the fourth part is never used.
                    if (strArray.Length == 4)
                    {
                        // Each lower part gets two decimal places, so the result orders versions
                        // correctly only while the second and third parts stay within 0 to 99.
                        int i32Value1 = Convert.ToInt32(strArray[0]) * 10000;
                        int i32Value2 = Convert.ToInt32(strArray[1]) * 100;
                        int i32Value3 = Convert.ToInt32(strArray[2]);

                        int i32SerializedVersion = i32Value1 + i32Value2 + i32Value3;

                        return i32SerializedVersion;
                    }
                    else
                        return Constants.i32NotAvailable;
                }
                else
                    return Constants.i32NotAvailable;
            }
            catch (Exception ex)
            {
                // Null input and non-numeric parts end here; the exception goes to a new Logger
                // and to the debug output, and the method returns i32Error rather than
                // i32NotAvailable.
                Logger objLogger = new Logger();
                objLogger.Log(ex);

                Debug.WriteLine("Exception in ECUFile Manager / Software Serialisierung! " + ex.Message + " Info: " + ex.StackTrace);
                return Constants.i32Error;
            }
        }

        /// <summary>
        /// Maps codes 0 to 16 to fixed display names; every other value, negatives included,
        /// returns strNotAvailable.
        /// </summary>
        public static string GetOEMiD(int Value)
        {
            switch (Value)
            {
                case 0:
                    return "ZENRIRIX";
                case 1:
                    return "OEM-A";
                case 2:
                    return "OEM-B";
                case 3:
                    return "OEM-C";
                case 4:
                    return "OEM-D";
                case 5:
                    return "OEM-E";
                case 6:
                    return "OEM-F";
                case 7:
                    return "OEM-G";
                case 8:
                    return "OEM-H";
                case 9:
                    return "OEM-I";
                case 10:
                    return "OEM-J";
                case 11:
                    return "OEM-K";
                case 12:
                    return "OEM-L";
                case 13:
                    return "OEM-M";
                case 14:
                    return "OEM-N";
                case 15:
                    return "OEM-O";
                case 16:
                    return "OEM-P";
                default:
                    return Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Reads the first line of text, trims it, lower-cases it and returns true when it starts
        /// with "pk", the letters that open a ZIP local file header. A text file whose first line
        /// begins with those letters also passes, and so does one with leading whitespace before
        /// them.
        /// </summary>
        public static bool IsZipFormat(string filename)
        {
            try
            {
                // The true argument lets the reader detect the encoding from a byte order mark
                // before decoding the first line.
                using (StreamReader objStreamReader = new StreamReader(filename, true))
                {
                    string strRead = "";

                    if (objStreamReader.Peek() != -1)
                    {
                        strRead = objStreamReader.ReadLine();
                    }

                    // An empty file leaves strRead as "", and a first line shorter than two
                    // characters also makes Substring throw, so both reach the catch and return
                    // false.
                    strRead = strRead.Trim().ToLower();

                    if (strRead.Substring(0, 2) == "pk")
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Missing or unreadable files and too-short first lines are logged and reported as
                // not ZIP rather than rethrown.
                Logger objLogger = new Logger();
                objLogger.Log(ex);

                Debug.WriteLine("Exception in ECUFile Manager / Zip Prüfung! " + ex.Message + " Info: " + ex.StackTrace);
                return false;
            }
        }
    }

    #region Old ECUFileData and ECUFileDataUpload class

    // ECUFile Data - Ersatz zum ECF-Prüfung mit dem neuen Manager!
    public class ECUFileData
    {
        #region Variablen

        /// <summary>
        /// Starts false, and this class never sets it to true itself, so it changes only through
        /// the DataIsValid setter.
        /// </summary>
        private bool bDataIsValid;
        private DateTime objDate;
        private string strToolVersion;
        private string strBasicFilename;
        private string strFilename;
        private string strPath;
        private string strTool;
        private string strUser;
        /// <summary>
        /// Left null by the constructor, so a caller must assign a list before adding uploads or
        /// iterating.
        /// </summary>
        private List<ECUFileDataUpload> objECUFileDataUploads;

        #endregion Variablen

        #region Konstruktoren

        /// <summary>
        /// Strings start as Constants.strNotAvailable rather than null, and Date starts at the
        /// moment of construction.
        /// </summary>
        public ECUFileData()
        {
            bDataIsValid = false;
            objDate = DateTime.Now;
            strTool = Constants.strNotAvailable;
            strToolVersion = Constants.strNotAvailable;
            strUser = Constants.strNotAvailable;
            strBasicFilename = Constants.strNotAvailable;
            strFilename = Constants.strNotAvailable;
            strPath = Constants.strNotAvailable;
            objECUFileDataUploads = null;
        }

        #endregion Konstruktoren

        #region Eigenschaften

        public string BasicFilename
        {
            get { return strBasicFilename; }
            set { strBasicFilename = value; }
        }

        public string Path
        {
            get { return strPath; }
            set { strPath = value; }
        }

        public string Filename
        {
            get { return strFilename; }
            set { strFilename = value; }
        }

        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set { bDataIsValid = value; }
        }

        public DateTime Date
        {
            get { return objDate; }
            set { objDate = value; }
        }

        public string Tool
        {
            get { return strTool; }
            set { strTool = value; }
        }

        public string ToolVersion
        {
            get { return strToolVersion; }
            set { strToolVersion = value; }
        }

        public string User
        {
            get { return strUser; }
            set { strUser = value; }
        }

        public List<ECUFileDataUpload> ECUFileDataUploads
        {
            get { return objECUFileDataUploads; }
            set { objECUFileDataUploads = value; }
        }
        #endregion Eigenschaften

        #region Unterklassen

        /// <summary>
        /// Record of one upload: tool, user, comment, protocol and date, with the ECUs read in that
        /// upload kept in ECUList.
        /// </summary>
        public class ECUFileDataUpload
        {
            #region Variablen

            private bool bDataIsValid;
            private DateTime objUploadDate;
            private ComProtocolTyp objComProt;
            private string strUser;
            private string strUserComment;
            private string strToolVersion;
            private string strTool;
            /// <summary>
            /// Null until assigned, like the upload list of the outer class, so check it before
            /// iterating.
            /// </summary>
            private List<ECU> objECUList;

            #endregion Variablen

            #region Eigenschaften

            public List<ECU> ECUList
            {
                get { return objECUList; }
                set { objECUList = value; }
            }

            public string Tool
            {
                get { return strTool; }
                set { strTool = value; }
            }

            public string ToolVersion
            {
                get { return strToolVersion; }
                set { strToolVersion = value; }
            }

            public string UserComment
            {
                get { return strUserComment; }
                set { strUserComment = value; }
            }

            public string User
            {
                get { return strUser; }
                set { strUser = value; }
            }

            public ComProtocolTyp CommunicationProtocol
            {
                get { return objComProt; }
                set { objComProt = value; }
            }

            public DateTime UploadDate
            {
                get { return objUploadDate; }
                set { objUploadDate = value; }
            }

            public bool DataIsValid
            {
                get { return bDataIsValid; }
                set { bDataIsValid = value; }
            }
            #endregion Eigenschaften

            #region Konstruktoren

            /// <summary>
            /// CommunicationProtocol starts as ComProtocolTyp.Unknown and UploadDate as the
            /// construction time; every string starts as strNotAvailable.
            /// </summary>
            public ECUFileDataUpload()
            {
                bDataIsValid = false;
                objUploadDate = DateTime.Now;
                objComProt = ComProtocolTyp.Unknown;
                strUser = Constants.strNotAvailable;
                strUserComment = Constants.strNotAvailable;
                strToolVersion = Constants.strNotAvailable;
                strTool = Constants.strNotAvailable;
                objECUList = null;
            }

            #endregion Konstruktoren

            #region Unterklassen

            /// <summary>
            /// Record of one ECU with identity, software, event counts and vehicle readings; every
            /// field gets an explicit starting value in the constructor.
            /// </summary>
            public class ECU
            {
                #region Variablen

                private bool bDataIsValid;
                private DateTime objUploadDate;
                private ECUHardwareTyp objHardwareTyp;
                private int iECUsrcAdr;
                private string strSeriennummer;
                private ProjectTyp objProjectTyp;
                /// <summary>
                /// Object and Typ are stored independently: setting one neither sets nor checks the
                /// other, and both start null.
                /// </summary>
                private object theObject;
                private Type objTyp;
                private string strUser;
                private string strUserComment;
                private string strToolVersion;
                private string strTool;

                private string strSoftware;
                private string strDataSet;

                /// <summary>
                /// Two separate counts; nothing here links NrOfEventsAfterUserFilter to NrOfEvents,
                /// so a caller must set both.
                /// </summary>
                private int iNrOfEvents;
                private int iNrOfEventsAfterUserFilter;

                /// <summary>
                /// Mileage and operating hours each exist as a number and as text side by side
                /// (MileageValue and Mileage, OperatingHoursValue and OperatingHours). They are not
                /// kept in step, so code that changes one must also change the other.
                /// </summary>
                private int iMileage;
                private int iMileageSmartBox;
                private string strVINSmartBox;
                private string strBetreiber;
                private string strBusNumber;
                private string strMileage;
                private string strOperatingHours;
                private double dOperatingHoursValue;

                private string strTransmissionSerial;
                private string strTransmissionSerialServiceData;
                #endregion Variablen

                #region Eigenschaften

                public DateTime UploadDate
                {
                    get { return objUploadDate; }
                    set { objUploadDate = value; }
                }

                public string Tool
                {
                    get { return strTool; }
                    set { strTool = value; }
                }

                public string ToolVersion
                {
                    get { return strToolVersion; }
                    set { strToolVersion = value; }
                }

                public string UserComment
                {
                    get { return strUserComment; }
                    set { strUserComment = value; }
                }

                public string User
                {
                    get { return strUser; }
                    set { strUser = value; }
                }

                public int NrOfEvents
                {
                    get { return iNrOfEvents; }
                    set { iNrOfEvents = value; }
                }

                public int NrOfEventsAfterUserFilter
                {
                    get { return iNrOfEventsAfterUserFilter; }
                    set { iNrOfEventsAfterUserFilter = value; }
                }

                public string OperatingHours
                {
                    get { return strOperatingHours; }
                    set { strOperatingHours = value; }
                }

                public double OperatingHoursValue
                {
                    get { return dOperatingHoursValue; }
                    set { dOperatingHoursValue = value; }
                }

                public string Mileage
                {
                    get { return strMileage; }
                    set { strMileage = value; }
                }

                public string VINSmartBox
                {
                    get { return strVINSmartBox; }
                    set { strVINSmartBox = value; }
                }

                public int MileageSmartBox
                {
                    get { return iMileageSmartBox; }
                    set { iMileageSmartBox = value; }
                }

                public int MileageValue
                {
                    get { return iMileage; }
                    set { iMileage = value; }
                }

                public string BusNumber
                {
                    get { return strBusNumber; }
                    set { strBusNumber = value; }
                }

                public string Operator
                {
                    get { return strBetreiber; }
                    set { strBetreiber = value; }
                }

                public string Software
                {
                    get { return strSoftware; }
                    set { strSoftware = value; }
                }

                public string DataSet
                {
                    get { return strDataSet; }
                    set { strDataSet = value; }
                }

                public bool DataIsValid
                {
                    get { return bDataIsValid; }
                    set { bDataIsValid = value; }
                }

                public ECUHardwareTyp HardwareTyp
                {
                    get { return objHardwareTyp; }
                    set { objHardwareTyp = value; }
                }

                public int ECUsrcAdr
                {
                    get { return iECUsrcAdr; }
                    set { iECUsrcAdr = value; }
                }

                public string SerialNumber
                {
                    get { return strSeriennummer; }
                    set { strSeriennummer = value; }
                }

                public string TransmissionSerial
                {
                    get { return strTransmissionSerial; }
                    set { strTransmissionSerial = value; }
                }

                public string TransmissionSerialServiceData
                {
                    get { return strTransmissionSerialServiceData; }
                    set { strTransmissionSerialServiceData = value; }
                }

                public ProjectTyp ProjectTyp
                {
                    get { return objProjectTyp; }
                    set { objProjectTyp = value; }
                }

                public object Object
                {
                    get { return theObject; }
                    set { theObject = value; }
                }

                public Type Typ
                {
                    get { return objTyp; }
                    set { objTyp = value; }
                }
                #endregion Eigenschaften

                #region Konstruktoren

                /// <summary>
                /// Enums start at Unknown or NONE, counters and the address at i32NotAvailable,
                /// OperatingHoursValue at dNotAvailable, and both object references at null.
                /// </summary>
                public ECU()
                {
                    bDataIsValid = false;
                    objHardwareTyp = ECUHardwareTyp.Unknown;
                    iECUsrcAdr = Constants.i32NotAvailable;
                    strSeriennummer = Constants.strNotAvailable;
                    strTransmissionSerial = Constants.strNotAvailable;
                    strTransmissionSerialServiceData = Constants.strNotAvailable;

                    strSoftware = Constants.strNotAvailable;
                    strDataSet = Constants.strNotAvailable;

                    strBetreiber = Constants.strNotAvailable;
                    strBusNumber = Constants.strNotAvailable;
                    strMileage = Constants.strNotAvailable;
                    strOperatingHours = Constants.strNotAvailable;

                    iNrOfEvents = Constants.i32NotAvailable;
                    iNrOfEventsAfterUserFilter = Constants.i32NotAvailable;

                    iMileage = Constants.i32NotAvailable;
                    iMileageSmartBox = Constants.i32NotAvailable;
                    dOperatingHoursValue = Constants.dNotAvailable;
                    strVINSmartBox = Constants.strNotAvailable;
                    strUser = Constants.strNotAvailable;
                    strUserComment = Constants.strNotAvailable;
                    strToolVersion = Constants.strNotAvailable;
                    strTool = Constants.strNotAvailable;

                    objProjectTyp = ProjectTyp.NONE;
                    objUploadDate = DateTime.Now;
                    theObject = null;
                    objTyp = null;
                }
                #endregion Konstruktoren
            }
            #endregion Unterklassen
        }
        #endregion Unterklassen
    }
    #endregion Old ECUFileData and ECUFileDataUpload class
}
