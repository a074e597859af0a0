namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Holds no code; it is only a place for namespace-level documentation.
    /// </summary>
    class NamespaceDoc
    { //just for comments
    }
}
