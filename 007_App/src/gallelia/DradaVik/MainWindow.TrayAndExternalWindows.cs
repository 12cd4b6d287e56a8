using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Dashboard;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
	/// <summary>
	/// The tray icon, the console for console logging, the ad hoc menu state and the refresh
	/// steps the command handlers run after an edit or import.
	/// </summary>
	public partial class MainWindow : RibbonForm
	{
		[DllImport("kernel32.dll")]
		private static extern bool AllocConsole();

		/// <summary>
		/// Hides the minimized window; it is brought back from the tray icon.
		/// </summary>
		private void MinimizeToTray()
		{
			this.trayIcon.Visible = true;
			base.Hide();
		}

		private void RestoreFromTray()
		{
			base.Show();
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = this.lastNormalWindowState;
			}
			base.Activate();
			this.trayIcon.Visible = false;
		}

		private void notifyIcon_0_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.PopupMenuNotifyIcon.ShowPopup(Control.MousePosition);
			}
		}

		private void notifyIcon_0_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.RestoreFromTray();
		}

		private void bbiNotifyMainWindow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.RestoreFromTray();
		}

		/// <summary>
		/// One tray menu entry per connection shown in an external window; the entry brings that
		/// connection's window to the front.
		/// </summary>
		private void AddExternalWindowMenuItem(string windowTitle, Guid connectionId)
		{
			this.RemoveExternalWindowMenuItem(connectionId);
			BarButtonItem item = new BarButtonItem(this.RibbonMain.Manager, windowTitle)
			{
				Tag = connectionId,
				AllowRightClickInMenu = false
			};
			item.ItemClick += this.OnExternalWindowMenuItemClick;
			this.PopupMenuNotifyIcon.AddItem(item);
		}

		private void RemoveExternalWindowMenuItem(Guid connectionId)
		{
			List<BarItemLink> links = this.PopupMenuNotifyIcon.ItemLinks.Cast<BarItemLink>().Where(link => link.Item.Tag is Guid && (Guid)link.Item.Tag == connectionId).ToList();
			foreach (BarItemLink link in links)
			{
				link.Item.ItemClick -= this.OnExternalWindowMenuItemClick;
				this.PopupMenuNotifyIcon.RemoveLink(link);
			}
		}

		private void OnExternalWindowMenuItemClick(object sender, ItemClickEventArgs e)
		{
			if (!(e.Item.Tag is Guid))
			{
				return;
			}
			BaseDocument document = DockingExtensions.FindDocumentById(this.DockingHost.ViewCollection, (Guid)e.Item.Tag);
			ConnectionClientBase client = (document != null) ? (document.Control as ConnectionClientBase) : null;
			if (client != null)
			{
				client.FocusClient(true);
			}
		}

		/// <summary>
		/// Points Console.Out at the process's standard output, after creating a console first
		/// when none could be attached. False when no console can be had.
		/// </summary>
		private bool InitializeConsole(bool createConsole)
		{
			try
			{
				if (createConsole && !AllocConsole())
				{
					return false;
				}
				Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
				return true;
			}
			catch (Exception ex)
			{
				EventHub.Hub.LogStore.Add(ex);
				return false;
			}
		}

		/// <summary>
		/// After Return in the ad hoc box: a default connection found for the typed protocol
		/// becomes the entry the ad hoc button opens.
		/// </summary>
		private void UpdateAdHocMenu(string adHocString, RoyalConnection defaultConnection)
		{
			if (defaultConnection == null || string.IsNullOrEmpty(adHocString))
			{
				return;
			}
			this.bbiAdHoc.Tag = defaultConnection;
		}

		/// <summary>
		/// Asks before an open connection's tab is closed; true means disconnect.
		/// </summary>
		private bool QuestionDisconnect(RoyalConnection connection)
		{
			return MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Format("Do you want to disconnect {0}?", new object[] { connection.Name }), Localizer.Translate("Disconnect"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
		}

		private void UpdateMainFormDocumentManagerTaskBarThumbnail()
		{
			this.DockingHost.ShowThumbnailsInTaskBar = EventHub.Hub.Store.Options.ShowTaskbarThumbnails ? DefaultBoolean.True : DefaultBoolean.False;
		}

		private void NotifyConnectionClientBaseOfDocumentMove(BaseDocument document)
		{
			ConnectionClientBase client = document.Control as ConnectionClientBase;
			if (client != null)
			{
				client.NotifyWindowMoved();
			}
		}

		/// <summary>
		/// The window list's "Sort Alphabetically" toggle.
		/// </summary>
		private void dxmenuCheckItem_0_Click(object sender, EventArgs e)
		{
			EventHub.Hub.Store.Options.ShowWindowListAlphabetically = !EventHub.Hub.Store.Options.ShowWindowListAlphabetically;
		}

		/// <summary>
		/// Rebuilds the navigation tree after a document's content changed. An object selected in
		/// that document stays selected (a new object the add just selected); otherwise the
		/// document is selected (a document just opened).
		/// </summary>
		private void RefreshDocument(RoyalDocument document)
		{
			if (document != null)
			{
				RoyalBase selected = this.NavigationTreeMain.PreviouslySelectedObject;
				this.NavigationTreeMain.RefreshTree(selected != null && selected.GetDocument() == document ? selected : document);
			}
		}

		/// <summary>
		/// Open tabs of the given objects take their new names, and the window title follows the
		/// selection.
		/// </summary>
		private void RefreshObjects(List<RoyalBase> objects)
		{
			foreach (RoyalBase royalObject in objects.Where(o => o != null))
			{
				BaseDocument document = DockingExtensions.FindDocumentById(this.DockingHost.ViewCollection, royalObject.ID);
				if (document != null)
				{
					document.Caption = royalObject.Name;
				}
			}
			this.UpdateApplicationCaption(EventHub.Hub.ShellSelectionManager.GetSelection());
		}
	}
}
