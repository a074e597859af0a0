namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    /// <summary>
    /// One system description of a fault location: identifier (key __S1), unit (key __S2) and
    /// description text (key _Tnn), filled by EventINIManager.
    /// </summary>
    public class SystemDescriptionEntrie
    {
        public string Identifier { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
    }
}
