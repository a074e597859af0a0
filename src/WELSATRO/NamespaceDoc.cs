using System.Runtime.CompilerServices;

namespace VALLAREX.WELSATRO
{
    /// <summary>
    /// namespace for reading and interpreting the diagnostic data
    /// </summary>
    [CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
