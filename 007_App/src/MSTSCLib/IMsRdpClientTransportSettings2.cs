/*
 * Declares the gateway settings of the Remote Desktop client transport as a COM dual interface
 * derived from IMsRdpClientTransportSettings. No property accessor has a managed body. The runtime
 * routes each one to the native control, through its vtable slot when called from C# or through
 * its DispId when called late-bound. Strings marshal as BSTRs and numeric settings as 32-bit
 * unsigned values, and setters only carry data into the control. Reordering or removing members
 * shifts the slots, so accessors would then call the wrong native methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("67341688-D606-4C73-A5D2-2E0489009319")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsRdpClientTransportSettings2 : IMsRdpClientTransportSettings
    {
        [DispId(210)]
        string GatewayHostname
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// The uint gateway settings are opaque codes here. The interface neither names nor
        /// validates them, so any value reaches the native control exactly as given.
        /// </summary>
        [DispId(211)]
        uint GatewayUsageMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
            [param: In]
            set;
        }

        [DispId(212)]
        uint GatewayProfileUsageMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
            [param: In]
            set;
        }

        [DispId(213)]
        uint GatewayCredsSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(213)]
            [param: In]
            set;
        }

        /// <summary>
        /// The DispIds jump from 213 to 216 and from 216 to 222. Each id must match the native
        /// definition and does not have to be consecutive with the others.
        /// </summary>
        [DispId(216)]
        uint GatewayUserSelectedCredsSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(216)]
            [param: In]
            set;
        }

        [DispId(222)]
        uint GatewayCredSharing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(222)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(222)]
            [param: In]
            set;
        }

        /// <summary>
        /// User name and domain are separate BSTR properties, and each can be set and read on its
        /// own.
        /// </summary>
        [DispId(223)]
        string GatewayUsername
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(223)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(223)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(224)]
        string GatewayDomain
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(224)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(224)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// This property is write-only: it has no getter, so a password set here cannot be read
        /// back through this interface.
        /// </summary>
        [DispId(225)]
        string GatewayPassword
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(225)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
    }
}
