/*
 * Declares the COM interface that .NET code uses to drive a remote desktop client control: server
 * and credentials, display size, connection calls, virtual channels and the settings objects.
 * Being ComImport, it holds no code; each call goes to the COM object through its slot or its
 * DispId. The members of IMsRdpClient3 are listed again here because a COM interface's slots
 * follow the order in which its members are declared. Reordering, removing or inserting members
 * would send calls to the wrong slots.
 */
namespace MSTSCLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface the COM object exposes. TypeIdentifier lets the runtime
    /// treat this declaration as the same type as any other declaration that has this Guid.
    /// </summary>
    [ComImport, Guid("095E0738-D97D-488B-B9F6-DD0E8D66C0DE")]
    [TypeIdentifier]
    public interface IMsRdpClient4 : IMsRdpClient3
    {
        /// <summary>
        /// Strings cross as BSTRs in both directions. The In setters only pass data to the object.
        /// </summary>
        [DispId(1)]
        string Server
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        string Domain
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        string UserName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(4)]
        string DisconnectedText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(5)]
        string ConnectingText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only, and typed as a 16-bit short rather than a bool.
        /// </summary>
        [DispId(6)]
        short Connected { get; }

        [DispId(12)]
        int DesktopWidth
        {
            get;
            [param: In]
            set;
        }

        [DispId(13)]
        int DesktopHeight
        {
            get;
            [param: In]
            set;
        }

        [DispId(16)]
        int StartConnected
        {
            get;
            [param: In]
            set;
        }

        [DispId(17)]
        int HorizontalScrollBarVisible { get; }

        [DispId(18)]
        int VerticalScrollBarVisible { get; }

        /// <summary>
        /// Write-only, so the title set here cannot be read back through this interface.
        /// </summary>
        [DispId(19)]
        string FullScreenTitle
        {
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(20)]
        int CipherStrength { get; }

        [DispId(21)]
        string Version
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(22)]
        int SecuredSettingsEnabled { get; }

        /// <summary>
        /// Interface getters return COM pointers wrapped as runtime callable wrappers, not .NET
        /// objects.
        /// </summary>
        [DispId(97)]
        IMsTscSecuredSettings SecuredSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(98)]
        IMsTscAdvancedSettings AdvancedSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(99)]
        IMsTscDebug Debugger
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Slots follow declaration order, not DispId, so Connect (30) sits after Debugger (99).
        /// </summary>
        [DispId(30)]
        void Connect();

        [DispId(31)]
        void Disconnect();

        [DispId(33)]
        void CreateVirtualChannels([In, MarshalAs(UnmanagedType.BStr)] string newVal);

        /// <summary>
        /// The channel name and its data are both passed to the control as BSTR strings.
        /// </summary>
        [DispId(34)]
        void SendOnVirtualChannel([In, MarshalAs(UnmanagedType.BStr)] string chanName, [In, MarshalAs(UnmanagedType.BStr)] string ChanData);

        [DispId(100)]
        int ColorDepth
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// AdvancedSettings2 to AdvancedSettings5 each return a different settings interface. Their
        /// DispIds jump from 101 to 200, 300 and 400.
        /// </summary>
        [DispId(101)]
        IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(102)]
        IMsRdpClientSecuredSettings SecuredSettings2
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(103)]
        ExtendedDisconnectReasonCode ExtendedDisconnectReason { get; }

        [DispId(104)]
        bool FullScreen
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Options are set per channel name as an int. GetVirtualChannelOptions below reads them
        /// back by the same name.
        /// </summary>
        [DispId(35)]
        void SetVirtualChannelOptions([In, MarshalAs(UnmanagedType.BStr)] string chanName, [In] int chanOptions);

        [DispId(36)]
        int GetVirtualChannelOptions([In, MarshalAs(UnmanagedType.BStr)] string chanName);

        /// <summary>
        /// Returns a ControlCloseStatus value that tells the caller how the close request was
        /// handled.
        /// </summary>
        [DispId(37)]
        ControlCloseStatus RequestClose();

        [DispId(200)]
        IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(201)]
        string ConnectedStatusText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(300)]
        IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Last slot. A member inserted anywhere above this would shift every later slot.
        /// </summary>
        [DispId(400)]
        IMsRdpClientAdvancedSettings4 AdvancedSettings5
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
