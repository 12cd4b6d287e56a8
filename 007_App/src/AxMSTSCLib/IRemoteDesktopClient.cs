using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace AxMSTSCLib
{
    /// <summary>
    /// A delegate to raise a OnAutoReconnecting event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnAutoReconnectingEventHandler(object sender, IRemoteDesktopClientEvents_OnAutoReconnectingEvent e);
    
    /// <summary>
    /// A delegate to raise a OnAdminMessageReceived event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnAdminMessageReceivedEventHandler(object sender, IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnDisconnected event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnDisconnectedEventHandler(object sender, IRemoteDesktopClientEvents_OnDisconnectedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnKeyCombinationPressed event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnKeyCombinationPressedEventHandler(object sender, IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnNetworkStatusChanged event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnNetworkStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnRemoteDesktopSizeChanged event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnStatusChanged event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnStatusChangedEvent e);
    
    /// <summary>
    /// A delegate to raise a OnTouchPointerCursorMoved event.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEventHandler(object sender, IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent e);
}

namespace MSTSCLib
{
    /// <summary>
    /// Enumerated values that determine whether automatic reconnection continues.
    /// </summary>
    [TypeIdentifier("8c11efa1-92c3-11d1-bc1e-00c04fa31489", "MSTSCLib.AutoReconnectContinueState")]
    public enum AutoReconnectContinueState
    {
        /// <summary>
        /// Automatic reconnect. 
        /// </summary>
        autoReconnectContinueAutomatic,
        
        /// <summary>
        /// Stop reconnect attempts.
        /// </summary>
        autoReconnectContinueStop,
        
        /// <summary>
        /// Manual reconnect.
        /// </summary>
        autoReconnectContinueManual
    }

    /// <summary>
    /// Enumerated values that determine whether to configure a client control session
    /// as a Standard (Full) or a Thin Client.
    /// </summary>
    [TypeIdentifier("8c11efa1-92c3-11d1-bc1e-00c04fa31489", "MSTSCLib.ClientSpec")]
    public enum ClientSpec
    {
        /// <summary>
        /// The configuration is as a Standard (Full) Client.
        /// </summary>
        FullMode,
        
        /// <summary>
        /// The configuration is as a Thin Client.
        /// </summary>
        ThinClientMode,
        
        /// <summary>
        /// The configuration uses small caches.
        /// </summary>
        SmallCacheMode
    }

    /// <summary>
    /// Enumerated values that determine whether to allow a final close.
    /// </summary>
    [TypeIdentifier("8c11efa1-92c3-11d1-bc1e-00c04fa31489", "MSTSCLib.ControlCloseStatus")]
    public enum ControlCloseStatus
    {
        /// <summary>
        /// The Client Control is safe to shut down.
        /// </summary>
        controlCloseCanProceed,
        
        /// <summary>
        /// The Client Control has to wait for events before it can shut down.
        /// </summary>
        controlCloseWaitForEvents
    }

    /// <summary>
    /// Enumerated values that determine whether the automatic reconnection process began successfully.
    /// </summary>
    [TypeIdentifier("8c11efa1-92c3-11d1-bc1e-00c04fa31489", "MSTSCLib.ControlReconnectStatus")]
    public enum ControlReconnectStatus
    {
        /// <summary>
        /// The automatic reconnection process started.
        /// </summary>
        controlReconnectStarted = 0,
        
        /// <summary>
        /// The automatic reconnection process did not start.
        /// </summary>
        controlReconnectBlocked = 1
    }

    /// <summary>
    /// Enumerated values that return why a session was ended.
    /// </summary>
    [TypeIdentifier("8c11efa1-92c3-11d1-bc1e-00c04fa31489", "MSTSCLib.ExtendedDisconnectReasonCode")]
    public enum ExtendedDisconnectReasonCode
    {
        /// <summary>
        /// No additional information is available.
        /// </summary>
        exDiscReasonNoInfo,
        
        /// <summary>
        /// The disconnection was initiated by an API call.
        /// </summary>
        exDiscReasonAPIInitiatedDisconnect,
        
        /// <summary>
        /// The logoff was initiated by an API call.
        /// </summary>
        exDiscReasonAPIInitiatedLogoff,
        
        /// <summary>
        /// The disconnection was caused by server idle timer expiration.
        /// </summary>
        exDiscReasonServerIdleTimeout,
        
        /// <summary>
        /// The disconnection was caused by the server logon time-out expiring.
        /// </summary>
        exDiscReasonServerLogonTimeout,
        
        /// <summary>
        /// The disconnection was initiated because another connection replaced this one.
        /// </summary>
        exDiscReasonReplacedByOtherConnection,
        
