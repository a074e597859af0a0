/*
 * Names seven units a key figure can carry, numbered one to seven, including Empty.
 */
namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    public enum KeyFigureUnit
    {
	    Time = 1,
	    Mileage = 2,
	    Percentage = 3,
	    Speed=4,
	    Temperature = 5,
	    Litre = 6,
	    Empty = 7
    }
}
