/*
 * Fits one polynomial through a set of (x, f(x)) sample points, then evaluates or prints it. The
 * constructor builds a divided-difference table and takes its top diagonal as the Newton
 * coefficients. It then expands the Newton form into ordinary power coefficients with getPoly and
 * getPolyProduct. GetFx, GetFxFunction and GetFxFunctionFull read only those stored coefficients.
 * An exception during construction is logged and leaves the instance disabled, which Ready
 * reports.
 */
using System;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.BasicApplicationLayer.Maths
{
    public class NewtonInterpolation
    {
        #region ATTRIBUTES

        /// <summary>
        /// Interpolation nodes; this holds the caller's X array itself, not a copy.
        /// </summary>
        double[] Values;
        /// <summary>
        /// Newton divided differences f[x0], f[x0,x1], ..., one per node.
        /// </summary>
        double[] Diffs;
        /// <summary>
        /// Power coefficients in ascending order, so Coefs[k] multiplies x^k.
        /// </summary>
        double[] Coefs;
        /// <summary>
        /// Set only when the constructor reaches its end without an exception; evaluation and
        /// printing check it first.
        /// </summary>
        bool IsEnabled;

        #endregion

        #region INIT METHODS

        /// <summary>
        /// X and fx must be non-null, and only the first X.Length entries of fx are used; null or
        /// empty X, or a shorter fx, throws and is caught. Worked example: X={0,1,2} and fx={1,3,7}
        /// give Diffs {1,2,1} and Coefs {1,1,1}, that is 1 + x + x^2, which returns 7 at x=2.
        /// </summary>
        public NewtonInterpolation(double[] X, double[] fx)
        {
            try
            {
                double[] lcX = X;
                double[] lcY = fx;

                // prepare data
                int iSize = lcX.Length;
                // Staircase layout: nodes and values sit on even rows, and each divided difference
                // of order k sits in column k+1 on the row midway between the two entries it
                // combines. So 2n-1 rows and n+1 columns hold the whole triangle.
                double[,] data = new double[2 * iSize - 1, iSize + 1];
                int i = 0, j = 0;
                while (i < iSize)
                {
                    data[j, 0] = lcX[i];
                    data[j, 1] = lcY[i];
                    i++; j += 2;
                }

                // build interpolation table
                int step = 1;
                int N = 2;
                int tmp = 2;
                int par = iSize;
                // Each pass fills one column with one fewer entry, since par counts down; tmp-1 is
                // the row distance to the outermost nodes spanned. For the example, the first pass
                // puts 2 and 4 in rows 1 and 3, and the second puts (4-2)/(2-0)=1 in row 2.
                for (int m = 0; m < iSize - 1; tmp++, N++, par--, m++)
                {
                    int n = 0;
                    while (n < par - 1)
                    {
                        // Repeated X values make this denominator zero; with doubles that yields
                        // infinity or NaN instead of an exception, so IsEnabled still ends up
                        // true.
                        data[step, N] = (data[step + 1, N - 1]
                                        - data[step - 1, N - 1])
                                        / (data[step + (tmp - 1), 0] - data[step - (tmp - 1), 0]);
                        n++; step += 2;
                    }
                    // The next column's first entry lies at row tmp, one row below the previous
                    // column's start.
                    step = tmp;
                }
                //interpolation table is built

                //fill attributes
                Values = lcX;
                
                //Newton's coefs-> Deltas
                Diffs = new double[iSize];
                for (int i2 = 0; i2 < iSize; i2++)
                {
                    // The top diagonal data[k, k+1] holds f[x0..xk]; for a single point this is
                    // just fx[0].
                    Diffs[i2] = data[i2, i2 + 1];
                }

                // Coefs = Polynomial coefs for building a function Y=f(X)
                Coefs = new double[iSize];
                for (int j2 = 0; j2 < iSize; j2++)
                {
                    Coefs[j2] = 0;
                }

                // build polynomial from Deltas (in Diff) and data in Value(like a x=0, x=1,...) simply value for x=given value
                for (int i3 = 0; i3 < iSize; i3++)
                {
                    // Passing i3-1 gives the product (x-x0)...(x-x(i3-1)), and i3=0 gives {1}; its
                    // length is i3+1, so it never runs past Coefs.
                    double[] tempPoly = getPoly(Values, (i3-1));
                    for (int n = 0; n < tempPoly.Length; n++)
                    {
                        Coefs[n] += (tempPoly[n] * Diffs[i3]);
                    }
                }
                
                //function is built
                IsEnabled = true;
            }
            catch (Exception ex)
            {
                // On failure all arrays become null and the object is disabled, so GetFx and the
                // formatters return their fallback instead of reading null arrays.
                Logger log = new Logger();
                log.Log(ex);
                Coefs = null;
                Values = null;
                Diffs = null;
                IsEnabled = false;
            }
        }

        #endregion

        #region PUBLIC METHODS
        
        //Coefs= A0 + A1 * x + A2 * x^2 + ....
        public static double[] getPoly(double[] values, int i)
        {
            // Multiplies in one (x - values[j]) factor for each j from 0 to i, in ascending
            // powers; any i below 0 returns the constant 1. Example: values {0,1} with i=1 gives
            // {0,-1,1}, that is x^2 - x.
            double[] mult = new double[] { 1 };
            for (int j = 0; !(j > i); j++)
            {
                double[] f1 = new double[] { -values[j], 1 };
                mult = getPolyProduct(mult, f1);
            }
            return mult;
        }

        /// <summary>
        /// Convolution of two ascending coefficient arrays: term i of the first times term j of the
        /// second lands at power i+j, so lengths m and n give m+n-1 coefficients.
        /// </summary>
        public static double[] getPolyProduct(double[] coefs1, double[] coefs2)
        {
            int degarg1 = coefs1.Length - 1;
            int degarg2 = coefs2.Length - 1;
            int degprod = degarg1 + degarg2;
            double[] coefs = new double[degprod + 1];
            for (int i = 0; i <= degprod; i++)
            {
                coefs[i] = 0;
            }
            for (int i = 0; i <= degarg1; i++)
            {
                for (int j = 0; j <= degarg2; j++)
                {
                    coefs[i + j]
                             += coefs1[i] * coefs2[j];
                }
            }
            return coefs;
        }

        /// <summary>
        /// Writes the terms in ascending powers with two decimals in the current culture, skipping
        /// zero coefficients; a positive constant gets no leading sign. The example prints F(x) =
        /// 1.00 + 1.00x + 1.00x^2.
        /// </summary>
        public string GetFxFunction()
        {
            string returnFunction = "";
            if (IsEnabled)
            {
                returnFunction = "F(x) = ";
                for (int n = 0; n < Coefs.Length; n++)
                {
                    if (n == 1)
                    {
                        if (Coefs[n] > 0)
                        {
                            returnFunction += (" + " + Coefs[n].ToString("F2") + "x");
}
                        else if (Coefs[n] < 0)
                        {
                            returnFunction += (" - " + System.Math.Abs(Coefs[n]).ToString("F2") + "x");
}
                    }
                    else if (n > 1)
                    {
                        if (Coefs[n] > 0)
                        {
                            returnFunction += (" + " + Coefs[n].ToString("F2") + "x^" + n.ToString());
}
                        else if (Coefs[n] < 0)
                        {
                            returnFunction += (" - " + System.Math.Abs(Coefs[n]).ToString("F2") + "x^" + n.ToString());
}
                    }
                    else
                    {
                        if (Coefs[n] > 0)
                            returnFunction += Coefs[n].ToString("F2");
                        else if (Coefs[n] < 0)
                            returnFunction += (" -" + System.Math.Abs(Coefs[n]).ToString("F2"));
                    }
                }
            }
            else
            {
                returnFunction = "F(x) = n.a.";
            }
            return returnFunction;
        }

        /// <summary>
        /// Same layout as GetFxFunction, but each coefficient uses default double formatting, with
        /// no rounding to two places.
        /// </summary>
        public string GetFxFunctionFull()
        {
            string returnFunction = "";
            if (IsEnabled)
            {
                returnFunction = "F(x) = ";
                for (int n = 0; n < Coefs.Length; n++)
                {
                    if (n == 1)
                    {
                        if (Coefs[n] > 0)
                        {
                            returnFunction += (" + " + Coefs[n].ToString() + "x");
}
                        else if (Coefs[n] < 0)
                        {
                            returnFunction += (" - " + System.Math.Abs(Coefs[n]).ToString() + "x");
}
                    }
                    else if (n > 1)
                    {
                        if (Coefs[n] > 0)
                        {
                            returnFunction += (" + " + Coefs[n].ToString() + "x^" + n.ToString());
}
                        else if (Coefs[n] < 0)
                        {
                            returnFunction += (" - " + System.Math.Abs(Coefs[n]).ToString() + "x^" + n.ToString());
}
                    }
                    else
                    {
                        if (Coefs[n] > 0)
                            returnFunction += Coefs[n].ToString();
                        else if (Coefs[n] < 0)
                            returnFunction += (" -" + System.Math.Abs(Coefs[n]).ToString());
                    }
                }
            }
            else
            {
                returnFunction = "F(x) = n.a.";
            }
            return returnFunction;
        }

        /// <summary>
        /// Sums Coefs[i]·x^i using Math.Pow; returns Constants.dNotAvailable when construction
        /// failed and Constants.dError if evaluation throws.
        /// </summary>
        public double GetFx(double x)
        {
            try
            {
                if (IsEnabled)
                {
                    double y0 = 0;
                    for (int i = 0; i < Coefs.Length; i++)
                    {
                        y0 += Coefs[i] * System.Math.Pow(x, i);
                    }
                    return y0;
                }
                else
                {
                    return Constants.dNotAvailable;
                }
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);
                return Constants.dError;
            }
        }
        
        #endregion

        #region PROPERTIES
        
        public bool Ready
        {
            get { return IsEnabled; }
        }
        
        #endregion
    }
}
