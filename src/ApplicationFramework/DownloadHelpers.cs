using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VALLAREX.BasicApplicationLayer.ApplicationControl;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.IO;
using System.Collections.ObjectModel;
namespace VALLAREX.ApplicationFramework
{
    public static class DownloadHelpers
    {
        #region Member
        /// <summary>
        /// Each row groups dataset names left to right in ascending software version (13.3.0,
        /// 13.5.0, 13.7.0S, 13.9.0, 13.10.0, 13.10.0S), and rows differ in length. Lookups use the
        /// first row that contains a name, and the name's position in that row decides which later
        /// names GetSpecialFittingDatasets offers.
        /// </summary>
        private static List<string[]> specialCases = new List<string[]>()
            {
                new string[]{  "E300.1-D5.13.3.0-00795511","E300.1-D5.13.5.0-01048511","E300.1-D5.13.7.0S-01206212","E300.1-D5.13.9.0-01312411" ,"E300.1-D5.13.10.0-01396811" ,"E300.1-D5.13.10.0S-01396812"},
                new string[]{  "E300.1-D5.13.5.0-01048711" ,             "E300.1-D5.13.7.0S-01206412" ,"E300.1-D5.13.9.0-01312612" ,"E300.1-D5.13.10.0-01397111"  , "E300.1-D5.13.10.0S-01397112"},
                new string[]{                                             "E300.1-D5.13.7.0S-01206612","E300.1-D5.13.9.0-01312811" , "E300.1-D5.13.10.0-01397911"  ,"E300.1-D5.13.10.0S-01397912"},
                new string[]{                                            "E300.1-D5.13.7.0S-01206812","E300.1-D5.13.9.0-01313013" ,  "E300.1-D5.13.10.0-01397711" ,  "E300.1-D5.13.10.0S-01397712"},
                new string[]{"E300.1-D5.13.3.0-00795911", "E300.1-D5.13.5.0-01049314" , "E300.1-D5.13.7.0S-01207012" , "E300.1-D5.13.9.0-01313212"  , "E300.1-D5.13.10.0-01466711","E300.1-D5.13.10.0S-01466712"},
                new string[]{"E300.1-D5.13.3.0-00796111", "E300.1-D5.13.5.0-01049513" , "E300.1-D5.13.7.0S-01207213" , "E300.1-D5.13.9.0-01313411"  , "E300.1-D5.13.10.0-01466911","E300.1-D5.13.10.0S-01466912"},
                new string[]{                                                         "E300.1-D5.13.7.0S-01213512" , "E300.1-D5.13.9.0-01313911"  },
                new string[]{                                                         "E300.1-D5.13.7.0S-01213712", "E300.1-D5.13.9.0-01314111"  },
                new string[]{                                                         "E300.1-D5.13.7.0S-01213912" , "E300.1-D5.13.9.0-01314311"  },
                new string[]{                                                         "E300.1-D5.13.7.0S-01214112" , "E300.1-D5.13.9.0-01314511"  },
                new string[]{                                                         "E300.1-D5.13.7.0S-01207412" , "E300.1-D5.13.9.0-01314714"  ,  "E300.1-D5.13.10.0-01397511" , "E300.1-D5.13.10.0S-01397512" },
                new string[]{                                                         "E300.1-D5.13.7.0S-01207612" , "E300.1-D5.13.9.0-01314914"  ,  "E300.1-D5.13.10.0-01397311" , "E300.1-D5.13.10.0S-01397312" }
            };
        #endregion

