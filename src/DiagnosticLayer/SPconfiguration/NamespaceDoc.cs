namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    /// <summary>
    /// The NamespaceDoc class is used by NDoc to provide documentation for namespaces that cannot otherwise
    /// be documented using the built-in support for documenting namespaces in NDoc.
    /// </summary>
    class NamespaceDoc
    {
    }
}
