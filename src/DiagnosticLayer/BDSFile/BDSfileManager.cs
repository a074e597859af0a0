/*
 * Turns a BDS runtime-data dump into a KWP_DIWA3_E200_BDSFile that holds a
 * KWP_DIWA3_E200_BDSRuntimeDataField. The dump is read from a file or passed in as a string.
 * Either constructor stores the name and then runs its matching LoadBDSFileManager, LoadBDSData
 * and ReadRuntimeData chain; the file chain first reads the file through ParseIntelHexString. The
 * dump is treated as one hex string with two characters per byte: each predefined field is cut out
 * at Position*2 for Length*2 characters and converted little-endian. Failures are logged and
 * turned into objects with DataIsValid false, so callers read the outcome through GetBDSData and
 * the validity flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Public Class for Handling BDS-File
    /// </summary>
    public class BDSfileManager : BaseClass
    {
        #region Value

        private List<string> ReplaceList;
        private CIniFileAccess objIniFileAccess;
        private string strFilename;
        /// <summary>
        /// The only result exposed to callers; whichever constructor runs sets it, and it is not
        /// null once construction completes.
        /// </summary>
        private KWP_DIWA3_E200_BDSFile objBDSFileData;

        #endregion

        #region Constructor

        /// <summary>
        /// File based BDS loader
        /// </summary>
        /// <param name="Filename"></param>
        public BDSfileManager(string Filename)
        {
            // Stored before loading because LoadBDSData and ParseIntelHexString read the name from
            // this field rather than from a parameter.
            strFilename = Filename;
            LoadBDSFileManager();
        }

        /// <summary>
        /// Memory based BDS loader without a real file
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="AlternativeFilename"></param>
        public BDSfileManager(string Content, string AlternativeFilename)
        {
            // The name only fills BasicFilename, BasicPath and FullPath; the data comes solely
            // from Content, so the name need not point to an existing file.
            strFilename = AlternativeFilename;
            LoadBDSFileManager(Content);
        }

        #endregion

        /// <summary>
        /// Returns the object built during construction. After a failed load it is a fresh
        /// KWP_DIWA3_E200_BDSFile with DataIsValid false and RuntimeData left null, so check
        /// DataIsValid before touching RuntimeData. DataIsValid true only says the file object was
        /// built: the runtime data carries its own flag, and so does each field.
        /// </summary>
        public KWP_DIWA3_E200_BDSFile GetBDSData()
        {
            return objBDSFileData;
        }

        #region File based BDS Load

        /// <summary>
        /// Create all necessary Components for datahandling by file
        /// </summary>
        private void LoadBDSFileManager()
        {
            objIniFileAccess = new CIniFileAccess(strFilename);
            ReplaceList = new List<string>();
            ReplaceList.Add("[");
            ReplaceList.Add("]");
            ReplaceList.Add('"'.ToString());
            // Any exception escaping LoadBDSData, such as one from the Path calls on a malformed
            // name, is logged and replaced by an empty invalid result, so the constructor does not
            // throw on bad input.
            try
            {
                objBDSFileData = LoadBDSData();
            }
            catch (System.Exception exc)
            {
                objLogger.Log(exc);
                objBDSFileData = new KWP_DIWA3_E200_BDSFile();
                objBDSFileData.DataIsValid = false;
            }
        }

        #endregion

        #region Memory based BDS Load

        /// <summary>
        /// Create all necessary Components for datahandling by string content
        /// </summary>
        /// <param name="Content"></param>
        private void LoadBDSFileManager(string Content)
        {
            objIniFileAccess = new CIniFileAccess(Content, false);
            ReplaceList = new List<string>();
            ReplaceList.Add("[");
            ReplaceList.Add("]");
            ReplaceList.Add('"'.ToString());
            // Same fallback as the file-based load: a failure leaves an invalid object whose
            // RuntimeData is null.
            try
            {
                objBDSFileData = LoadBDSData(Content);
            }
            catch (System.Exception exc)
            {
                objLogger.Log(exc);
                objBDSFileData = new KWP_DIWA3_E200_BDSFile();
                objBDSFileData.DataIsValid = false;
            }
        }

        #endregion

        /// <summary>
        /// Load BDS Data and go through all parts of datafile
        /// </summary>
        /// <returns></returns>
        private KWP_DIWA3_E200_BDSFile LoadBDSData()
        {
            KWP_DIWA3_E200_BDSFile data = new KWP_DIWA3_E200_BDSFile();
            data.BasicFilename = System.IO.Path.GetFileName(strFilename);
            data.BasicPath = System.IO.Path.GetDirectoryName(strFilename);
            data.FullPath = strFilename; ;
            // ReadRuntimeData catches its own errors and returns an object flagged invalid, so
            // reaching the next line is the normal case even for an unreadable file.
            data.RuntimeData = ReadRuntimeData();
            data.DataIsValid = true;
            return data;
        }

        /// <summary>
        /// Load BDS Data from string and go through all parts of datafile
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private KWP_DIWA3_E200_BDSFile LoadBDSData(string content)
        {
            KWP_DIWA3_E200_BDSFile data = new KWP_DIWA3_E200_BDSFile();
            data.BasicFilename = System.IO.Path.GetFileName(strFilename);
            // GetDirectoryName of a bare name such as "dump.bds" yields an empty string, so
            // BasicPath may be empty for memory loads.
            data.BasicPath = System.IO.Path.GetDirectoryName(strFilename);
            data.FullPath = strFilename; ;
            data.RuntimeData = ReadRuntimeData(content);
            data.DataIsValid = true;
            return data;
        }

        #region ReadBDSData

        /// <summary>
        /// Read the Runtime Data from Filename
        /// </summary>
        /// <returns></returns>
        private KWP_DIWA3_E200_BDSRuntimeDataField ReadRuntimeData()
        {
            try
            {
                KWP_DIWA3_E200_BDSRuntimeDataField objRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();

                // ParseIntelHexString returns an empty string when the file cannot be read, and
                // that empty string then fails the length check below.
                string content = ParseIntelHexString().Trim();
                KWP_DIWA3_E200_BDSRuntimeDataField newobjRuntimeData;
                int i32Length = content.Length;

                // Only an input of exactly 484 characters after trimming is decoded. Any other
                // length, including an empty read, returns a new field set with DataIsValid false
                // and no values read.
                switch (i32Length)
                {
                    case 484: break;
                    default:
                        //Send Default Information
                        newobjRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
                        newobjRuntimeData.DataIsValid = false;
                        return newobjRuntimeData;
                }

                // Fields 3 and 69 are read first and compared to decide how many keys may count as
                // valid. If either substring falls outside the string, or either key is missing,
                // the outer catch returns an invalid field set.
                int i32TestCalibration = Converter.strHex2Int32(content.Substring(objRuntimeData.DataFields[3].Position * 2, objRuntimeData.DataFields[3].Length * 2), Endian.little);
                int i32AmbCalibration = Converter.strHex2Int32(content.Substring(objRuntimeData.DataFields[69].Position * 2, objRuntimeData.DataFields[69].Length * 2), Endian.little);

                // Example: if fields 3 and 69 decode to the same number, keys up to 68 stay
                // eligible. If they differ, only keys up to 3 do, and every higher key is marked
                // invalid below even though its value is still decoded and stored.
                int i32CountOfRuntimeElements = 3;
                //Check if Amb exists
                if (i32AmbCalibration == i32TestCalibration)
                {
                    i32CountOfRuntimeElements = 68;
                }

                // The field objects are updated in place inside the dictionary that the
                // KWP_DIWA3_E200_BDSRuntimeDataField constructor creates, and that constructor
                // defines each field's Position and Length.
                foreach (KeyValuePair<int, E200_RuntimeField> datapair in objRuntimeData.DataFields)
                {
                    try
                    {
                        datapair.Value.Value = Converter.strHex2Int32(content.Substring(datapair.Value.Position * 2, datapair.Value.Length * 2), Endian.little, false);
                        // A field is valid only if its key is within the eligible count and its
                        // value is neither Constants.i32Error nor Constants.i32NotAvailable; the
                        // second check below overrides a true set here.
                        if ((datapair.Key > i32CountOfRuntimeElements) || (Constants.i32Error == datapair.Value.Value))
                        {
                            datapair.Value.DataIsValid = false;
                        }
                        else
                        {
                            datapair.Value.DataIsValid = true;
                        }
                        if ((datapair.Value.Value == Constants.i32NotAvailable) || (datapair.Value.Value == Constants.i32Error))
                            datapair.Value.DataIsValid = false;
                    }
                    catch (System.Exception exc)
                    {
                        // A failure on one field is logged and marks only that field invalid with
                        // value i32NotAvailable; the loop carries on with the remaining fields.
                        objLogger.Log(exc);
                        datapair.Value.DataIsValid = false;
                        datapair.Value.Value = Constants.i32NotAvailable;
                    }
                }

                // Set to true whenever the length check passed and the loop finished, even if
                // every field ended up invalid.
                objRuntimeData.DataIsValid = true;
                return objRuntimeData;

            }
            catch (System.Exception exc)
            {
                objLogger.Log(exc);
                KWP_DIWA3_E200_BDSRuntimeDataField objRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
                objRuntimeData.DataIsValid = false;
                return objRuntimeData;
            }
        }

        /// <summary>
        /// Read the Runtime Data from Content
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private KWP_DIWA3_E200_BDSRuntimeDataField ReadRuntimeData(string content)
        {
            // Mirrors the file-based overload step for step, with the same 484-character check,
            // the same comparison of fields 3 and 69 and the same per-field validity rules, but
            // takes its text from the argument.
            try
            {
                KWP_DIWA3_E200_BDSRuntimeDataField objRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();

                // Lines are joined as in the file load, so a multi-line dump passes the same way.
                string c = content.Replace("\r", "").Replace("\n", "").Trim();
                KWP_DIWA3_E200_BDSRuntimeDataField newobjRuntimeData;
                int i32Length = c.Length;

                // Trim removes only leading and trailing whitespace, so spaces or tabs inside the
                // dump add to the length and make it fail this check.
                switch (i32Length)
                {
                    case 484: break;
                    default:
                        //Send Default Information
                        newobjRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
                        newobjRuntimeData.DataIsValid = false;
                        return newobjRuntimeData;
                }

                int i32TestCalibration = Converter.strHex2Int32(c.Substring(objRuntimeData.DataFields[3].Position * 2, objRuntimeData.DataFields[3].Length * 2), Endian.little);
                int i32AmbCalibration = Converter.strHex2Int32(c.Substring(objRuntimeData.DataFields[69].Position * 2, objRuntimeData.DataFields[69].Length * 2), Endian.little);

                int i32CountOfRuntimeElements = 3;
                //Check if Amb exists
                if (i32AmbCalibration == i32TestCalibration)
                {
                    i32CountOfRuntimeElements = 68;
                }

                foreach (KeyValuePair<int, E200_RuntimeField> datapair in objRuntimeData.DataFields)
                {
                    try
                    {
                        datapair.Value.Value = Converter.strHex2Int32(c.Substring(datapair.Value.Position * 2, datapair.Value.Length * 2), Endian.little, false);
                        if ((datapair.Key > i32CountOfRuntimeElements) || (Constants.i32Error == datapair.Value.Value))
                        {
                            datapair.Value.DataIsValid = false;
                        }
                        else
                        {
                            datapair.Value.DataIsValid = true;
                        }
                        if ((datapair.Value.Value == Constants.i32NotAvailable) || (datapair.Value.Value == Constants.i32Error))
                            datapair.Value.DataIsValid = false;
                    }
                    catch (System.Exception exc)
                    {
                        objLogger.Log(exc);
                        datapair.Value.DataIsValid = false;
                        datapair.Value.Value = Constants.i32NotAvailable;
                    }
                }

                objRuntimeData.DataIsValid = true;
                return objRuntimeData;

            }
            catch (System.Exception exc)
            {
                objLogger.Log(exc);
                KWP_DIWA3_E200_BDSRuntimeDataField objRuntimeData = new KWP_DIWA3_E200_BDSRuntimeDataField();
                objRuntimeData.DataIsValid = false;
                return objRuntimeData;
            }
        }
        #endregion
        //Body for IntelHex
        /// <summary>
        /// Read all data from Filename to convert them in a String
        /// </summary>
        /// <returns></returns>
        private string ParseIntelHexString()
        {
            string strContentOfFile = "";

            StreamReader sr = null;

            try
            {
                // The second argument lets the reader pick the encoding from a byte order mark. A
                // missing file makes this constructor throw, which the catch below logs before
                // returning an empty string.
                sr = new StreamReader(strFilename, true);
                System.Text.StringBuilder objReadFile = new System.Text.StringBuilder();
                if (File.Exists(strFilename))
                {
                    // ReadLine drops the line terminators, so lines are appended with nothing
                    // between them and a dump split over several lines becomes one continuous
                    // string.
                    while (sr.Peek() != -1)
                    {
                        string contents = sr.ReadLine();
                        objReadFile.Append(contents);
                    }
                    strContentOfFile = objReadFile.ToString();
                }
                else
                    strContentOfFile = "";
            }
            catch (System.Exception exc)
            {
                objLogger.Log(exc);
                strContentOfFile = "";
            }
            finally
            {
                // Disposed in finally so the file handle is released whether reading succeeded or
                // threw; sr stays null if the constructor itself failed.
                if (sr != null)
                    sr.Dispose();
            }
            // The result is never null; the caller trims it again before measuring its length.
            return strContentOfFile.Trim();
        }
    }
}
