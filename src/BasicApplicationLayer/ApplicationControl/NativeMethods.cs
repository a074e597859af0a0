using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Windows.Automation;


using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Defines;

//VALLAREX Framework 5.0
using System.Diagnostics.Eventing.Reader; 
//VALLAREX Framework 5.0

namespace VALLAREX.BasicApplicationLayer.ApplicationControl
{
    //------------------------------------------------------------------------
    #region  API Import
    //------------------------------------------------------------------------
    // 
    // converts the supplied source string to an array of arguments
    // adapted from http://msdn2.microsoft.com/en-us/library/system.environment.getcommandlinearg.aspx
    [SuppressUnmanagedCodeSecurity()]
    internal static class NativeMethods
    {

        /// <summary>
        /// CommandLineToArgvW returns one allocated block that holds the pointer array and the
        /// strings, and it must be freed with LocalFree.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "CommandLineToArgvW", CharSet = CharSet.Unicode, PreserveSig = true)]
        private static extern IntPtr _CommandLineToArgvW(
            [MarshalAs(UnmanagedType.LPWStr)]
        string cmdLine,
            out int numArgs);

        /// <summary>
        /// LocalFree returns IntPtr.Zero on success.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LocalFree", SetLastError = true, PreserveSig = true)]
        private static extern IntPtr _LocalFree(IntPtr hMem);

        /// <summary>
        /// Splits a command line using the shell's quoting rules; an empty string yields the
        /// current executable's path as the only argument.
        /// </summary>
        public static string[] CommandLineToArgvW(string cmdLine)
        {
            // Starts at zero so the finally block can run even if the native call throws before
            // assigning argv.
            IntPtr argv = IntPtr.Zero;
            try
            {
                int numArgs = 0;

                argv = _CommandLineToArgvW(cmdLine, out numArgs);
                // A zero pointer means failure; Win32Exception then reports the last Win32 error.
                if (argv == IntPtr.Zero)
                {
                    throw new Win32Exception();
                }
                // Each argument is copied into a managed string before the native block is freed.
                string[] ret = new string[numArgs];
                for (int i = 0; i < numArgs; i++)
                {
                    // Entries are pointer sized, so offsets are 8 bytes apart in a 64 bit process
                    // and 4 in a 32 bit one.
                    IntPtr strPtr = Marshal.ReadIntPtr(argv,
                        i * Marshal.SizeOf(typeof(IntPtr)));
                    ret[i] = Marshal.PtrToStringUni(strPtr);
                }

                return ret;
            }
            finally
            {
                // Runs on success and on failure, so the native block is released even when an
                // exception leaves the method.
                IntPtr p = _LocalFree(argv);
            }
        }

        //------------------------------------------------------------------------
        //
        // Interface for main Windows callback procedure - will be passed to message handlers
        //
        /// <summary>
        /// Defines the message handler delegate that is notified of window messages.
        /// </summary>
        /// <param name="uMsg">The window message</param>
        /// <param name="wParam">The message's wParam</param>
        /// <param name="lParam">The message's lParam</param>
        /// <param name="handled">Set when the message was handled</param>
        public delegate IntPtr MessageHandler(WM uMsg, IntPtr wParam, IntPtr lParam, out bool handled);
    }

    /// <summary>
    /// Win32 window message numbers (uint). The code names none yet; members are added as used.
    /// </summary>
    public enum WM : uint
    {
    }
    #endregion
}
