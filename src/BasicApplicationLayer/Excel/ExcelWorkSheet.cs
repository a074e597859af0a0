/*
 * Holds one worksheet's name and its two-dimensional grid of ExcelCell objects, and exposes both
 * through plain get/set properties with no checks.
 */
namespace VALLAREX.BasicApplicationLayer.Excel
{
    public class ExcelWorkSheet
    {
        private string strSheetname;
        private ExcelCell[,] CellsArray;

        /// <summary>
        /// Creates a worksheet without a cell matrix
        /// </summary>
        public ExcelWorkSheet()
        {
            strSheetname = "Zenririx Trubo Worksheet";
            // The matrix starts null, so code reading CellMatrix must handle null until a caller
            // assigns a grid.
            CellsArray = null;            
        }
        public ExcelCell[,] CellMatrix
        {
            get
            {
                return CellsArray;
            }
            set
            {
                // Stores the caller's array reference; its dimensions are whatever the caller
                // built.
                CellsArray = value;
            }
        }
        public string Name
        {
            get
            {
                return strSheetname;
            }
            set
            {
                strSheetname = value;
            }
        }

    }
}
