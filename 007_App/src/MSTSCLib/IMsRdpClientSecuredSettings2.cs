/*
 * Declares a COM dual interface that adds four secured-session settings to
 * IMsRdpClientSecuredSettings as read-write properties of the Remote Desktop client control. No
 * accessor has a managed body. The runtime forwards each one to the native object: by vtable slot
 * for early-bound calls, or by DispId for late-bound IDispatch calls. The member order and the
 * DispId values must therefore match the native type library.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("25F2CE20-8B1D-4971-A7CD-549DAE201FC0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsRdpClientSecuredSettings2 : IMsRdpClientSecuredSettings
    {
        /// <summary>
        /// Strings cross the boundary as BSTRs in both directions, and the marshaler converts the
        /// getter's returned BSTR into a managed string.
        /// </summary>
        [DispId(1)]
        string StartProgram
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(2)]
        string WorkDir
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// Both integer modes are passed to the native control unchanged, because this interface
        /// defines no named values or range checks for them.
        /// </summary>
        [DispId(4)]
        int KeyboardHookMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        int AudioRedirectionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            [param: In]
            set;
        }
    }
}
