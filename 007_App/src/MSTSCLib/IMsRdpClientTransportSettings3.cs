/*
 * Declares version 3 of the Remote Desktop client transport settings as a COM dual interface that
 * derives from IMsRdpClientTransportSettings2 and adds no new members. It redeclares every gateway
 * property of its base with the same types, marshaling and DispIds, which hides the inherited
 * declarations. This gives the members slots in this interface's own vtable, because .NET COM
 * interop does not carry base-interface slots into a derived interface. Calls resolved by name or
 * DispId reach the same native properties either way.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("3D5B21AC-748D-41DE-8F30-E15169586BD4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsRdpClientTransportSettings3 : IMsRdpClientTransportSettings2
    {
        /// <summary>
        /// Through an IMsRdpClientTransportSettings3 reference, C# binds GatewayHostname to this
        /// declaration rather than the base one. Casting to the base interface reaches the base
        /// declaration instead.
        /// </summary>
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
        /// The unsigned gateway codes pass through as given, since no values or ranges are defined
        /// here.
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
        /// User name and domain keep DispIds 223 and 224, the same as in the base interface. This
        /// matters for late-bound callers that look members up by id.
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
        /// As in the base interface, the password is write-only, so it cannot be read back through
        /// either interface.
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
