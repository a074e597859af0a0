/*
 * Names three kinds of key figure, numbered from one rather than zero.
 */
namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    public enum KeyFigureType
    {
	    TimeSlices = 1,
	    Numeric = 2,
	    DeziDot = 3
    }
}
