using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
	/// <summary>
	/// The Log panel: lists the entries of the application log, newest first, those written before
	/// the panel opened and those it raises while the panel is open.
	/// </summary>
	public class InternalLogViewer : XtraUserControl, IClientTab
	{
		private readonly ListView listViewLog;

		public InternalLogViewer()
		{
			this.Dock = DockStyle.Fill;
			this.listViewLog = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true
			};
			this.listViewLog.Columns.Add("Time", 130);
			this.listViewLog.Columns.Add("Severity", 80);
			this.listViewLog.Columns.Add("Action", 120);
			this.listViewLog.Columns.Add("Message", 600);
			this.Controls.Add(this.listViewLog);
			foreach (RoyalLogEntry entry in EventHub.Hub.LogStore.GetEntries())
			{
				this.AddEntry(entry);
			}
			EventHub.Hub.LogStore.LogEntryAdded += this.OnLogEntryAdded;
		}

		public Document TabDocument { get; set; }

		private void OnLogEntryAdded(object sender, RoyalLogEntryAddedEventArgs e)
		{
			// Entries can be written from any thread.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new EventHandler<RoyalLogEntryAddedEventArgs>(this.OnLogEntryAdded), sender, e);
				return;
			}
			this.AddEntry(e.AddedLogEntry);
		}

		private void AddEntry(RoyalLogEntry entry)
		{
			this.listViewLog.Items.Insert(0, new ListViewItem(new string[] { entry.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss"), entry.SeverityName, entry.Action, entry.DisplayMessage }));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHub.Hub.LogStore.LogEntryAdded -= this.OnLogEntryAdded;
			}
			base.Dispose(disposing);
		}
	}
}
