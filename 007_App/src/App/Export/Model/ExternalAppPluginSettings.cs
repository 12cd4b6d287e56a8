using gallelia.DradaVik;

namespace App.Export.Model
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class ExternalAppPluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutoShowWindows { get; set; }

		public bool FilterProcesses { get; set; }

		public ExternalAppPluginSettings()
		{
			this.ExportFields = "Command,Arguments,WorkingDirectory";
			this.ImportFields = "Command,Arguments,WorkingDirectory";
			this.AutoShowWindows = true;
			this.FilterProcesses = true;
		}
	}
}
