// Stand-in for the AxMSTSCLib client controls (AxMsTscAxNotSafeForScripting, AxMsRdpClient6/7/8/9NotSafeForScripting),
// the AxHost wrappers aximp makes of mstscax.dll. The Remote Desktop client is a host program that isn't rebuilt
// here, so these are plain controls (AxHost itself can't host a control on Mono): the settings they are given are
// held (the advanced, secured and transport settings in SettingsObjects), and Connect ends the way a client that
// can't reach its server ends, with OnDisconnected and reason 516 ("unable to establish a connection").
// AxRdpClient is the shared base of this stand-in, not a type of AxMSTSCLib.
// The events use EventHandler<T>; the project's own *EventHandler delegates have the same shape.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MSTSCLib;

namespace AxMSTSCLib
{
	public abstract class AxRdpClient : Control, ISupportInitialize
	{
		/// <summary>Disconnect reason the client reports when the connection can't be made.</summary>
		const int UnableToConnect = 516;

		internal readonly object Settings = SettingsObject.Create();
		readonly object securedSettings = SettingsObject.Create();
		readonly object transportSettings = SettingsObject.Create();

		public event EventHandler OnConnected;
		public event EventHandler<IMsTscAxEvents_OnDisconnectedEvent> OnDisconnected;
		public event EventHandler<IMsTscAxEvents_OnConfirmCloseEvent> OnConfirmClose;
		public event EventHandler OnRequestContainerMinimize;
		public event EventHandler OnRequestGoFullScreen;
		public event EventHandler OnRequestLeaveFullScreen;

		public string Server { get; set; }
		public string UserName { get; set; }
		public string Domain { get; set; }
		public int DesktopWidth { get; set; }
		public int DesktopHeight { get; set; }
		public int ColorDepth { get; set; }
		public IMsTscSecuredSettings SecuredSettings { get { return (IMsTscSecuredSettings)securedSettings; } }
		public IMsRdpClientTransportSettings TransportSettings { get { return (IMsRdpClientTransportSettings)transportSettings; } }
		public bool FullScreen { get; set; }
		/// <summary>0: not connected. No connection is ever made here.</summary>
		public short Connected { get { return 0; } }
		public int ExtendedDisconnectReason { get { return 0; } }

		public void Connect()
		{
			// Raised after Connect returns, as the control does once its attempt has failed.
			MethodInvoker disconnected = delegate
			{
				if (OnDisconnected != null)
					OnDisconnected(this, new IMsTscAxEvents_OnDisconnectedEvent(UnableToConnect));
			};
			if (IsHandleCreated)
				BeginInvoke(disconnected);
			else
				disconnected();
		}

		/// <summary>Nothing is connected, so there is nothing to end.</summary>
		public void Disconnect() { }

		public string GetErrorDescription(uint disconnectReason, uint extendedDisconnectReason)
		{
			if (disconnectReason == UnableToConnect)
				return "Remote Desktop can't connect to the remote computer: the Remote Desktop client control is not available on this system.";
			return string.Empty;
		}

		/// <summary>No ActiveX control runs here.</summary>
		public object GetOcx() { return null; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class AxMsTscAxNotSafeForScripting : AxRdpClient
	{
		public IMsRdpClientAdvancedSettings AdvancedSettings2 { get { return (IMsRdpClientAdvancedSettings)Settings; } }
	}

	public class AxMsRdpClient6NotSafeForScripting : AxRdpClient
	{
		public IMsRdpClientAdvancedSettings6 AdvancedSettings7 { get { return (IMsRdpClientAdvancedSettings6)Settings; } }
	}

	public class AxMsRdpClient7NotSafeForScripting : AxRdpClient
	{
		public IMsRdpClientAdvancedSettings7 AdvancedSettings8 { get { return (IMsRdpClientAdvancedSettings7)Settings; } }
	}

	public class AxMsRdpClient8NotSafeForScripting : AxRdpClient
	{
		public IMsRdpClientAdvancedSettings7 AdvancedSettings8 { get { return (IMsRdpClientAdvancedSettings7)Settings; } }
		/// <summary>The real property returns IMsRdpClientAdvancedSettings8, which the project declares itself.</summary>
		public IMsRdpClientAdvancedSettings7 AdvancedSettings9 { get { return (IMsRdpClientAdvancedSettings7)Settings; } }
		/// <summary>Not connected: nothing to resize.</summary>
		public void Reconnect(uint width, uint height) { }
		/// <summary>Not connected: no session to send the action to.</summary>
		public void SendRemoteAction(RemoteSessionActionType actionType) { }
	}

	public class AxMsRdpClient9NotSafeForScripting : AxRdpClient
	{
		/// <summary>The real property returns IMsRdpClientAdvancedSettings8, which the project declares itself.</summary>
		public IMsRdpClientAdvancedSettings7 AdvancedSettings9 { get { return (IMsRdpClientAdvancedSettings7)Settings; } }
		public void Reconnect(uint width, uint height) { }
		public void SendRemoteAction(RemoteSessionActionType actionType) { }
	}
}
