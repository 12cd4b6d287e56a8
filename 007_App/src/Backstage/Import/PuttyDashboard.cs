/*
 * Shows the recorded session log of the SSH connection being viewed. The constructor turns off the
 * viewer's ANSI player and export options, and each hint-visibility change rebinds the viewer to
 * the current connection, loading a log only when that connection has a recorder output path.
 */
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Core.Controls;
using RoyalDocumentLibrary;
using App.Web.Pages;

namespace Backstage.Import
{
	internal partial class PuttyDashboard : ns6.DashboardBase
	{
		/// <summary>
		/// Null when the current object is missing or is not an SSH connection, and then the
		/// refresh below stops early.
		/// </summary>
		public RoyalSSHConnection TerminalConnection => CurrentDashboardObject as RoyalSSHConnection;

		public PuttyDashboard()
		{
			InitializeComponent();
			// These settings override the designer's, which turn all of them on.
			LogViewer.ShowAnsiPlayer = false;
			LogViewer.ShowExport = false;
			LogViewer.AllowExportPlainText = false;
			LogViewer.AllowExportWebPage = false;
			LogViewer.AllowExportBitmap = false;
			LogViewer.AllowExportPortableNetworkGraphics = false;
			LogViewer.ToolbarLabelImage = PageImages.RoyalSSHConnection_16x16;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		protected override void UpdateHintVisibility()
		{
			base.UpdateHintVisibility();
		}

		protected override void OnHintVisibilityChanged()
		{
			base.OnHintVisibilityChanged();
			if (TerminalConnection == null) return;
			LogViewer.InitViewer();
			LogViewer.TerminalConnection = TerminalConnection;
			LogViewer.ToolbarLabel = TerminalConnection.Name;
			if (string.IsNullOrWhiteSpace(TerminalConnection.RecorderOutputPath))
			{
				LogViewer.LogPath = string.Empty;
				return;
			}
			LogViewer.LogPath = RoyalObjectExtensions.GetRecorderDirectory(TerminalConnection, false);
			LogViewer.LoadLogFile(true);
		}
	}
}
