using gallelia.DradaVik;

namespace App.Vnc.Pages
{
	/// <summary>
	/// Settings of the plug-in, kept by SettingsStorage as XML: public, with public read/write
	/// properties and a parameterless constructor that sets the defaults.
	/// </summary>
	public class WebPagePluginSettings : GenericSettingsBase
	{
		public string ExportFields { get; set; }

		public string ImportFields { get; set; }

		public bool PromptForCredentials { get; set; }

		public bool AutomaticLogon { get; set; }

		public bool ShowWebPage { get; set; }

		public int RenderEngine { get; set; }

		public bool AllowBrowserEmulation { get; set; }

		public WebPagePluginSettings()
		{
			this.ExportFields = "URI";
			this.ImportFields = "URI";
			this.AutomaticLogon = true;
			this.ShowWebPage = true;
			this.AllowBrowserEmulation = true;
		}
	}
}
