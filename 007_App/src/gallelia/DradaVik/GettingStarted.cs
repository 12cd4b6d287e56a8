/*
 * Builds a top-down panel with a heading and three links: two raise the New and Open file commands
 * through the shared EventHub with this control as sender, and the third opens the help topic on
 * creating a first connection. TabDocument belongs to IClientTab and is not read in this code.
 */
using System.Windows.Forms;
using App.Logging;
using App.PortForwarding;
using App.RemoteTunnels;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using Resources;

namespace gallelia.DradaVik
{
	/// <summary>
	/// The Getting Started panel: the first steps (new document, open document, help on the
	/// first connection) as links.
	/// </summary>
	public class GettingStarted : XtraUserControl, IClientTab
	{
		public GettingStarted()
		{
			FlowLayoutPanel panel = new FlowLayoutPanel
			{
				Dock = DockStyle.Fill,
				FlowDirection = FlowDirection.TopDown,
				Padding = new Padding(16)
			};
			panel.Controls.Add(new Label { AutoSize = true, Text = Localizer.Translate("Getting Started") });
			// The handlers ignore the click arguments; each link only raises its own command.
			panel.Controls.Add(CreateLink(Localizer.Translate("Create a new document"), delegate { EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.New); }));
			panel.Controls.Add(CreateLink(Localizer.Translate("Open a document"), delegate { EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Open); }));
			panel.Controls.Add(CreateLink(Localizer.Translate("How to create your first connection"), delegate { BrowserLauncher.OpenHelpTopic(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.FirstConnection), this); }));
			this.Controls.Add(panel);
		}

		public Document TabDocument { get; set; }

		private static LinkLabel CreateLink(string text, LinkLabelLinkClickedEventHandler clicked)
		{
			// No LinkArea is set, so the whole label text acts as the link.
			LinkLabel link = new LinkLabel { AutoSize = true, Text = text };
			link.LinkClicked += clicked;
			return link;
		}
	}
}
