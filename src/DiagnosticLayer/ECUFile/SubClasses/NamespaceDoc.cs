/*
 * Declares an empty class in this namespace with no members.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    class NamespaceDoc
    {
    }
}