        /// <summary>
        /// The disconnection was caused by the server running out of memory.
        /// </summary>
        exDiscReasonOutOfMemory,
        
        /// <summary>
        /// The server denied the connection.
        /// </summary>
        exDiscReasonServerDeniedConnection,
        
        /// <summary>
        /// The server denied the connection for FIPS reasons.
        /// </summary>
        exDiscReasonServerDeniedConnectionFips,
        
        /// <summary>
        /// The user does not have sufficient privileges on the server.
        /// </summary>
        exDiscReasonServerInsufficientPrivileges,
        
        /// <summary>
        /// The server requires fresh credentials.
        /// </summary>
        exDiscReasonServerFreshCredsRequired,
        
        /// <summary>
        /// The disconnection was initiated by a user through RPC.
        /// </summary>
        exDiscReasonRpcInitiatedDisconnectByUser,
        
        /// <summary>
        /// The user logged off their session.
        /// </summary>
        exDiscReasonLogoffByUser,
        
        /// <summary>
        /// An internal licensing error occurred.
        /// </summary>
        exDiscReasonLicenseInternal = 256,
        
        /// <summary>
        /// No license server is available.
        /// </summary>
        exDiscReasonLicenseNoLicenseServer,
        
        /// <summary>
        /// No client license is available.
        /// </summary>
        exDiscReasonLicenseNoLicense,
        
        /// <summary>
        /// The client sent a wrong licensing message.
        /// </summary>
        exDiscReasonLicenseErrClientMsg,
        
        /// <summary>
        /// The hardware ID does not match the one in the client license.
        /// </summary>
        exDiscReasonLicenseHwidDoesntMatchLicense,
        
        /// <summary>
        /// The client sent an invalid client license.
        /// </summary>
        exDiscReasonLicenseErrClientLicense,
        
        /// <summary>
        /// The licensing protocol could not be finished.
        /// </summary>
        exDiscReasonLicenseCantFinishProtocol,
        
        /// <summary>
        /// The client ended the licensing protocol.
        /// </summary>
        exDiscReasonLicenseClientEndedProtocol,
        
        /// <summary>
        /// A licensing encryption error occurred on the client.
        /// </summary>
        exDiscReasonLicenseErrClientEncryption,
        
        /// <summary>
        /// The client license could not be upgraded.
        /// </summary>
        exDiscReasonLicenseCantUpgradeLicense,
        
        /// <summary>
        /// The server does not allow remote connections.
        /// </summary>
        exDiscReasonLicenseNoRemoteConnections,
        
        /// <summary>
        /// Access was denied when creating the license store.
        /// </summary>
        exDiscReasonLicenseCreatingLicStoreAccDenied = 267,
        
        /// <summary>
        /// The credentials passed over RDP encryption were invalid.
        /// </summary>
        exDiscReasonRdpEncInvalidCredentials = 768,
        /// <summary>
        /// This and the next value bound a range of protocol error codes (4096 through 32767)
        /// rather than naming single reasons. Test a disconnect code against the range instead of
        /// comparing it for equality.
        /// </summary>
        exDiscReasonProtocolRangeStart = 4096,
        /// <summary>
        /// This is the inclusive upper bound of the protocol error range: 32767 fits in a signed
        /// 16-bit value.
        /// </summary>
        exDiscReasonProtocolRangeEnd = 32767
    }
    
    /// <summary>
    /// The IMsRdpClient Interface 
    /// 
    /// This interface extends IMsTscAx with color depth, advanced and secured settings,
    /// extended disconnect reasons, full screen mode, virtual channel options and close requests.
    /// </summary>
    [Guid("92B4A539-7115-4B7C-A5A9-E5D9EFC2780A")]
    [ComImport]
    [TypeIdentifier]
    public interface IMsRdpClient : IMsTscAx
    {
        #region Properties

        #region Control Properties
        
