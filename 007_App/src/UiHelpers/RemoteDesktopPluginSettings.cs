using gallelia.DradaVik;

namespace UiHelpers
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class RemoteDesktopPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutomaticLogon { get; set; }

		public bool ConsoleAdminSession { get; set; }

		public bool AutoSessionInfo { get; set; }

		public bool AutoHyperVInfo { get; set; }

		public bool UseCredential { get; set; }

		public bool HyperVUseKVM { get; set; }

		public bool DisableClickDetection { get; set; }

		public bool CloseTabOnUserAction { get; set; }

		/// <summary>0 picks the newest client found; 6 to 9 force that client version.</summary>
		public int ForceRDPClient { get; set; }

		public string[] DesktopSizes { get; set; }

		public RemoteDesktopPluginSettings()
		{
			this.ExportFields = "URI,RDPPort,ConnectToAdministerOrConsole";
			this.ImportFields = "URI,RDPPort,ConnectToAdministerOrConsole";
			this.AutomaticLogon = true;
			this.AutoSessionInfo = true;
			this.AutoHyperVInfo = true;
			this.CloseTabOnUserAction = true;
			this.DesktopSizes = new string[] { "640 x 480", "800 x 600", "1024 x 768", "1280 x 1024", "1600 x 1200", "1920 x 1080" };
		}
	}
}