        #region methods
        public static ObservableCollection<DataSetGridclass> GetFittingDatasets(string hardware, string relevantPartNr , string projektKennung)
        {
            ObservableCollection<DataSetGridclass> listOfData = new ObservableCollection<DataSetGridclass>();
            string strPath = FileNameMapping.Instance.PathProgDataDataSet;

            // The program-data folder is searched first, and the configured dataset folder only
            // when the first is missing or holds no .hex file, so files from both folders are
            // never merged.
            string[] hexList = Directory.Exists(strPath) ? Directory.GetFiles(strPath, "*.hex") : new string[0];
            if (hexList.Length == 0)
            {
                string s = Settings.Instance.AllSettings.PathsAndFilesSets.PathDataSet;
                if (Directory.Exists(s))
                    hexList = Directory.GetFiles(s, "*.hex");
            }
            foreach (string element in hexList)
            {
                DataSetGridclass entry = new DataSetGridclass
                {
                    Name = Path.GetFileNameWithoutExtension(element)
                };
                entry.PartNo = GetPartNo(entry.Name);
                entry.RelevantPartNo = GetRelevantPartNo(entry.Name);
                entry.Filename = element;
                entry.DatasetVersion = GetDatasetVersion(entry.Name);
                entry.Hardware = GetHardware(entry.Name);
                entry.ProjektKennung = GetRelevantProjectIdent(entry.Name);
                entry.IsPrototyp = CheckPrototypDataSet(entry.PartNo);

                // The literal "n.a." is the marker the parsers and DataSetGridclass use for an
                // unparseable part, so a caller passing "n.a." cannot match an unparseable file.
                // Version 0 means the name did not end in two digits.
                if (entry.Hardware == hardware &&
                    entry.RelevantPartNo == relevantPartNr &&
                    entry.DatasetVersion != 0 &&
                    entry.ProjektKennung == projektKennung &&
                    !entry.IsPrototyp &&
                    entry.PartNo != "n.a." &&
                    entry.Hardware != "n.a." &&
                    entry.ProjektKennung != "n.a.")
                {
                    listOfData.Add(entry);
                }
            }
            // Sorting happens after filtering; OrderByDescending is stable, so files with equal
            // versions keep the order Directory.GetFiles returned.
            listOfData = new ObservableCollection<DataSetGridclass>(listOfData.OrderByDescending(x => x.DatasetVersion));
            return listOfData;
        }

        public static ObservableCollection<DataSetGridclass> GetSpecialFittingDatasets(string datasetName)
        {

            ObservableCollection<DataSetGridclass> tmp = new ObservableCollection<DataSetGridclass>();
            // Only names present in specialCases produce results; any other name yields an empty
            // collection.
            string[] dslist = ListContainsDataset(datasetName);
            if (dslist != null && dslist.Length != 0)
            {
                // The index cannot be -1 here because the row was found by containing the name.
                // Iteration starts at the name itself, so the result holds the given dataset when
                // its file exists, followed by the row's later entries.
                int startIndex = GetIndexInArray(datasetName, dslist);
                for (int i = startIndex; i < dslist.Length; i++)
                {
                    DataSetGridclass gridClass = CheckDatasetExists(dslist[i]);
                    // A missing file comes back as a default DataSetGridclass whose Filename is
                    // "n.a.", which this test drops.
                    if (gridClass.Filename != "n.a.")
                    {
                        tmp.Add(gridClass);
                    }
                }
                return tmp;
            }
            else
            {
                return new ObservableCollection<DataSetGridclass>();
            }
        }
        public static bool isSpecialCase(string dsName)
        {
            // True when any specialCases row contains the exact name; no row is empty, so the
            // length test only matters for null.
            string[] dslist = ListContainsDataset(dsName);
            if (dslist != null && dslist.Length != 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Scans the whole array and returns the last matching position, or -1 when the name is
        /// absent.
        /// </summary>
        private static int GetIndexInArray( string datasetName, string[] list)
        {
            int index = -1;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == datasetName)
                { index = i; }
            }
            return index;
        }
        private static DataSetGridclass CheckDatasetExists(string datasetName)
        {
            // Checks the configured dataset folder before the program-data folder, the reverse of
            // GetFittingDatasets, so a name present in both resolves to the configured folder.
            string strPath = Settings.Instance.AllSettings.PathsAndFilesSets.PathDataSet;
            if (File.Exists(Path.Combine(strPath, datasetName + ".hex")))
            {
                // The name constructor parses every field but sets Filename to an empty string, so
                // the full path is assigned right after.
                DataSetGridclass newDataSet = new DataSetGridclass(datasetName);
                newDataSet.Filename = Path.Combine(strPath, datasetName + ".hex");
                return newDataSet;
            }
            else
            {
                strPath = FileNameMapping.Instance.PathProgDataDataSet;
                if (File.Exists(Path.Combine(strPath, datasetName + ".hex")))
                {
                    DataSetGridclass newDataSet = new DataSetGridclass(datasetName);
                    newDataSet.Filename = Path.Combine(strPath, datasetName + ".hex");
                    return newDataSet;  
                }
                else
                    return new DataSetGridclass();
            }

        }
        /// <summary>
        /// just return the list if the datasetName is contained inside.
        /// </summary>
        private static string[] ListContainsDataset( string datasetName)
        {
            // Contains is an exact, case-sensitive comparison, and the first row that matches
            // wins.
            foreach (string[] x in specialCases)
            {               
                if(x.Contains(datasetName))
                {
                    return x;
                }
            }
            return null;
        }

