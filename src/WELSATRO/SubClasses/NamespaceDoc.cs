namespace VALLAREX.WELSATRO.SubClasses
{
    /// <summary>
    /// Return Value on Read
    /// </summary>
    class NamespaceDoc
    {
    }
}
