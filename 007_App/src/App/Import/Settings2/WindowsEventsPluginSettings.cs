using gallelia.DradaVik;

namespace App.Import.Settings2
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class WindowsEventsPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutoShowEvents { get; set; }

		public bool ShowDetails { get; set; }

		public WindowsEventsPluginSettings()
		{
			this.ExportFields = "URI";
			this.ImportFields = "URI";
			this.AutoShowEvents = true;
			this.ShowDetails = true;
		}
	}
}
