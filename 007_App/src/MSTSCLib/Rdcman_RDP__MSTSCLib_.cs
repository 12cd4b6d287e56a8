/*
 * Declares managed views of the MSTSCLib remote desktop client's COM interfaces, so managed code
 * can read and set the client's connection, redirection and security settings. Each interface has
 * ComImport and TypeIdentifier. The runtime binds its calls to the native object by Guid and
 * treats it as equivalent to other types with the same identity. Derived interfaces redeclare
 * inherited members with new, listing them in their own slot order. The IUnknown-based interfaces
 * are reached only through that order, while the others can also be reached by DispId. No fields
 * are declared, so every value is read from and written to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSTSCLib
{
  /// <summary>
  /// With no InterfaceType attribute, a ComImport interface is treated as dual, so calls can go
  /// through the vtable or late-bound through IDispatch using the DispId values below. The Guid
  /// must equal the interface ID the native object accepts in QueryInterface, or casting to this
  /// interface fails.
  /// </summary>
  [Guid("89ACB528-2557-4D16-8625-226A30E97E9A")]
  [TypeIdentifier]
  [ComImport]
  public interface IMsRdpClientAdvancedSettings8 : IMsRdpClientAdvancedSettings7
  {
    /// <summary>
    /// Redeclared with new so the inherited property gets a slot in this interface's own layout.
    /// Declaration order sets slot order, so moving or dropping a member shifts the later members
    /// onto the wrong native methods.
    /// </summary>
    [DispId(121)]
    new int Compress
    {
      // InternalCall marks the accessor as having no managed body, and the runtime routes the call
      // to the native object. Because PreserveSig is not set, a failing HRESULT surfaces as an
      // exception.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(121)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(121)]
      [param: In] set;
    }

    /// <summary>
    /// BitmapPeristence (DispId 122) and BitmapPersistence below (DispId 182) are distinct members
    /// with their own IDs and slots. Late-bound callers reach whichever ID they name, so edit them
    /// as separate members.
    /// </summary>
    [DispId(122)]
    new int BitmapPeristence
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(122)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(122)]
      [param: In] set;
    }

    [DispId(161)]
    new int allowBackgroundInput
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(161)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(161)]
      [param: In] set;
    }

    /// <summary>
    /// Only a setter is declared, so managed code can write this string but any read is a compile
    /// error. The value crosses to native code as a BSTR.
    /// </summary>
    [DispId(162)]
    new string KeyBoardLayoutStr
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(162)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    /// <summary>
    /// Set-only like KeyBoardLayoutStr. The value is passed as a BSTR and cannot be read back
    /// through this interface.
    /// </summary>
    [DispId(170)]
    new string PluginDlls
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(170)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(173)]
    new int ContainerHandledFullScreen
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(173)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(173)]
      [param: In] set;
    }

    [DispId(102)]
    new int AcceleratorPassthrough
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(102)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(102)]
      [param: In] set;
    }

    /// <summary>
    /// The port is a plain int with no checking here. Any rejection by the native side comes back
    /// as a failing HRESULT and so as an exception.
    /// </summary>
    [DispId(108)]
    new int RDPPort
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(108)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(108)]
      [param: In] set;
    }

    [DispId(111)]
    new int EnableWindowsKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(111)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(111)]
      [param: In] set;
    }

    [DispId(113)]
    new int MaximizeShell
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(113)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(113)]
      [param: In] set;
    }

    /// <summary>
    /// bool members cross the boundary as VARIANT_BOOL, the default for COM interop, rather than as
    /// a Win32 BOOL.
    /// </summary>
    [DispId(178)]
    new bool ConnectToServerConsole
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(178)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(178)]
      [param: In] set;
    }

    [DispId(182)]
    new int BitmapPersistence
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(182)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(182)]
      [param: In] set;
    }

    [DispId(184)]
    new bool SmartSizing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(184)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(184)]
      [param: In] set;
    }

    /// <summary>
    /// Write-only: there is no getter, so this interface offers no way to read the value back. Each
    /// set marshals the string as a BSTR.
    /// </summary>
    [DispId(186)]
    new string ClearTextPassword
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(186)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(188)]
    new bool PinConnectionBar
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(188)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(188)]
      [param: In] set;
    }

    [DispId(189)]
    new bool GrabFocusOnConnect
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(189)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(189)]
      [param: In] set;
    }

    /// <summary>
    /// Unlike the set-only strings above, this property has both accessors. The getter's return
    /// MarshalAs turns the returned BSTR into a managed string.
    /// </summary>
    [DispId(190)]
    new string LoadBalanceInfo
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(190)]
      [return: MarshalAs(UnmanagedType.BStr)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(190)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(191)]
    new bool RedirectDrives
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(191)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(191)]
      [param: In] set;
    }

    [DispId(192)]
    new bool RedirectPrinters
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(192)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(192)]
      [param: In] set;
    }

    [DispId(193)]
    new bool RedirectPorts
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(193)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(193)]
      [param: In] set;
    }

    [DispId(194)]
    new bool RedirectSmartCards
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(194)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(194)]
      [param: In] set;
    }

    [DispId(200)]
    new int PerformanceFlags
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(200)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(200)]
      [param: In] set;
    }

    [DispId(206)]
    new bool EnableAutoReconnect
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(206)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(206)]
      [param: In] set;
    }

    [DispId(207)]
    new int MaxReconnectAttempts
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(207)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(207)]
      [param: In] set;
    }

    /// <summary>
    /// Typed as uint, so negative values cannot be passed. Assigning from an int needs a cast; for
    /// example, -1 cast unchecked becomes 4294967295.
    /// </summary>
    [DispId(212)]
    new uint AuthenticationLevel
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(212)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(212)]
      [param: In] set;
    }

    [DispId(213)]
    new bool RedirectClipboard
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(213)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(213)]
      [param: In] set;
    }

    [DispId(217)]
    new bool PublicMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(217)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(217)]
      [param: In] set;
    }

    [DispId(218)]
    new bool RedirectDevices
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(218)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(218)]
      [param: In] set;
    }

    [DispId(219)]
    new bool RedirectPOSDevices
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(219)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(219)]
      [param: In] set;
    }

    [DispId(221)]
    new bool RelativeMouseMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(221)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(221)]
      [param: In] set;
    }

    [DispId(222)]
    new string AuthenticationServiceClass
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(222)]
      [return: MarshalAs(UnmanagedType.BStr)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(222)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(223)]
    new string PCB
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(223)]
      [return: MarshalAs(UnmanagedType.BStr)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(223)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    /// <summary>
    /// DispId 17 is resolved within this interface's dispatch IDs. IMsRdpClientNonScriptable3 below
    /// also uses 17 for the same name, and the two do not clash.
    /// </summary>
    [DispId(17)]
    new bool EnableCredSspSupport
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(17)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(17)]
      [param: In] set;
    }

    [DispId(227)]
    new bool ConnectToAdministerServer
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(227)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(227)]
      [param: In] set;
    }

    [DispId(228)]
    new bool AudioCaptureRedirectionMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(228)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(228)]
      [param: In] set;
    }

    [DispId(232)]
    new bool NegotiateSecurityLayer
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(232)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(232)]
      [param: In] set;
    }

    [DispId(234)]
    new bool RedirectDirectX
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(234)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(234)]
      [param: In] set;
    }

    /// <summary>
    /// Another uint, so its accepted values are limited to the unsigned range before reaching
    /// native code.
    /// </summary>
    [DispId(235)]
    new uint NetworkConnectionType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(235)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(235)]
      [param: In] set;
    }

    [DispId(236)]
    new bool BandwidthDetection
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(236)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(236)]
      [param: In] set;
    }

    /// <summary>
    /// Typed as the ClientSpec enum, which crosses the boundary as its underlying integer.
    /// </summary>
    [DispId(237)]
    new ClientSpec ClientProtocolSpec
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(237)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(237)]
      [param: In] set;
    }
  }
  /// <summary>
  /// InterfaceIsIUnknown means no IDispatch. Calls go only through the vtable in declaration order,
  /// and DispId attributes do not steer them.
  /// </summary>
  [Guid("B3378D90-0728-45C7-8ED7-B6159FB92219")]
  [TypeIdentifier]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  public interface IMsRdpClientNonScriptable3 : IMsRdpClientNonScriptable2
  {
    /// <summary>
    /// Uses DispId 16 here but 232 in the settings interface above. Since this interface is
    /// vtable-only, the member's position is what binds the call.
    /// </summary>
    [DispId(16)]
    new bool NegotiateSecurityLayer
    {
      // Unlike the dual interface above, these accessors carry no DispId; the getter and setter
      // are bound by position alone.
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In] set;
    }

    [DispId(17)]
    new bool EnableCredSspSupport
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In] set;
    }
  }
  [Guid("F50FA8AA-1C7D-4F59-B15C-A90CACAE1FCB")]
  [TypeIdentifier]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  public interface IMsRdpClientNonScriptable4 : IMsRdpClientNonScriptable3
  {
    /// <summary>
    /// Read-only. The getter returns a COM interface pointer, which MarshalAs(Interface) wraps in a
    /// runtime callable wrapper typed as IMsRdpDriveCollection.
    /// </summary>
    [DispId(19)]
    new IMsRdpDriveCollection DriveCollection
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)] get;
    }
  }
  /// <summary>
  /// Redeclares DriveCollection with the same DispId 19 and then adds monitor members. As an
  /// IUnknown interface, its members bind in declaration order.
  /// </summary>
  [Guid("4F6996D5-D7B1-412C-B0FF-063718566907")]
  [TypeIdentifier]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  public interface IMsRdpClientNonScriptable5 : IMsRdpClientNonScriptable4
  {
    [DispId(19)]
    new IMsRdpDriveCollection DriveCollection
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    /// <summary>
    /// Read-write bool, marshaled as VARIANT_BOOL like the other bool members.
    /// </summary>
    [DispId(33)]
    bool UseMultimon
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In] set;
    }

    /// <summary>
    /// Get-only and unsigned: assigning it is a compile error and it cannot hold a negative count.
    /// </summary>
    [DispId(35)]
    uint RemoteMonitorCount
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    /// <summary>
    /// The native call fills four separate out ints rather than a struct. A caller deriving a span
    /// subtracts; for example, pLeft 0 and pRight 3840 give 3840. A failing HRESULT throws before
    /// the results are used.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetRemoteMonitorsBoundingBox(out int pLeft, out int pTop, out int pRight, out int pBottom);
  }
  /// <summary>
  /// Dual, like the advanced settings interface since it has no InterfaceType. It inherits from
  /// IMsTscSecuredSettings and redeclares those members with new in slot order.
  /// </summary>
  [Guid("605BEFCF-39C1-45CC-A811-068FB7BE346D")]
  [TypeIdentifier]
  [ComImport]
  public interface IMsRdpClientSecuredSettings : IMsTscSecuredSettings
  {
    /// <summary>
    /// StartProgram and WorkDir below are read and written as BSTRs; a null managed string is sent
    /// as a null BSTR.
    /// </summary>
    [DispId(1)]
    new string StartProgram
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1)]
      [return: MarshalAs(UnmanagedType.BStr)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    [DispId(2)]
    new string WorkDir
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(2)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)] set;
    }

    /// <summary>
    /// A plain int with no range checking in this interface. The native control decides which
    /// values it accepts.
    /// </summary>
    [DispId(4)]
    new int KeyboardHookMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(4)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(4)]
      [param: In] set;
    }

    /// <summary>
    /// Last redeclared member. Adding a member after it, rather than before, keeps the slots of the
    /// members above unchanged.
    /// </summary>
    [DispId(5)]
    new int AudioRedirectionMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(5)] get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(5)]
      [param: In] set;
    }
  }
}