        public static bool NewerVersionAvailable(ObservableCollection<DataSetGridclass> availableDatasets, int version)
        {            
            foreach (DataSetGridclass element in availableDatasets)
            {
                // The version comes from the last two digits of PartNo, so 150.00795511 gives 11.
                // Only a strictly greater value counts, so equal versions, like an empty
                // collection, give false.
                if (GetDatasetVersion(element.PartNo) > version)
                {
                    return true;
                }
            }
            return false;
        }

        public static string GetHardware( string dataset)
        {
            string strReturn = "n.a.";
            if (String.IsNullOrWhiteSpace(dataset))
            {
                return strReturn; 
            }

            string[] HKennung = new string[3];
            HKennung = dataset.Split('-');
            // Requires at least three dash-separated parts and a first part of four or more
            // characters; otherwise "n.a." is returned.
            if(HKennung.Length >= 3 && HKennung[0].Length >= 4)
                strReturn = HKennung[0].Trim();
            return strReturn;
        }

        public static string GetSoftware(string dataset)
        {
            if (String.IsNullOrWhiteSpace(dataset) || !dataset.Contains('-'))
            {
                return "";
            }

            // The extension becomes a space that Trim removes from the end. Exactly three
            // dash-separated parts are then required, so a name with an extra dash also returns an
            // empty string.
            dataset = dataset.Replace(".hex", " ");
            dataset = dataset.Trim();
            string[] datasetsplitted = dataset.Split('-');
            if (datasetsplitted.Length !=3)
            {
                return "";
            }

            return datasetsplitted[0] + '-' + datasetsplitted[1];
        }
        public static Int32 GetDatasetVersion(string dataset)
        {
            Int32 number = 0;

            if (!String.IsNullOrWhiteSpace(dataset) && dataset.Length > 2)
            {
                string test = dataset.Substring(dataset.Length - 2, 2);
                if (IsDigit(test[0]) && IsDigit(test[1]))
                {
                    number = Convert.ToInt32(test);
                }
            }
            return number;
        }

        public static string GetPartNo(string dataset)
        {
            string strReturn = "n.a.";
            if (String.IsNullOrWhiteSpace(dataset))
            {
                return strReturn; 
            }
            // The extension is replaced by spaces that Trim removes from the end of the name.
            dataset = dataset.Replace(".hex", "  ");
            dataset = dataset.Trim();
            string[] datasetsplittet = new string[3];
            datasetsplittet = dataset.Split('-');
            if (datasetsplittet.Length >= 3 && datasetsplittet[2].Length >= 8)
            {
                strReturn = datasetsplittet[2].Trim();
                return "150." + strReturn;
            }
            return strReturn;
        }

        /// <summary>
        /// Returns the partnumber without the last two digits.
        /// so E300.1-D5.13.3.0-00795511 becomes 007955
        /// </summary>
        public static string GetRelevantPartNo(string dataset)
        {
            string strReturn = "n.a.";
            if (String.IsNullOrWhiteSpace(dataset))
            {
                return strReturn;
            }
            // Everything from the first ".hex" on is cut, so the third part is read without the
            // extension.
            if (dataset.Contains(".hex"))
            {
                dataset = dataset.Substring(0, dataset.IndexOf(".hex"));
            }

            string[] datasetsplittet = new string[3];
            datasetsplittet = dataset.Split('-');
            if (datasetsplittet.Length >= 3 && datasetsplittet[2].Length >= 8)
            {
                strReturn = datasetsplittet[2].Trim();
                // The length check above guarantees at least six characters remain after dropping
                // the last two.
                strReturn = strReturn.Substring(0, strReturn.Length  - 2);
            }
            return strReturn;
        }

        public static string GetRelevantProjectIdent(string dataset)
        {
            string strReturn = "n.a.";
            if (String.IsNullOrWhiteSpace(dataset))
            {
                return strReturn;
            }

            string[] PKennung = new string[3];
            PKennung = dataset.Split('-');
            if (PKennung.Length >= 3 && PKennung[1].Length >= 8)
            {
                strReturn = PKennung[1].Trim();
                Int32 index = 0, i = 0;
                char[] numbers = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                foreach (char elem in strReturn)
                {
                    if (numbers.Contains(elem))
                    {
                        index = i;
                        break;
                    }
                    i++;
                }
                // When no digit is found, or the part starts with one, index stays 0 and an empty
                // string is returned rather than "n.a.".
                strReturn = strReturn.Substring(0, index);
            }
            return strReturn;
        }

