using System;
using VALLAREX.BasicApplicationLayer;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// C# code for calculation of the oil index
    /// </summary>
    public static class ServiceReportCalculator
    {
        #region oil index

        /// <summary>
        /// calculation of Oil index
        /// the oil index can be used in order to decide whether or not an oil change is due
        /// </summary>
        /// <param name="T100">oil temperature over 100°C</param>
        /// <param name="T_Ret">time spent in retarder</param>
        /// <param name="avgT_Sump">average time spent in sump</param>
        /// <param name="avgT_Ret">average time spend in retarder</param>
        /// <returns>Oil Index</returns>
        public static double GetOilIndex(double T100, double T_Ret, double avgT_Sump, double avgT_Ret)
        {
            // With T100 at zero, the first term would divide by zero, so -1 is returned as a
            // no-result value.
            if (T100 == 0)
            {
                return (-1);
            }
            else
            {
                double SF = 0;
                // Takes the mean of four weighted ratios. Note that the first ratio is inverted
                // (T100Max / T100), and each ratio takes the factor of its own name. For example,
                // with T100=95, T_Ret=0.8, avgT_Sump=90 and avgT_Ret=93, the result is
                // (0.8+0.9+1.2+1.1)/4 = 1.0.
                SF = ((T100Max / T100 * T100Factor) + (T_Ret / TRetMax * TRetFactor) + (avgT_Sump / TSumpMax * TSumpFactor) + (avgT_Ret / TavgRetMax * TavgRetFactor)) / 4;
                return (SF);
            }
        }
        #endregion
        
        private static double T100Factor = 0.8;
        private static double TSumpFactor = 1.2;
        private static double TRetFactor = 0.9;
        private static double TavgRetFactor = 1.1;
        private static double T100Max = 95;
        private static double TRetMax = 0.8;
        private static double TSumpMax = 90;
        private static double TavgRetMax = 93;

        /// <summary>
        /// Get the raw sum of all measurements in a runtime field
        /// </summary>
        /// <param name="runtimeField">instance of runtime field needed to be summed up</param>
        public static long GetRawSum(long[,] runtimeField)
        {
            // Sums every cell. The result can overflow long without any error, because the code is
            // in an unchecked context by default.
            long sum = 0;
            for (int x = 0; x < runtimeField.GetLength(0); x++)
            {
                for (int y = 0; y < runtimeField.GetLength(1); y++)
                {
                    sum += runtimeField[x, y];
                }
            }
            return sum;
        }
    }
}
