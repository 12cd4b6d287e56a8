using gallelia.DradaVik;

namespace App.Dashboard
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class PerformancePluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutoStartCollection { get; set; }

		public bool ShowLegend { get; set; }

		public PerformancePluginSettings()
		{
			this.ExportFields = "URI";
			this.ImportFields = "URI";
			this.AutoStartCollection = true;
			this.ShowLegend = true;
		}
	}
}
