using System;

using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Security;


using System.Windows;
using System.Windows.Forms;

using System.Windows.Interactivity;

#region Datenkonvertierung

namespace VALLAREX.BasicApplicationLayer.Converter
{
    /// <summary>
    /// Byte order used when converting multi-byte values.
    /// </summary>
    public enum Endian { big, little };
}
#endregion
