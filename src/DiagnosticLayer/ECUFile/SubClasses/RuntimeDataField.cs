/*
 * Describes one runtime data field. It holds an ID, x and y counts, a data type, collect values, a
 * group number and names. It also holds flags for which table and diagram views are possible, a
 * two-dimensional long array of values and an optional chart description. The constructor sets the
 * int members to Constants.i32NotAvailable, names to strNotAvailable, every flag to false and the
 * array and chart to null. Nothing here checks that xNum and yNum match the dimensions of Values.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class RuntimeDataField
    {
        /// <summary>
        /// Starts at Constants.i32NotAvailable, so an ID of 0 is a real value.
        /// </summary>
        private int iID;
        private int ixNum;
        private int iyNum;
        private RuntimeDataType mzTypes;
        private int iXCollect;
        private int iYCollect;
        private int iXYCollect;
        /// <summary>
        /// Not set in the constructor, so it starts at 0 rather than at the not-available marker
        /// the other ints get.
        /// </summary>
        private int iGroup;
        private string strGroupName;
        private string strFieldName;
        private bool bDataIsValid;
        /// <summary>
        /// Starts false, like every other flag here.
        /// </summary>
        private bool bShowInVersionSmallerEight;
        private bool bAccessPermitted;
        private bool bTabelAbsPartPossible;
        private bool bTabelPercentagePossible;
        private bool bTabelPercentageSumPossible;
        private bool bTabelFieldSumPossible;
        private bool bTabelDiagramPossible;
        /// <summary>
        /// A rectangular long array; the getter returns the stored array itself, so writes through
        /// it change this field's data.
        /// </summary>
        private long[,] iaValues;
        private RuntimeDataCharting objCharting;

        public RuntimeDataCharting Charting
        {
            get { return objCharting; }
            set { objCharting = value; }
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public int xNum
        {
            get { return ixNum; }
            set { ixNum = value; }
        }

        public int yNum
        {
            get { return iyNum; }
            set { iyNum = value; }
        }

        public RuntimeDataType zTypes
        {
            get { return mzTypes; }
            set { mzTypes = value; }
        }

        public int XCollect
        {
            get { return iXCollect; }
            set { iXCollect = value; }
        }

        public int YCollect
        {
            get { return iYCollect; }
            set { iYCollect = value; }
        }

        public int XYCollect
        {
            get { return iXYCollect; }
            set { iXYCollect = value; }
        }

        public int Group
        {
            get { return iGroup; }
            set { iGroup = value; }
        }

        public string GroupName
        {
            get { return strGroupName; }
            set { strGroupName = value; }
        }

        public string FieldName
        {
            get { return strFieldName; }
            set { strFieldName = value; }
        }

        public bool DataIsValid
        {
            get { return bDataIsValid; }
            set { bDataIsValid = value; }
        }

        public bool ShowInVersionSmallerEight
        {
            get { return bShowInVersionSmallerEight; }
            set { bShowInVersionSmallerEight = value; }
        }

        public bool AccessPermitted
        {
            get { return bAccessPermitted; }
            set { bAccessPermitted = value; }
        }

        public bool TabelAbsPartPossible
        {
            get { return bTabelAbsPartPossible; }
            set { bTabelAbsPartPossible = value; }
        }

        public bool TabelPercentagePossible
        {
            get { return bTabelPercentagePossible; }
            set { bTabelPercentagePossible = value; }
        }

        public bool TabelPercentageSumPossible
        {
            get { return bTabelPercentageSumPossible; }
            set { bTabelPercentageSumPossible = value; }
        }

        public bool TabelFieldSumPossible
        {
            get { return bTabelFieldSumPossible; }
            set { bTabelFieldSumPossible = value; }
        }

        public bool TabelDiagramPossible
        {
            get { return bTabelDiagramPossible; }
            set { bTabelDiagramPossible = value; }
        }

        public long[,] Values
        {
            get { return iaValues; }
            set { iaValues = value; }
        }

        public RuntimeDataField()
        {
            iID = Constants.i32NotAvailable;
            ixNum = Constants.i32NotAvailable;
            iyNum = Constants.i32NotAvailable;
            // The type defaults to RuntimeDataType.Event, a real member, so the type alone does
            // not show that a field was loaded.
            mzTypes = RuntimeDataType.Event;
            iXCollect = Constants.i32NotAvailable;
            iYCollect = Constants.i32NotAvailable;
            iXYCollect = Constants.i32NotAvailable;
            strGroupName = Constants.strNotAvailable;
            strFieldName = Constants.strNotAvailable;
            bDataIsValid = false;
            bShowInVersionSmallerEight = false;
            bAccessPermitted = false;
            bTabelAbsPartPossible = false;
            bTabelPercentagePossible = false;
            bTabelPercentageSumPossible = false;
            bTabelFieldSumPossible = false;
            bTabelDiagramPossible = false;
            // Values and Charting start null; readers must check before using GetLength or the
            // diagram structs.
            iaValues = null;
            objCharting = null;
        }
    }
}
