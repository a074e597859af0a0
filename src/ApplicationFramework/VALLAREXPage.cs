namespace VALLAREX.ApplicationFramework
{
    /// <summary>
    /// The page type a plug-in's MainInterface returns: the base of the program's page modules
    /// (a WPF page in the shell; no member of its own).
    /// </summary>
    public class VALLAREXPage : System.Windows.Controls.Page
    {
    }
}