        public static bool CheckPrototypDataSet(string FullPartNumber)
        {
            // A part number from GetPartNo has twelve characters, "150." plus eight; any other
            // length, including "n.a.", counts as a prototype.
            if (FullPartNumber.Length == 12)
            {
                // Character 10 is the first of the two version digits. 150.00795511 has '1' there
                // and is not a prototype, while 150.00795501, or a non-digit there, is one.
                if ((FullPartNumber[10] == '0') || (!(IsDigitWithoutZero(FullPartNumber[10]))))
                {
                    return true;
                }
                else
                    return false;
            }
            return true;
        }

        private static bool IsDigitWithoutZero(char tmp)
        {
            string str = "123456789";
            if (str.IndexOf(tmp) < 0) return false;
            else return true;
        }

        private static bool IsDigit(char tmp)
        {
            string str = "0123456789";
            if (str.IndexOf(tmp) < 0) return false;
            else return true;
        }

        /// <summary>
        /// Reads the text between the first character and the last two as hex byte pairs, subtracts
        /// each from a 16-bit total and returns the low byte in hex. For :01020304 the pairs 01,
        /// 02, 03 give -6, formatted FFFA, so FA is returned. A single-digit result gets a leading
        /// zero, and blank or short input returns "-1".
        /// </summary>
        private static string CalculateChecksum(string s)
        {
            if (!String.IsNullOrWhiteSpace(s) && s.Length > 4)
            {
                Int16 checksum = 0;
                Int16 helper = 0;
                s = s.Trim();
                s = s.Substring(1, s.Length - 3);
                s = s.ToUpper();
                for (Int32 index = 0; index < s.Length; index = index + 2)
                {
                    helper = (Int16)Convert.ToInt32(s.Substring(index, 2), 16);
                    checksum -= helper;
                }
                string checksumString = checksum.ToString("X");
                if (checksumString.Length > 1)
                    checksumString = checksumString.Substring(checksumString.Length - 2, 2);
                else
                    checksumString = "0" + checksumString;
                return checksumString;
            }
            else
            {
                return "-1";
            }

        }

        /// <summary>
        /// Vergleicht E300.1-D5.13.5.0 und E300.1-D5.13.7.0
        /// => 1 = x is younger
        /// =>-1 = y is younger
        /// => 0 = both equal
        /// =>-100 = not comparable
        /// </summary>
        public static Int32 CompareSoftwareVersions(string x, string y)
        {

            // A blank string ranks below any non-blank one, and two blank strings are equal.
            if (String.IsNullOrWhiteSpace(x))
                if (String.IsNullOrWhiteSpace(y))
                    return 0;
                else
                    return -1;
            if (String.IsNullOrWhiteSpace(y))
                return 1;

            // Both strings must contain E300.1. The first ten characters, E300.1-D5., are then
            // removed, leaving for example 13.5.0, which must split into exactly three fields.
            if (x.Contains("E300.1") && y.Contains("E300.1"))
            {
                x = x.Remove(0, 10);
                y = y.Remove(0, 10);
            }
            else
            {
                return -100;
            }
            string[] xSplitted = x.Split('.');
            string[] ySplitted = y.Split('.');

            if (xSplitted.Length != 3 || ySplitted.Length != 3)
                return -100;

            // Fields are compared as numbers, not text, so 13.10.0 ranks above 13.9.0, and 13.5.0
            // against 13.7.0 returns -1 at the minor step.
            Int32 majorX = Convert.ToInt16(xSplitted[0]);
            Int32 majorY = Convert.ToInt16(ySplitted[0]);

            if (majorX == majorY)
            {
                Int32 minorX = Convert.ToInt16(xSplitted[1]);
                Int32 minorY = Convert.ToInt16(ySplitted[1]);
                if (minorX == minorY)
                {
                    // Build suffixes 0a and 0S are read as 0, so 13.10.0S compares equal to
                    // 13.10.0.
                    if (xSplitted[2] == "0a" || xSplitted[2] == "0S")
                        xSplitted[2] = "0";
                    if (ySplitted[2] == "0a" || ySplitted[2] == "0S")
                        ySplitted[2] = "0";

                    Int32 buildX = Convert.ToInt16(xSplitted[2]);
                    Int32 buildY = Convert.ToInt16(ySplitted[2]);
                    if (buildX == buildY)
                        return 0;
                    else
                        return buildX.CompareTo(buildY);
                }
                else
                    return minorX.CompareTo(minorY);
            }
            else
                return majorX.CompareTo(majorY);
        }
        #endregion
    }
}
