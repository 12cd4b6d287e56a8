using gallelia.DradaVik;

namespace App.ObjectMetadata
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class WindowsServicesPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutoShowData { get; set; }

		public WindowsServicesPluginSettings()
		{
			this.ExportFields = "URI";
			this.ImportFields = "URI";
			this.AutoShowData = true;
		}
	}
}
