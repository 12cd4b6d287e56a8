/*
 * Declares the managed view of a COM interface so that .NET code can drive a native remote desktop
 * client object through its dispatch IDs and vtable. Because COM interop does not lay out
 * inherited interface members, every member of IMsRdpClient7 and its bases is redeclared here with
 * `new`, in the same order, before the members this interface adds. Calls go straight to native
 * code: InternalCall members have no managed body, strings cross as BSTRs, and interface-typed
 * results come back as runtime-callable wrappers. Callers get this interface by casting an
 * existing client object, which triggers a QueryInterface for the GUID below.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
#pragma warning disable 108
    /// <summary>
    /// The GUID is the IID that a cast sends to QueryInterface; if the object does not support it,
    /// the cast throws InvalidCastException. Warning 108, disabled just above, is the member-hiding
    /// warning that each `new` redeclaration would raise.
    /// </summary>
    [ComImport, Guid("4247E044-9271-43A9-BC49-E2AD9E855D62")]

    public interface IMsRdpClient8 : IMsRdpClient7
    {
        #region Simple properties

        /// <summary>
        /// Member order, not DispId, fixes the vtable slot for early-bound calls, so inserting,
        /// removing or reordering any member here shifts every later slot.
        /// </summary>
        [DispId(1)]
        new string Server
        {
            // The getter has no managed body; the runtime routes the call through the COM slot,
            // and a failing HRESULT is raised as an exception.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;

            // The string is marshaled in only, as a BSTR; nothing is copied back to the caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        new string Domain
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        new string UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(4)]
        new string DisconnectedText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(5)]
        new string ConnectingText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A read-only property gets a single getter slot; adding a setter would add a slot and
        /// move everything after it.
        /// </summary>
        [DispId(6)]
        new short Connected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        /// <summary>
        /// Width and height are plain 32-bit integers passed by value, with no marshaling attribute
        /// needed.
        /// </summary>
        [DispId(12)]
        new int DesktopWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In]
            set;
        }

        [DispId(13)]
        new int DesktopHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In]
            set;
        }

        [DispId(16)]
        new int StartConnected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so assigning this property does not compile.
        /// </summary>
        [DispId(17)]
        new int HorizontalScrollBarVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;
        }

        [DispId(18)]
        new int VerticalScrollBarVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;
        }

        /// <summary>
        /// This property is write-only: it declares a setter and no getter, so reading it does not
        /// compile.
        /// </summary>
        [DispId(19)]
        new string FullScreenTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only integer; its meaning is defined by the native object, not by this declaration.
        /// </summary>
        [DispId(20)]
        new int CipherStrength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
        }

        [DispId(21)]
        new string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(21)]
            get;
        }

        [DispId(22)]
        new int SecuredSettingsEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
        }
        #endregion Simple properties

        #region Interface members
        /// <summary>
        /// MarshalAs Interface returns the native pointer wrapped as the declared interface type,
        /// so members of IMsTscSecuredSettings can be called on the result directly.
        /// </summary>
        [DispId(97)]
        new IMsTscSecuredSettings SecuredSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(97)]
            get;
        }

        [DispId(98)]
        new IMsTscAdvancedSettings AdvancedSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(98)]
            get;
        }

        [DispId(99)]
        new IMsTscDebug Debugger
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(99)]
            get;
        }
        #endregion Interface members

        #region Server connection methods
        /// <summary>
        /// Takes and returns nothing; any error from the native side comes back only as an
        /// exception from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        new void Connect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        new void Disconnect();

        /// <summary>
        /// The single string argument goes in as a BSTR; its expected format is set by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        new void CreateVirtualChannels([In, MarshalAs(UnmanagedType.BStr)] string newVal);

        /// <summary>
        /// Both the channel name and the data are passed in as BSTRs, so the data travels as a
        /// string, not as a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        new void SendOnVirtualChannel(
                [In, MarshalAs(UnmanagedType.BStr)] string chanName,
                [In, MarshalAs(UnmanagedType.BStr)] string ChanData);
        #endregion Server connection methods

        #region Advanced properties
        [DispId(100)]
        new int ColorDepth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In]
            set;
        }

        /// <summary>
        /// AdvancedSettings2 and the numbered settings and transport properties below each return a
        /// different interface type, and each keeps its own DispId and slot.
        /// </summary>
        [DispId(101)]
        new IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(101)]
            get;
        }

        [DispId(102)]
        new IMsRdpClientSecuredSettings SecuredSettings2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(102)]
            get;
        }

        /// <summary>
        /// The enum result is marshaled as its underlying integer value.
        /// </summary>
        [DispId(103)]
        new ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get;
        }

        /// <summary>
        /// With no MarshalAs, a bool in a COM interface member is marshaled as VARIANT_BOOL in both
        /// directions.
        /// </summary>
        [DispId(104)]
        new bool FullScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            [param: In]
            set;
        }
        #endregion Advanced properties

        #region Advanced methods
        /// <summary>
        /// Options go in as a plain int alongside the BSTR channel name; GetVirtualChannelOptions
        /// below reads the value back for a named channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        new void SetVirtualChannelOptions(
                        [In, MarshalAs(UnmanagedType.BStr)] string chanName,
                        [In] int chanOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        new int GetVirtualChannelOptions(
                [In, MarshalAs(UnmanagedType.BStr)] string chanName);
        /// <summary>
        /// The status comes back as the ControlCloseStatus enum, converted from the native integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        new ControlCloseStatus RequestClose();
        #endregion Advanced methods

        [DispId(200)]
        new IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(200)]
            get;
        }

        [DispId(201)]
        new string ConnectedStatusText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(201)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(300)]
        new IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(300)]
            get;
        }

        [DispId(400)]
        new IMsRdpClientAdvancedSettings4 AdvancedSettings5
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(400)]
            get;
        }

        /// <summary>
        /// Its DispId of 500 sits between AdvancedSettings5 (400) and AdvancedSettings6 (502), and
        /// it keeps that position in the declaration order.
        /// </summary>
        [DispId(500)]
        IMsRdpClientTransportSettings TransportSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(500)]
            get;
        }

        [DispId(502)]
        new IMsRdpClientAdvancedSettings5 AdvancedSettings6
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(502)]
            get;
        }

        /// <summary>
        /// Both reason codes go in as unsigned 32-bit values and the text comes back as a BSTR. The
        /// parameter may share the name of the ExtendedDisconnectReason property because parameter
        /// names are scoped to the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetErrorDescription(
            [In] uint disconnectReason,
            [In] uint ExtendedDisconnectReason);

        [DispId(504)]
        new ITSRemoteProgram RemoteProgram
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(504)]
            get;
        }

        [DispId(505)]
        new IMsRdpClientShell MsRdpClientShell
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(505)]
            get;
        }

        /// <summary>
        /// DispId 507 is declared before 506 on purpose: the vtable follows declaration order, so
        /// swapping these two members would route early-bound calls to the wrong slot.
        /// </summary>
        [DispId(507)]
        new IMsRdpClientAdvancedSettings6 AdvancedSettings7
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(507)]
            get;
        }

        [DispId(506)]
        new IMsRdpClientTransportSettings2 TransportSettings2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(506)]
            get;
        }

        /// <summary>
        /// Each AdvancedSettingsN property returns the settings interface numbered one lower
        /// (IMsRdpClientAdvancedSettings7 here), so the numbers do not match.
        /// </summary>
        [DispId(600)]
        new IMsRdpClientAdvancedSettings7 AdvancedSettings8
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(600)]
            get;
        }

        [DispId(601)]
        new IMsRdpClientTransportSettings3 TransportSettings3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(601)]
            get;
        }

        /// <summary>
        /// The status code goes in as an unsigned 32-bit value and the text comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(602)]
        new string GetStatusText([In] uint statusCode);

        /// <summary>
        /// SecuredSettings3 returns IMsRdpClientSecuredSettings2, the same off-by-one naming seen
        /// in the advanced settings properties.
        /// </summary>
        [DispId(603)]
        new IMsRdpClientSecuredSettings2 SecuredSettings3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(603)]
            get;
        }

        [DispId(604)]
        new ITSRemoteProgram2 RemoteProgram2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(604)]
            get;
        }


        /// <summary>
        /// The action goes in as the RemoteSessionActionType enum, marshaled as its integer value;
        /// nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(700)]
        new void SendRemoteAction([In] RemoteSessionActionType actionType);

        /// <summary>
        /// AdvancedSettings9 returns IMsRdpClientAdvancedSettings8, following the same offset.
        /// </summary>
        [DispId(701)]
        new IMsRdpClientAdvancedSettings8 AdvancedSettings9
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(701)]
            get;
        }

        /// <summary>
        /// Width and height go in as unsigned 32-bit values, and the result comes back as the
        /// ControlReconnectStatus enum. As the last member redeclared from the base chain, it fixes
        /// the final slot before this interface's own additions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(702)]
        new ControlReconnectStatus Reconnect([In] uint ulWidth, [In] uint ulHeight);
    }
#pragma warning restore 
}
