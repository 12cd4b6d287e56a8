/*
 * Describes one local drive exposed by the Remote Desktop client control, with a read-only name
 * and a read-write redirection flag. Because it is an IUnknown-only interface, calls go through
 * vtable slots, so member order rather than the DispIds selects the native method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("D28B5458-F694-47A8-8E61-40356A767E46")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsRdpDrive
    {
        [DispId(229)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(230)]
        bool RedirectionState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
