/*
 * Rates diagnostic messages for the DIWA5 format-2 parser. One method rates a single message from
 * whether its direct and optional parts arrived. A second folds such ratings into an overall state
 * that can only get worse. A third checks a KWP response against its request by service ID and by
 * the byte that follows it.
 */
using System;
using System.Windows;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Unterklassen

        internal partial class ECUfileParserDIWA5Format2 : BaseClass
        {
            #region Procidures

            #region Scourcer - Functions

            /// <summary>
            /// Truth table: direct only is OK, optional only is Error, and both or neither is
            /// Warning.
            /// </summary>
            private ScourcerMessageState ScourcerMessageState(bool DirectReceived, bool OptionalReceived)
            {
                if (DirectReceived && !OptionalReceived) return SubClasses.ScourcerMessageState.OK;
                else if (DirectReceived & OptionalReceived) return SubClasses.ScourcerMessageState.Warning;
                else if (!DirectReceived & OptionalReceived) return SubClasses.ScourcerMessageState.Error;
                else return SubClasses.ScourcerMessageState.Warning;
            }

            /// <summary>
            /// Called with the previous result as ActualState, so one Error keeps the total at
            /// Error; for example, OK then a Warning message gives Warning, and a later Error
            /// message gives Error.
            /// </summary>
            private ScourcerState WorstScourcerState(ScourcerState ActualState, ScourcerMessageState MessageState)
            {
                switch (ActualState)
                {
                    case ScourcerState.Error:
                        return ScourcerState.Error;
                    case ScourcerState.Warning:
                        if (MessageState == SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        return ActualState;
                    case ScourcerState.OK:
                        if (MessageState == SubClasses.ScourcerMessageState.Error) return ScourcerState.Error;
                        if (MessageState == SubClasses.ScourcerMessageState.Warning) return ScourcerState.Warning;
                        return SubClasses.ScourcerState.OK;
                    // Any ActualState other than Error, Warning or OK yields NotUsed, whatever the
                    // message state is.
                    default:    // Nothing to do
                        return SubClasses.ScourcerState.NotUsed;
                }
            }
            #endregion Scourcer - Functions

            private ResponseTyp CheckKWPResponseTyp(string Response, string Request)
            {
                try
                {
                    Response = Response.Trim();
                    Request = Request.Trim();

                    // Both strings must start with two hex digits. Under KWP2000, a positive
                    // response carries the request service ID plus 0x40: request "21 01" gives
                    // 0x21, and response "61 01" gives 0x61 = 0x21 + 0x40.
                    Int32 RequestValue = Convert.ToInt32(Request.Substring(0, 2), 16);
                    Int32 ResponseValue = Convert.ToInt32(Response.Substring(0, 2), 16);

                    // Hat der Response eine positive Antwort bekommen!
                    if ((RequestValue + 0x40) != ResponseValue)
                        return ResponseTyp.NegativeResponse;

                    // Prüfung des Antworttyp
                    if (Request.Substring(3, 2) != Response.Substring(3, 2))
                        return ResponseTyp.NegativeResponse;

                    // Reached only when the service IDs match and characters 3 and 4 (the second
                    // byte, assuming one separator after the first) are equal in both strings.
                    return ResponseTyp.PositiveResponse;
                }
                catch (Exception ex)
                {
                    // Null input, a string shorter than five characters after trimming, or non-hex
                    // digits throw; the exception is logged and the result counts as a negative
                    // response.
                    objLogger.Log(ex);
                    return ResponseTyp.NegativeResponse;
                }
            }

            #endregion Procidures
        }
        #endregion Unterklassen
    }
}
