// Stand-in for the MSTSCLib interfaces that the project's own MSTSCLib declarations derive from, and for
// RemoteSessionActionType. Plain interfaces (no COM import: no mstscax.dll runs here). The project's own
// interfaces redeclare every member they use, so most bases are empty; the settings members the code sets
// through the client controls' AdvancedSettingsN are declared where those controls return them.
// IMsRdpClient3 and IMsRdpClient7 would derive from the project's own IMsRdpClient and IMsRdpClient4; a
// library the project references can't name them, so here they have no base.
namespace MSTSCLib
{
	public interface IMsTscAx_Redist { }
	public interface IMsTscSecuredSettings { }
	public interface IMsTscDebug { }
	public interface IMsRdpClientShell { }
	public interface IMsRdpClientTransportSettings { }
	public interface ITSRemoteProgram { }
	public interface ITSRemoteProgram2 : ITSRemoteProgram { }
	public interface IMsRdpClientNonScriptable { }
	public interface IMsRdpClientNonScriptable2 : IMsRdpClientNonScriptable { }
	public interface IMsRdpClient3 { }
	public interface IMsRdpClient7 { }

	public interface IMsTscAdvancedSettings { }

	public interface IMsRdpClientAdvancedSettings : IMsTscAdvancedSettings
	{
		bool SmartSizing { get; set; }
		string ClearTextPassword { set; }
		bool PinConnectionBar { get; set; }
	}

	public interface IMsRdpClientAdvancedSettings2 : IMsRdpClientAdvancedSettings { }
	public interface IMsRdpClientAdvancedSettings3 : IMsRdpClientAdvancedSettings2 { }
	public interface IMsRdpClientAdvancedSettings4 : IMsRdpClientAdvancedSettings3 { }
	public interface IMsRdpClientAdvancedSettings5 : IMsRdpClientAdvancedSettings4 { }

	public interface IMsRdpClientAdvancedSettings6 : IMsRdpClientAdvancedSettings5
	{
		bool EnableCredSspSupport { get; set; }
		bool ConnectToAdministerServer { get; set; }
	}

	public interface IMsRdpClientAdvancedSettings7 : IMsRdpClientAdvancedSettings6
	{
		bool AudioCaptureRedirectionMode { get; set; }
	}

	public enum RemoteSessionActionType
	{
		RemoteSessionActionCharms = 0,
		RemoteSessionActionAppbar = 1,
		RemoteSessionActionSnap = 2,
		RemoteSessionActionStartScreen = 3,
		RemoteSessionActionAppSwitch = 4
	}
}
