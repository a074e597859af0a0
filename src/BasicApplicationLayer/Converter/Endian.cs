/*
 * Declares the byte-order choice; big is 0 and is the default.
 */
using System;

using VALLAREX.BasicApplicationLayer.IO.Logging;


using System.Windows;
using System.Windows.Forms;


#region Datenkonvertierung

namespace VALLAREX.BasicApplicationLayer.Converter
{
    public enum Endian { big, little };
}
#endregion
