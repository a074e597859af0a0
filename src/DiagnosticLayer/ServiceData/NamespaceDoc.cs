/*
 * Declares an empty internal class in this namespace, with no members or logic.
 */
namespace VALLAREX.DiagnosticLayer.ServiceData {
    internal class NamespaceDoc {
    }
}
