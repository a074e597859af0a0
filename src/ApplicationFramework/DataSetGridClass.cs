/*
 * Holds one dataset row: the name, the fields that DownloadHelpers parses from it, and the file
 * path. The parameterless constructor fills every text field with "n.a." and the version with 0.
 * DownloadHelpers tests for these markers to reject datasets it could not parse or find. The
 * string constructor parses the given name instead.
 */
using System;

namespace VALLAREX.ApplicationFramework
{
    public  class DataSetGridclass
    {
        #region Member
        string strNotAvailable = "n.a.";
        #endregion


        #region construct
        public DataSetGridclass()
        {
            Name = strNotAvailable;
            PartNo = strNotAvailable;
            RelevantPartNo = strNotAvailable;
            Filename = strNotAvailable;
            DatasetVersion = 0;
            Hardware = strNotAvailable;
            ProjektKennung = strNotAvailable;
            IsPrototyp = false;
        }

        public DataSetGridclass(string datasetName)
        {
            Name = datasetName;
            PartNo = DownloadHelpers.GetPartNo(datasetName);
            RelevantPartNo = DownloadHelpers.GetRelevantPartNo(datasetName);
            // Filename is left empty here; callers that locate the .hex file assign its full path
            // afterwards.
            Filename = "";
            DatasetVersion = DownloadHelpers.GetDatasetVersion(datasetName);
            Hardware = DownloadHelpers.GetHardware(datasetName);
            ProjektKennung = DownloadHelpers.GetRelevantProjectIdent(datasetName);
            // Uses the PartNo derived just above, so this assignment must stay after it.
            IsPrototyp = DownloadHelpers.CheckPrototypDataSet(PartNo);
        }

        #endregion


        #region properties
        public string ProjektKennung
        {
            get;
            set;
        }
        public Int32 DatasetVersion
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string PartNo
        {
            get;
            set;
        }
        public string RelevantPartNo
        {
            get;
            set;
        }
        public string Filename
        {
            get;
            set;
        }
        public string Hardware
        {
            get;
            set;
        }

        public bool IsPrototyp
        {
            get;
            set;
        }
        #endregion
    }
}
