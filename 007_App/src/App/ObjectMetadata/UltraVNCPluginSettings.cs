using gallelia.DradaVik;

namespace App.ObjectMetadata
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class UltraVNCPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public string ViewerPath { get; set; }

		public UltraVNCPluginSettings()
		{
			this.ExportFields = "URI,Port";
			this.ImportFields = "URI,Port";
			this.ViewerPath = string.Empty;
		}
	}
}
