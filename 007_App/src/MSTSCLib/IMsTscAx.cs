/*
 * Declares the main interface of the Remote Desktop client control as a COM dual interface derived
 * from IMsTscAx_Redist. Callers set connection properties such as server, domain, user name and
 * desktop size. They read back state such as Connected, CipherStrength and Version, and reach the
 * settings and debugger objects through their getters. They drive the session with Connect,
 * Disconnect and the virtual-channel methods. The runtime supplies every accessor and method body,
 * forwarding each call to the native control by vtable slot or, for late binding, by DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    [Guid("8C11EFAE-92C3-11D1-BC1E-00C04FA31489")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier]
    [ComImport]
    public interface IMsTscAx : IMsTscAx_Redist
    {
        /// <summary>
        /// DispIds are scoped to the interface they are looked up on, so id 1 for Server does not
        /// clash with id 1 on other interfaces in this library.
        /// </summary>
        [DispId(1)]
        string Server
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(2)]
        string Domain
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(3)]
        string UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(4)]
        string DisconnectedText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(5)]
        string ConnectingText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// This read-only status comes back as a 16-bit value, and this interface defines no names
        /// for its values.
        /// </summary>
        [DispId(6)]
        short Connected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
            get;
        }

        /// <summary>
        /// Width and height are plain ints passed through unchanged, with no range or sign check on
        /// the managed side.
        /// </summary>
        [DispId(12)]
        int DesktopWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
            [param: In]
            set;
        }

        [DispId(13)]
        int DesktopHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
            [param: In]
            set;
        }

        [DispId(16)]
        int StartConnected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
            [param: In]
            set;
        }

        /// <summary>
        /// Scroll bar visibility has only a getter, so it reports the control's state and cannot be
        /// set from here.
        /// </summary>
        [DispId(17)]
        int HorizontalScrollBarVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
            get;
        }

        [DispId(18)]
        int VerticalScrollBarVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
            get;
        }

        /// <summary>
        /// The title is write-only: it can be set but not read back through this interface.
        /// </summary>
        [DispId(19)]
        string FullScreenTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(20)]
        int CipherStrength
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
            get;
        }

        [DispId(21)]
        string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(22)]
        int SecuredSettingsEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
            get;
        }

        /// <summary>
        /// Each of the three object getters returns a COM interface pointer wrapped in a runtime
        /// callable wrapper. The wrapper holds a reference on the native object until it is
        /// released or collected.
        /// </summary>
        [DispId(97)]
        IMsTscSecuredSettings SecuredSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(97)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(98)]
        IMsTscAdvancedSettings AdvancedSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(98)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(99)]
        IMsTscDebug Debugger
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(99)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The methods follow the properties in the vtable, and their DispIds 30, 31, 33 and 34 are
        /// independent of that order. Only the declaration order decides the early-bound slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        void Connect();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
        void Disconnect();

        /// <summary>
        /// The channel names reach the control as one BSTR. Any format or separator inside it is
        /// interpreted natively and is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
        void CreateVirtualChannels([MarshalAs(UnmanagedType.BStr), In] string newVal);

        /// <summary>
        /// Both the channel name and its payload are passed as BSTRs, so the payload travels as a
        /// string rather than as a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
        void SendOnVirtualChannel([MarshalAs(UnmanagedType.BStr), In] string chanName, [MarshalAs(UnmanagedType.BStr), In] string ChanData);
    }
}
