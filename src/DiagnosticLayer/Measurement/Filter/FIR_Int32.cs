/*
 * Smooths a stream of integers with a moving average over the last FilterSize samples, optionally
 * dropping the smallest and largest before averaging. Each write to Value shifts the history one
 * place, puts the new sample at index 0 and recomputes the result read back through Value.
 * Changing FilterSize or FilterMaxMinValues calls InitData, which zeroes the history, so output
 * ramps up from 0 again. Out-of-range sizes fall back to 8.
 */
using System;
using System.Windows;

using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.DiagnosticLayer.Measurement.Filter
{
    /// <summary>
    /// This is a simple FIR filter.
    /// </summary>
    public class FIR_Int32
    {
        /// <summary>
        /// Kept true only while the size is above 3, so the trimmed divisor FilterSize - 2 is at
        /// least 2.
        /// </summary>
        private bool bFilterMaxMin = false;
        /// <summary>
        /// Sample history, newest at index 0; InitData reallocates it on every size change, so its
        /// length matches iFilterSize.
        /// </summary>
        private int[] iFilter;
        // Filter size
        private int iFilterSize = -1;
        private int iMinFilterSize = 1;
        private int iMaxFilterSize = 50;
        private int iValue = 0;

        public FIR_Int32(int size, bool Filter_Max_Min)
        {
            if ((size >= MinFilterSize)
                    && (size <= MaxFilterSize))
            {
                iFilterSize = size;
            }
            else
            {
                // A requested size of 0 or 60, for example, becomes 8.
                iFilterSize = 8;
            }
            
            // Goes through the property so a size of 3 or less forces false; the property only
            // reinitializes on a change, hence the explicit InitData below.
            FilterMaxMinValues = Filter_Max_Min;

            InitData();
        }

        public int MinFilterSize
        {
            get
            {
                return iMinFilterSize;
            }
        }

        public int MaxFilterSize
        {
            get
            {
                return iMaxFilterSize;
            }
        }

        public int FilterSize
        {
            get
            {
                return iFilterSize;
            }
            set
            {
                if (value != iFilterSize)
                {
                    if ((value >= MinFilterSize)
                        && (value <= MaxFilterSize))
                    {
                        iFilterSize = value;
                    }
                    else
                    {
                        iFilterSize = 8;
                    }
                    // The flag is cleared because trimming two of three or fewer samples would
                    // leave a divisor below 2.
                    if (iFilterSize <= 3)
                        bFilterMaxMin = false;
                    InitData();
                }
            }
        }

        public bool FilterMaxMinValues
        {
            get
            {
                return bFilterMaxMin;
            }
            set
            {
                if (value != bFilterMaxMin)
                {
                    if (FilterSize > 3)
                        bFilterMaxMin = value;
                    else
                        bFilterMaxMin = false;
                    
                    InitData();
                }
            }
        }

        /// <summary>
        /// Eingangswert filtern
        /// </summary>
        public int Value
        {
            get
            {
                return iValue;
            }
            set
            {
                try
                {
                    int val = value;
                    long iSumme = 0;
                    int iMin = 0;
                    int iMax = 0;

                    // Walks from the end so each slot is copied before being overwritten, dropping
                    // the oldest sample.
                    for (int i = (FilterSize - 1); i >= 1; i--)
                    {
                        iFilter[i] = iFilter[i - 1];
                    }

                    iFilter[0] = value;

                    iSumme = 0;
                    iMin = iFilter[0];
                    iMax = iFilter[0];
                    for (int i = 0; i < FilterSize; i++)
                    {
                        // A long sum cannot overflow with at most 50 Int32 samples.
                        iSumme += iFilter[i];
                        if (iFilter[i] < iMin)
                            iMin = iFilter[i];
                        if (iFilter[i] > iMax)
                            iMax = iFilter[i];
                    }
                    if (!FilterMaxMinValues)
                    {
                        // Integer division truncates: size 4 with history 10, 20, 30, 0 sums 60
                        // and yields 15.
                        iValue = (int)(iSumme / FilterSize);
                    }
                    else
                    {
                        // Only one copy of each extreme is removed: history 5, 100, 6, 7, 8 sums
                        // 126, minus 5 and 100 leaves 21, divided by 3 gives 7.
                        iSumme -= iMin;
                        iSumme -= iMax;
                        iValue = (int)(iSumme / (FilterSize - 2));
                    }

                }
                catch (Exception ex)
                {
                    VALLAREX.BasicApplicationLayer.IO.Logging.Logger logger =
                        new Logger();
                    logger.Log(ex);

                    // After a logged failure the history is cleared and Value reads 0.
                    InitData();
                }
            }
        }

        private void InitData()
        {
            iFilter = new int[iFilterSize];
            for (int i = 0; i < iFilterSize; i++)
            {
                iFilter[i] = 0;
            }
            iValue = 0;
        }

    }
}
