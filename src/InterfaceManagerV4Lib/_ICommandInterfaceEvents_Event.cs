/*
 * Declares an embedded COM dispatch event interface for progress, status and trace callbacks. Each
 * callback is bound by DispId and passes a BSTR string marshalled to a .NET string. A matching
 * delegate type is declared for the progress callback.
 */
using System;


using System.Windows;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InterfaceManagerV4Lib
{
    /// <summary>
    /// The Guid and TypeIdentifier identify this interface by type equivalence, so the Guid must
    /// equal the COM type's interface identifier.
    /// </summary>
    [Guid("A8FA0CB7-2F3C-434C-86C3-FE7A0DB07BDD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    [TypeIdentifier]
    public interface _ICommandInterfaceEvents
    {
        /// <summary>
        /// Over IDispatch, calls are matched by DispId number, not member order, so each id must
        /// stay paired with its signature.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IfmProgressMessage([In] short iBlockId, [In] short iProgress, [In][MarshalAs(UnmanagedType.BStr)] string strInfo);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IfmStatusMessage([In] int lStatus, [In][MarshalAs(UnmanagedType.BStr)] string strStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void IfmTraceMessage([In] int lTraceId, [In][MarshalAs(UnmanagedType.BStr)] string strTrace);

    }

    /// <summary>
    /// The delegate mirrors IfmProgressMessage parameter for parameter, so a handler written for it
    /// fits the progress callback.
    /// </summary>
    [TypeIdentifier("f06cae86-f55c-4b71-8b5c-428d4c696e76", "InterfaceManagerV4Lib._ICommandInterfaceEvents_IfmProgressMessageEventHandler")]
    public delegate void _ICommandInterfaceEvents_IfmProgressMessageEventHandler([In] short iBlockId, [In] short iProgress, [In][MarshalAs(UnmanagedType.BStr)] string strInfo);
}
