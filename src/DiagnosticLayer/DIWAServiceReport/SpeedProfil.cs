/*
 * Holds a speed distribution as 41 counters, each with a matching text label, plus a 90-percent
 * value, on top of the classification value fields. The constructor fills in the labels. The
 * counts and the 90-percent value stay at zero until callers set them. Label i of FourthGearLegend
 * names bin i of SpeedCurve, since both arrays are created with 41 entries.
 */
using System;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public class SpeedProfil : ClassificationValue
    {
        private long[] iSpeedCurve;
        private string[] strLegendGearCurve;
        private int i90PercentValue = 0;

        public SpeedProfil()
        {
            // There are 41 bins: index 0 is below 2.5 km/h, indexes 1 to 39 step by 2.5 km/h, and
            // index 40 is the top bin.
            iSpeedCurve = new long[41];
            strLegendGearCurve = new string[41];
            // The label for index i is i × 2.5 km/h; for example, index 14 gives 35 km/h and index
            // 39 gives 97.5 km/h.
            strLegendGearCurve[0] = "< 2.5 km/h";
            strLegendGearCurve[1] = "2.5 km/h";
            strLegendGearCurve[2] = "5 km/h";
            strLegendGearCurve[3] = "7.5 km/h";
            strLegendGearCurve[4] = "10 km/h";
            strLegendGearCurve[5] = "12.5 km/h";
            strLegendGearCurve[6] = "15 km/h";
            strLegendGearCurve[7] = "17.5 km/h";
            strLegendGearCurve[8] = "20 km/h";
            strLegendGearCurve[9] = "22.5 km/h";
            strLegendGearCurve[10] = "25 km/h";
            strLegendGearCurve[11] = "27.5 km/h";
            strLegendGearCurve[12] = "30 km/h";
            strLegendGearCurve[13] = "32.5 km/h";
            strLegendGearCurve[14] = "35 km/h";
            strLegendGearCurve[15] = "37.5 km/h";
            strLegendGearCurve[16] = "40 km/h";
            strLegendGearCurve[17] = "42.5 km/h";
            strLegendGearCurve[18] = "45 km/h";
            strLegendGearCurve[19] = "47.5 km/h";
            strLegendGearCurve[20] = "50 km/h";
            strLegendGearCurve[21] = "52.5 km/h";
            strLegendGearCurve[22] = "55 km/h";
            strLegendGearCurve[23] = "57.5 km/h";
            strLegendGearCurve[24] = "60 km/h";
            strLegendGearCurve[25] = "62.5 km/h";
            strLegendGearCurve[26] = "65 km/h";
            strLegendGearCurve[27] = "67.5 km/h";
            strLegendGearCurve[28] = "70 km/h";
            strLegendGearCurve[29] = "72.5 km/h";
            strLegendGearCurve[30] = "75 km/h";
            strLegendGearCurve[31] = "77.5 km/h";
            strLegendGearCurve[32] = "80 km/h";
            strLegendGearCurve[33] = "82.5 km/h";
            strLegendGearCurve[34] = "85 km/h";
            strLegendGearCurve[35] = "87.5 km/h";
            strLegendGearCurve[36] = "90 km/h";
            strLegendGearCurve[37] = "92.5 km/h";
            strLegendGearCurve[38] = "95 km/h";
            strLegendGearCurve[39] = "97.5 km/h";
            strLegendGearCurve[40] = "> 100 km/h";
        }

        /// <summary>
        /// Value of the 90 percent legend
        /// </summary>
        public int NinetyPercentValue
        {
            get
            {
                return i90PercentValue;
            }
            set
            {
                i90PercentValue = value;
            }
        }

        /// <summary>
        /// Text Array of the legend
        /// </summary>
        public string[] FourthGearLegend
        {
            get
            { return strLegendGearCurve; }
            // The setter replaces the array without checking its length, so after a swap the
            // labels and SpeedCurve may no longer have the same number of entries.
            set
            { strLegendGearCurve = value; }
        }

        /// <summary>
        /// Value Array of the curve
        /// </summary>
        public long[] SpeedCurve
        {
            // The getter returns the stored array itself, so writing to its elements changes this
            // object's curve directly.
            get
            { return iSpeedCurve; }
            set
            { iSpeedCurve = value; }
        }
    }
}
