/*
 * Event frequency kinds numbered 0 to 2; the default is Sporadic.
 */
#region Using


#endregion

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public enum E200EventFrequency
    {
        Sporadic = 0,
        Actual = 1,
        SlackJoint = 2
    }
}
