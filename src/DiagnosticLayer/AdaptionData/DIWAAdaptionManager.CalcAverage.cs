/*
 * Divides A by B, returning 0 when either operand is zero or the division throws.
 */
using System;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
	public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
	{
		private double CalcAverage(double A, double B)
		{
			// A zero divisor yields 0 instead of infinity, so 5/0 gives 0.
			if(A == 0)
				return 0;
			else if (B == 0)
				return 0;
			else
			{
				try
				{
					return A / B;
				}
				catch (Exception ex)
				{
					objLogger.Log(ex);
					return 0;
				}
			}
		}			
	}
}