        /// <summary>
        /// Use this property to get or set the server to which the client 
        /// will connect.
        /// </summary>
        [DispId(1)]
        new string Server { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Get or Set the domain to use in the logon process.
        /// </summary>
        [DispId(2)]
        new string Domain { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Use this property to get or set the user name that will be used when a connection 
        /// is made, if applicable.
        /// </summary>
        [DispId(3)]
        new string UserName { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Get or Set the text that is displayed when the client control is disconnected.
        /// </summary>
        [DispId(4)]
        new string DisconnectedText { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Get or Set the text that display when the client control is connecting.
        /// </summary>
        [DispId(5)]
        new string ConnectingText { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Use this property to determine whether or not the control is connected.
        /// </summary>
        [DispId(6)]
        new short Connected { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        
        /// <summary>
        /// DesktopWidth
        /// </summary>
        [DispId(12)]
        new int DesktopWidth { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// DesktopHeight
        /// </summary>
        [DispId(13)]
        new int DesktopHeight { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        
        /// <summary>
        /// Auto connect the control
        /// </summary>
        [DispId(16)]
        new int StartConnected { [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Determines whether the horizontal scrollbar is visible for the client control.
        /// </summary>
        [DispId(17)]
        new int HorizontalScrollBarVisible { [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        
        /// <summary>
        /// Determines whether the vertical scrollbar is visible for the client control.
        /// </summary>
        [DispId(18)]
        new int VerticalScrollBarVisible { [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        
        /// <summary>
        /// Sets the default title to display in the image bar that appears when 
        /// the connection is in full screen mode.
        /// </summary>
        [DispId(19)]
        new string FullScreenTitle { [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Query the specific encryption method used in the remote desktop protocol (RDP) connection.
        /// </summary>
        [DispId(20)]
        new int CipherStrength { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        
        /// <summary>
        /// Returns the version number of the client-control ActiveX control (mstscax.dll).
        /// </summary>
        [DispId(21)]
        new string Version { [DispId(21), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        
        /// <summary>
        /// Use this property to determine whether or not the secured settings interface 
        /// is available.
        /// </summary>
        [DispId(22)]
        new int SecuredSettingsEnabled { [DispId(22), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Use this property to get the IMsTscSecuredSettings interface.
        /// </summary>
        [DispId(97)]
        new IMsTscSecuredSettings SecuredSettings { [DispId(97), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        
        /// <summary>
        /// Use this interface to retrieve the advanced settings for the client control.
        /// </summary>
        [DispId(98)]
        new IMsTscAdvancedSettings AdvancedSettings { [DispId(98), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        
        /// <summary>
        /// Use this property to get at the control's advanced debugger interface.
        /// </summary>
        [DispId(99)]
        new IMsTscDebug Debugger { [DispId(99), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        #endregion

        #endregion

        #region Methods

        #region Control Methods

        /// <summary>
        /// Use this function to initiate a connection to the server specified by the 
        /// Server property, using the name specified by UserName.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        new void Connect();
        
        
        /// <summary>
        /// Use this function to disconnect the Client Control from the server.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        new void Disconnect();
        
        
        /// <summary>
        /// The CreateVirtualChannels method creates virtual channels.
        /// </summary>
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
        new void CreateVirtualChannels([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        
        
        /// <summary>
        /// Use the SendOnVirtualChannel function to transmit content across a virtual channel. 
        /// </summary>
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        new void SendOnVirtualChannel([In, MarshalAs(UnmanagedType.BStr)] string chanName, [In, MarshalAs(UnmanagedType.BStr)] string ChanData);

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// The ColorDepth property gets and sets the color depth for the Remote Desktop Protocol (RDP) session.
        /// </summary>
        [DispId(100)] int ColorDepth { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The AdvancedSettings2 property retrieves the advanced settings for the client control.
        /// </summary>
        [DispId(101)] IMsRdpClientAdvancedSettings AdvancedSettings2 { [DispId(101), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The SecuredSettings2 retrieves security-critical settings for the client control.
        /// </summary>
        [DispId(102)] IMsRdpClientSecuredSettings SecuredSettings2 { [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The ExtendedDisconnectReason property retrieves extended information regarding 
        /// why the Remote Desktop Protocol (RDP) connection ended.
        /// </summary>
        [DispId(103)] ExtendedDisconnectReasonCode ExtendedDisconnectReason { [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The FullScreen property gets and sets the value indicating whether the client 
        /// control is displayed full screen on the local client.
        /// </summary>
        [DispId(104)] bool FullScreen { [DispId(104), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(104), MethodImpl(MethodImplOptions.InternalCall)] set; }

        #endregion

        #region Methods

        #region Security Methods

        /// <summary>
        /// The SetVirtualChannelOptions method sets the configuration options for 
        /// each static virtual channel.
        /// </summary>
        [DispId(35), MethodImpl(MethodImplOptions.InternalCall)] void SetVirtualChannelOptions([In, MarshalAs(UnmanagedType.BStr)] string chanName, [In] int chanOptions);
        
        /// <summary>
        /// The GetVirtualChannelOptions method returns the configuration options for 
        /// the specified static virtual channel.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] int GetVirtualChannelOptions([In, MarshalAs(UnmanagedType.BStr)] string chanName);
        #endregion

        #region Control Methods
        /// <summary>
        /// Use RequestClose to request that the control be closed.
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.InternalCall)] ControlCloseStatus RequestClose();
        #endregion
        #endregion
    }
}
