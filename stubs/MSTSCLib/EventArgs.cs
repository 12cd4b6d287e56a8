// Stand-in for the AxMSTSCLib event-argument classes that the project's own *EventHandler delegates name.
// Only IMsTscAxEvents_OnDisconnectedEvent carries a value the code reads (discReason).
namespace AxMSTSCLib
{
	public class IMsTscAxEvents_OnDisconnectedEvent
	{
		public int discReason;
		public IMsTscAxEvents_OnDisconnectedEvent(int discReason) { this.discReason = discReason; }
	}

	/// <summary>
	/// These classes carry no fields here, unlike the AxMSTSCLib classes, where the fatal-error and
	/// warning events, for example, carry their codes.
	/// </summary>
	public class IMsTscAxEvents_OnAutoReconnecting2Event { }
	public class IMsTscAxEvents_OnAutoReconnectingEvent { }
	public class IMsTscAxEvents_OnChannelReceivedDataEvent { }
	public class IMsTscAxEvents_OnConfirmCloseEvent { }
	public class IMsTscAxEvents_OnFatalErrorEvent { }
	public class IMsTscAxEvents_OnFocusReleasedEvent { }
	public class IMsTscAxEvents_OnLogonErrorEvent { }
	public class IMsTscAxEvents_OnMouseInputModeChangedEvent { }
	public class IMsTscAxEvents_OnNetworkStatusChangedEvent { }
	public class IMsTscAxEvents_OnReceivedTSPublicKeyEvent { }
	public class IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent { }
	public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent { }
	public class IMsTscAxEvents_OnRemoteProgramResultEvent { }
	public class IMsTscAxEvents_OnRemoteWindowDisplayedEvent { }
	public class IMsTscAxEvents_OnServiceMessageReceivedEvent { }
	public class IMsTscAxEvents_OnUserNameAcquiredEvent { }
	public class IMsTscAxEvents_OnWarningEvent { }
	public class IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent { }
	public class IRemoteDesktopClientEvents_OnAutoReconnectingEvent { }
	public class IRemoteDesktopClientEvents_OnDisconnectedEvent { }
	public class IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent { }
	public class IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent { }
	public class IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent { }
	public class IRemoteDesktopClientEvents_OnStatusChangedEvent { }
	public class IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent { }
}
