using gallelia.DradaVik;

namespace ActionGroups
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class PuttyPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutoShowFiles { get; set; }

		public string PuttyPath { get; set; }

		public PuttyPluginSettings()
		{
			this.ExportFields = "URI,Port,ConnectionType";
			this.ImportFields = "URI,Port,ConnectionType";
			this.AutoShowFiles = true;
			this.PuttyPath = string.Empty;
		}
	}
}
