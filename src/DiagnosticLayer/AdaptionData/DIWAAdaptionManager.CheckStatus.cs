/*
 * Grades one adaption value against warning and error limits and folds the result into a running
 * overall state shared across calls.
 */
using System;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    public partial class DIWAAdaptionManager : BaseClass, IDIWAAdaptionManager
    {
        #region Function Evaluation

        /// <summary>
        /// completeState must be set by the caller before the first call, since it is only raised
        /// here, never lowered.
        /// </summary>
        private DIWAAdaptionValue CheckStatus(DIWAAdaptionValue value, double LimitWarning, double LimitError, ref DIWAAdaptionStatus completeState)
        {
            try
            {
                // Resetting first keeps an old status from carrying over; with EvaluateStatus
                // false the result is always OK.
                value.Status = DIWAAdaptionStatus.OK;
                
                if (value.EvaluateStatus)
                {
                    if (value.Value >= value.OffsetWarning + LimitWarning) value.Status = DIWAAdaptionStatus.Warning;
                    // The error check runs second, so it overrides a warning. With both offsets 0
                    // and limits 1.5/1.9, Value 1.7 gives Warning and 2.0 gives Error.
                    if (value.Value >= value.OffsetError + LimitError) value.Status = DIWAAdaptionStatus.Error;
                }

                value.DataIsValid = true;

                value.Value = value.Value;
                // Error is sticky; Warning is taken only when no Error has been recorded; OK
                // leaves completeState unchanged.
                if (value.Status == DIWAAdaptionStatus.Error) completeState = DIWAAdaptionStatus.Error;
                else if (value.Status == DIWAAdaptionStatus.Warning && completeState != DIWAAdaptionStatus.Error) completeState = DIWAAdaptionStatus.Warning;

                return value;

            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
                // A failure sets the overall state to NotAvailable, even over an earlier Error.
                completeState = DIWAAdaptionStatus.NotAvailable;
                value.DataIsValid = false;
                value.Status = DIWAAdaptionStatus.NotAvailable;
                return value;
            }
        }

        #endregion

    }

    class NamespaceDoc
    {
    }
}
