namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// Documentation only class.
    /// </summary>
    class NamespaceDoc
    {
    };
}
