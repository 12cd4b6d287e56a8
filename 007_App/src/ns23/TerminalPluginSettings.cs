using gallelia.DradaVik;

namespace ns23
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class TerminalPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutomaticLogon { get; set; }

		public bool AutoShowFiles { get; set; }

		public int SSHKeepAlive { get; set; }

		public int MouseWheelSpeed { get; set; }

		public int PlayerFontSizeReduction { get; set; }

		public TerminalPluginSettings()
		{
			this.ExportFields = "URI,Port,ConnectionType";
			this.ImportFields = "URI,Port,ConnectionType";
			this.AutomaticLogon = true;
			this.AutoShowFiles = true;
		}
	}
}
