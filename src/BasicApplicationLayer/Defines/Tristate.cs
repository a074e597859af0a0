/*
 * Declares a three-valued flag; True is declared first, making it the default.
 */
using System.Windows;
using System.Windows.Forms;


#region Defines

namespace VALLAREX.BasicApplicationLayer.Defines
{
    public enum Tristate { True, False, Tri };
}
#endregion
