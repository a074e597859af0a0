/*
 * Defines the data model for a table whose rows tie OEM, vehicle and engine text to several
 * three-part numbers. ZuordTabXMLStructure is the XML-serializable form, holding a version string
 * and a flat list of ZuordTabEntrie rows, while ZuordTabX keeps rows grouped in a dictionary of
 * lists keyed by string. ZuordTabEntrie stores its four numbers as TripelVersionNumber objects.
 * These parse dotted three-part strings, remember each part's digit width and print the parts back
 * zero padded. ObservableZuordEntrie carries comparable fields as plain strings.
 */
using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.ZuordTabX
{
    /// <summary>
    /// String-only counterpart of ZuordTabEntrie. Each text field starts as
    /// Constants.strNotAvailable, not the empty string used there, and DataSource starts as
    /// Installed.
    /// </summary>
    public class ObservableZuordEntrie
    {
        
        private string strSteuerungSachnummer;
        private string strHalbzeugSachnummer;
        private string strDatensatzSachnummer;
        private string strSoftwareVersion;
        private string strOEM;
        private string strVehicle;
        private string strMotor;
        private string strGetriebebauart;
        private string strOEMSachnummer;
        private ZuordTabEntrie.Source objDataSource;

        public ObservableZuordEntrie() : base()
        {
            strSteuerungSachnummer = Constants.strNotAvailable;
            strHalbzeugSachnummer = Constants.strNotAvailable;
            strDatensatzSachnummer = Constants.strNotAvailable;
            strSoftwareVersion = Constants.strNotAvailable;
            strOEM = Constants.strNotAvailable;
            strVehicle = Constants.strNotAvailable;
            strMotor = Constants.strNotAvailable;
            strGetriebebauart = Constants.strNotAvailable;
            strOEMSachnummer = Constants.strNotAvailable;
            objDataSource = ZuordTabEntrie.Source.Installed;
        }

        public ZuordTabEntrie.Source DataSource
        {
            get
            {
                return objDataSource;
            }
            set
            {
                objDataSource = value;
            }
        }

        public string SteuerungSachnummer
        {
            get
            {
                return strSteuerungSachnummer;
            }
            set
            {
                strSteuerungSachnummer = value;
            }
        }
        public string HalbzeugSachnummer
        {
            get
            {
                return strHalbzeugSachnummer;
            }
            set
            {
                strHalbzeugSachnummer = value;
            }
        }
        public string DatensatzSachnummer
        {
            get
            {
                return strDatensatzSachnummer;
            }
            set
            {
                strDatensatzSachnummer = value;
            }
        }
        public string SoftwareVersion
        {
            get
            {
                return strSoftwareVersion;
            }
            set
            {
                strSoftwareVersion = value;
            }
        }
        public string OEM
        {
            get
            {
                return strOEM;
            }
            set
            {
                strOEM = value;
            }
        }
        public string Vehicle
        {
            get
            {
                return strVehicle;
            }
            set
            {
                strVehicle = value;
            }
        }
        public string Motor
        {
            get
            {
                return strMotor;
            }
            set
            {
                strMotor = value;
            }
        }
        public string Getriebebauart
        {
            get
            {
                return strGetriebebauart;
            }
            set
            {
                strGetriebebauart = value;
            }
        }
        public string OEMSachnummer
        {
            get
            {
                return strOEMSachnummer;
            }
            set
            {
                strOEMSachnummer = value;
            }
        }
    }


    /// <summary>
    /// In-memory form of the table: rows grouped under string keys, with each key mapping to a list
    /// that can hold several rows.
    /// </summary>
    public class ZuordTabX
    {
        private string strVersion;
        private Dictionary<string, List<ZuordTabEntrie>> objData;

        public ZuordTabX()
        {
            strVersion = "";
            objData = new Dictionary<string, List<ZuordTabEntrie>>();
        }
        public string Version
        {
            get
            {
                return strVersion;
            }
            set
            {
                strVersion = value;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so callers add and remove rows through it; the setter swaps
        /// in another dictionary without copying.
        /// </summary>
        public Dictionary<string, List<ZuordTabEntrie>> DataCollectionDict
        {
            get
            {
                return objData;
            }
            set
            {
                objData = value;
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes this class under the root element named in the attribute. It relies on
    /// the public parameterless constructor and the public get and set pairs below.
    /// </summary>
    [XmlRootAttribute(ElementName="ZenririxDiagnosticToolsE200DownloadTab")]
    public class ZuordTabXMLStructure
    {
        private string strVersion;
        private List<ZuordTabEntrie> objData;

        /// <summary>
        /// Starts with an empty list, so an instance that was never filled still has a non-null
        /// collection.
        /// </summary>
        public ZuordTabXMLStructure()
        {
            strVersion = "";
            objData = new List<ZuordTabEntrie>();
        }
        public string Version
        {
            get
            {
                return strVersion;
            }
            set
            {
                strVersion = value;
            }
        }

        /// <summary>
        /// Serialized as one DataCollection element that holds one DataEntrie element per row.
        /// </summary>
        [XmlArray("DataCollection")]
        [XmlArrayItem("DataEntrie")]
        public List<ZuordTabEntrie> DataCollection
        {
            get
            {
                return objData;
            }
            set
            {
                objData = value;
            }
        }
    }

    
    /// <summary>
    /// One table row: OEM, Vehicle, Engine, GetriebeBauart and OEMSachnummer as text, plus four
    /// TripelVersionNumber values and the row's origin.
    /// </summary>
    public class ZuordTabEntrie
    {
        /// <summary>
        /// Installed is the default for new rows; UserData is the only other origin a row can
        /// carry.
        /// </summary>
        public enum Source
        {
            Installed,
            UserData
        }

        private string strOEM;
        private string strVehicle;
        private string strEngine;
        private string strGetriebeBauart;
        private string strOEMSachnummer;
        private TripelVersionNumber objSteuerungsSachnummer;
        private TripelVersionNumber objHalbzeugSachnummer;
        private TripelVersionNumber objDatensatzSachnummer;
        private TripelVersionNumber objSoftwareVersion;
        private Source objDataSource;

        public ZuordTabEntrie()
        {   
            strOEM = "";
            strVehicle = "";
            strEngine = "";
            strGetriebeBauart = "";
            strOEMSachnummer = "";
            // Each number gets its own instance, so changing one never affects another; a fresh
            // instance prints as 00.0000.00 through GetVersion.
            objSteuerungsSachnummer = new TripelVersionNumber();
            objHalbzeugSachnummer = new TripelVersionNumber();
            objDatensatzSachnummer = new TripelVersionNumber();
            objSoftwareVersion = new TripelVersionNumber();
            objDataSource = Source.Installed;
        }
        
        public TripelVersionNumber SteuerungsSachnummer
        {
            get
            {
                return objSteuerungsSachnummer;
            }
            set
            {
                objSteuerungsSachnummer = value;
            }
        }
        public TripelVersionNumber HalbzeugSachnummer
        {
            get
            {
                return objHalbzeugSachnummer;
            }
            set
            {
                objHalbzeugSachnummer = value;
            }
        }
        public TripelVersionNumber DatensatzSachnummer
        {
            get
            {
                return objDatensatzSachnummer;
            }
            set
            {
                objDatensatzSachnummer = value;
            }
        }
        public TripelVersionNumber SoftwareVersion
        {
            get
            {
                return objSoftwareVersion;
            }
            set
            {
                objSoftwareVersion = value;
            }
        }

        public string OEM
        {
            get
            {
                return strOEM;
            }
            set
            {
                strOEM = value;
            }
        }
        public string Vehicle
        {
            get
            {
                return strVehicle;
            }
            set
            {
                strVehicle = value;
            }
        }
        public string Engine
        {
            get
            {
                return strEngine;
            }
            set
            {
                strEngine = value;
            }
        }
        public string GetriebeBauart
        {
            get
            {
                return strGetriebeBauart;
            }
            set
            {
                strGetriebeBauart = value;
            }
        }
        public string OEMSachnummer
        {
            get
            {
                return strOEMSachnummer;
            }
            set
            {
                strOEMSachnummer = value;
            }
        }
        public Source DataSource
        {
            get
            {
                return objDataSource;
            }
            set
            {
                objDataSource = value;
            }
        }
    }



    /// <summary>
    /// Holds a three-part number such as 01.0023.15 with a digit width for each part, or a free
    /// special string. ResetValues supplies the defaults: all parts 0, widths 2, 4 and 2, special
    /// mode off and both allow flags off.
    /// </summary>
    public class TripelVersionNumber
    {

        public TripelVersionNumber()
        {
            ResetValues();
        }

        /// <summary>
        /// In special mode returns SpecialNumber. Otherwise each part is formatted with the D
        /// specifier at its stored width and the parts are joined by dots. D pads but never cuts,
        /// so Major 123 with width 2 still prints 123. Any exception is logged and yields the empty
        /// string.
        /// </summary>
        public string GetVersion()
        {
            try
            {
                if (bSpecialNumber)
                    return strSpecialNumber;
                else
                {
                    string val = "";
                    val += iMajor.ToString("D" + iNumberOfMajor)
                           + '.' + iMinor.ToString("D" + iNumberOfMinor)
                           + '.' + iIndex.ToString("D" + iNumberOfIndex);

                    return val;
                }

            }
            catch (Exception e)
            {
                // A local logger is created because this class has no logger field.
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger objLogger = new BasicApplicationLayer.IO.Logging.Logger();
                objLogger.Log(e);
                return "";
            }
        }

        /// <summary>
        /// Parses value into the three parts. AllowSpecialNumber and AllowPrototypIndices must be
        /// set before the call, since they decide the outcome.
        /// </summary>
        public void SetVersion(string value)
        {
            try
            {
                // The trimmed lowercase copy is used only for splitting; special mode stores value
                // exactly as passed.
                string tmp = value.Trim().ToLower();
                string[] values = tmp.Split('.');

                // With AllowSpecialNumber on, every input is kept verbatim as a special number,
                // with parts set to -1 and widths to 1, and no parsing is tried.
                if (bAllowSpecialNumber)
                {
                    bSpecialNumber = true;
                    strSpecialNumber = value;
                    iMajor = -1;
                    iMinor = -1;
                    iIndex = -1;
                    iNumberOfMajor = 1;
                    iNumberOfMinor = 1;
                    iNumberOfIndex = 1;
                }
                else
                {
                    if (values.Length == 3)
                    {
                        string major = values[0].Trim();
                        string minor = values[1].Trim();
                        string index = values[2].Trim();

                        // IsNumeric is true for an empty part, so an input like 1..2 passes
                        // Convert.ToInt32 an empty string, which throws and lands in the catch.
                        if (IsNumeric(major) && IsNumeric(minor) && IsNumeric(index))
                        {
                            iMajor = Convert.ToInt32(major);
                            // Each width is the part's length, so leading zeros survive. For
                            // 01.0023.15: Major 1 width 2, Minor 23 width 4, Index 15 width 2, and
                            // GetVersion returns 01.0023.15 again.
                            iNumberOfMajor = major.Length;

                            iMinor = Convert.ToInt32(minor);
                            iNumberOfMinor = minor.Length;

                            iIndex = Convert.ToInt32(index);
                            iNumberOfIndex = index.Length;

                            // Indices 0 to 9 are refused unless AllowPrototypIndices is set, so
                            // 01.0023.05 ends as 00.0000.00.
                            if (iIndex < 10 && !bAllowPrototypIndices)
                            {
                                // ResetValues also clears both allow flags, so after a rejected
                                // value later calls parse strictly until the flags are set again.
                                ResetValues();
                            }
                        }
                        else
                        {
                            if (bAllowSpecialNumber)
                            {
                                bSpecialNumber = true;
                                strSpecialNumber = value;
                                iMajor = -1;
                                iMinor = -1;
                                iIndex = -1;
                                iNumberOfMajor = 1;
                                iNumberOfMinor = 1;
                                iNumberOfIndex = 1;
                            }
                            else
                            {
                                ResetValues();
                            }
                        }
                    }
                    else
                    {
                        if (bAllowSpecialNumber)
                        {
                            bSpecialNumber = true;
                            strSpecialNumber = value;
                            iMajor = -1;
                            iMinor = -1;
                            iIndex = -1;
                            iNumberOfMajor = 1;
                            iNumberOfMinor = 1;
                            iNumberOfIndex = 1;
                        }
                        else
                        {
                            ResetValues();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger objLogger = new BasicApplicationLayer.IO.Logging.Logger();
                objLogger.Log(e);
                // Parse errors, such as a part too long for Int32, get the same special-or-reset
                // handling as a malformed string.
                if (bAllowSpecialNumber)
                {
                    bSpecialNumber = true;
                    strSpecialNumber = value;
                    iMajor = -1;
                    iMinor = -1;
                    iIndex = -1;
                    iNumberOfMajor = 1;
                    iNumberOfMinor = 1;
                    iNumberOfIndex = 1;
                }
                else
                {
                    ResetValues();
                }
            }
        }

        public int Major
        {
            get
            {
                return iMajor;
            }
            set
            {
                iMajor = value;
            }
        }
        public int Minor
        {
            get
            {
                return iMinor;
            }
            set
            {
                iMinor = value;
            }
        }
        public int Index
        {
            get
            {
                return iIndex;
            }
            set
            {
                iIndex = value;
                // An Index below 10 without AllowPrototypIndices resets the whole number,
                // including Major, Minor and the flags, so Index then reads back 0.
                if (!bAllowPrototypIndices && value < 10)
                {
                    ResetValues();
                }
            }
        }

        /// <summary>
        /// Minimum digit counts used by GetVersion; nothing checks them against the part values.
        /// </summary>
        public int NumberOfMajor
        {
            get
            {
                return iNumberOfMajor;
            }
            set
            {
                iNumberOfMajor = value;
            }
        }
        public int NumberOfMinor
        {
            get
            {
                return iNumberOfMinor;
            }
            set
            {
                iNumberOfMinor = value;
            }
        }
        public int NumberOfIndex
        {
            get
            {
                return iNumberOfIndex;
            }
            set
            {
                iNumberOfIndex = value;
            }
        }

        /// <summary>
        /// Read only by SetVersion; changing it afterwards does not reinterpret a value already
        /// stored.
        /// </summary>
        public bool AllowSpecialNumber
        {
            get
            {
                return bAllowSpecialNumber;
            }
            set
            {
                bAllowSpecialNumber = value;
            }
        }
        public string SpecialNumber
        {
            get
            {
                return strSpecialNumber;
            }
            set
            {
                strSpecialNumber = value;
            }
        }

        public bool AllowPrototypIndices
        {
            get
            {
                return bAllowPrototypIndices;
            }
            set
            {
                bAllowPrototypIndices = value;
            }
        }
        /// <summary>
        /// This is the flag GetVersion checks. Setting it true directly makes GetVersion return
        /// SpecialNumber, which is empty after ResetValues.
        /// </summary>
        public bool IsSpecialNumber
        {
            get
            {
                return bSpecialNumber;
            }
            set
            {
                bSpecialNumber = value;
            }
        }
        /// <summary>
        /// Restores the default 00.0000.00 state and turns off special mode and both allow flags.
        /// </summary>
        private void ResetValues()
        {
            iMajor = 0;
            iMinor = 0;
            iIndex = 0;
            iNumberOfMajor = 2;
            iNumberOfMinor = 4;
            iNumberOfIndex = 2;

            bAllowPrototypIndices = false;
            bAllowSpecialNumber = false;
            bSpecialNumber = false;
            strSpecialNumber = "";
        }

        /// <summary>
        /// True when every character is an ASCII digit 0 to 9. Signs, inner spaces and digits from
        /// other scripts fail, and an empty string passes.
        /// </summary>
        private bool IsNumeric(string val)
        {
            val = val.Trim().ToLower();
            bool bRetVal = true;
            foreach (char t in val)
            {
                if (t != '0' && t != '1' && t != '2' && t != '3' && t != '4' && t != '5' && t != '6' && t != '7' && t != '8' && t != '9')
                {
                    bRetVal = false;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Part values; all three are -1 in special mode.
        /// </summary>
        private int iMajor;
        private int iMinor;
        private int iIndex;

        private int iNumberOfMajor;
        private int iNumberOfMinor;
        private int iNumberOfIndex;

        private bool bAllowPrototypIndices;
        
        private bool bAllowSpecialNumber;
        private bool bSpecialNumber;
        private string strSpecialNumber;
    }



}
