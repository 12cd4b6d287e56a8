/*
 * Runs a TightVNC viewer as an external application inside a connection tab. When a connection is
 * assigned, its URI has its tokens resolved and is split into a host and a port. On connecting,
 * these values are used to build a connection file and the viewer's command line. The viewer is
 * then either launched detached or started in the embedded external window. The connection file's
 * path is kept in a field from connecting until disconnecting, when it is deleted.
 */
using App.ButtonPainting;
using App.Import.Settings2;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.ExternalApp;
using gallelia.DradaVik.Shell;
using DisplayOptions;
using RoyalDocumentLibrary;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UiHelpers;
using App.Web.Pages;

namespace ns5
{
	internal class TightVNCConnectionClient : ExternalAppConnectionClient
	{
		/// <summary>
		/// Port that ResolveHostAndPort takes from the URI or from the connection, read later by
		/// the file and argument builders.
		/// </summary>
		private int actualPort;

		private IContainer components;

		/// <summary>
		/// Stays empty until OnConnecting writes a connection file, so a disconnect without a
		/// connect passes an empty path.
		/// </summary>
		private string connectionFilePath = string.Empty;

		public int ActualPort
		{
			get
			{
				return this.actualPort;
			}
			set
			{
				this.actualPort = value;
			}
		}

		public RoyalVNCConnection VNCConnection
		{
			get
			{
				return base.ConnectionObject as RoyalVNCConnection;
			}
		}

		public TightVNCConnectionClient()
		{
			this.InitializeComponent();
			base.TabImageActive = new ThumbnailImage
			{
				ImageObject = ImageResources.RoyalVNCConnection_16x16
			};
			base.TabImageInactive = new ThumbnailImage
			{
				ImageObject = ImageHelper.ToDisabledImage(ImageResources.RoyalVNCConnection_16x16)
			};
			base.ClientSplasher.Icon = ImageResources.RoyalVNCConnection_48x48;
			base.ExternalWindowIcon = ImageResources.RoyalVNCConnection;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnConnectionAssigned(RoyalConnection connection, string options = "", RoyalCredential credential = null)
		{
			base.OnConnectionAssigned(connection, options, credential);
			// Host and port are resolved once here and stored in base.Uri and ActualPort, so
			// OnConnecting depends on this having run first.
			this.VNCConnection.TemporaryAction(new Action(this.ResolveHostAndPort));
		}

		protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs eventArgs)
		{
			base.OnConnecting(eventArgs);
			// The viewer process is killed when the tab closes, and its window is found by the
			// title text "TightVNC".
			base.KillProcessOnClose = true;
			base.ExternalWindow.StartHidden = false;
			base.ExternalWindow.WindowTitleMatch = "TightVNC";
			// Set only by a detached launch, so that the embedded start below is skipped.
			bool flag = false;
			this.VNCConnection.TemporaryAction(delegate
			{
				this.connectionFilePath = TightVncPlugin.BuildConnectionFile(this.VNCConnection, base.Uri, this.ActualPort);
				base.ExternalWindow.Command = TightVncPlugin.CurrentSettings.ViewerPath;
				base.ExternalWindow.Arguments = TightVncPlugin.BuildCommandLineArguments(this.VNCConnection, base.Uri, this.ActualPort, this.connectionFilePath, base.EffectiveCredential.Password);
				// Normally the delegate ends here, and the embedded start further down launches
				// the viewer.
				if (!base.StartUnattached)
				{
					return;
				}
				// Tokens in the command, arguments and working directory are resolved against the
				// VNC connection, and the process runs under the effective credential's user name
				// and password.
				gallelia.DradaVik.StringExtensions.RunExternal(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(base.ExternalWindow.Command, this.VNCConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(base.ExternalWindow.Arguments, this.VNCConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), true, RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(base.ExternalWindow.WorkingDirectory, this.VNCConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), false, base.EffectiveCredential.Username, base.EffectiveCredential.Password, false);
				flag = true;
				if (base.TabDocument != null)
				{
					// A detached launch cancels the connect event only when a tab document exists.
					eventArgs.Cancel = true;
				}
			});
			if (flag)
			{
				return;
			}
			// Runs on the UI thread. StartAsync's first argument is true for any DisplayMode above
			// 0, and mode 1 also calls UpdateExternalWindow.
			TextEditHelper.InvokeIfRequired(this, delegate
			{
				this.ExternalWindow.StartAsync((this.ConnectionObject.TemporaryGet(() => this.ConnectionObject.DisplayMode)) > 0, false);
				if (this.ConnectionObject.TemporaryGet(() => this.ConnectionObject.DisplayMode) == 1)
				{
					this.UpdateExternalWindow(false, false);
				}
			});
		}

		protected override void OnBeforeConnect(CancelEventArgs e)
		{
			// Connecting is refused while the viewer is not configured; the tab then closes.
			if (!TightVncPlugin.EnsureViewerConfigured())
			{
				e.Cancel = true;
			}
			base.OnBeforeConnect(e);
		}

		protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
		{
			TightVncPlugin.DeleteFileQuietly(this.connectionFilePath);
			base.OnDisconnecting(e);
		}

		protected override void OnActionsTabCommand(ActionsTabEventArgs e)
		{
			// Commands are ignored unless this client is the connection currently selected in the
			// shell.
			if (!base.IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
			{
				return;
			}
			// This command opens the viewer window's system menu at the popup location instead of
			// going to the base handler.
			if (e.CommandId == "Show;SysMenu")
			{
				NativeWindowMethods.ShowSystemMenu(base.ExternalWindow.WindowHandle, base.Handle, e.PopupLocation);
				return;
			}
			base.OnActionsTabCommand(e);
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)base.LayoutControlSplash).BeginInit();
			base.LayoutControlSplash.SuspendLayout();
			((ISupportInitialize)base.LayoutControlExternalHint).BeginInit();
			base.LayoutControlExternalHint.SuspendLayout();
			((ISupportInitialize)base.PanelControlClient).BeginInit();
			((ISupportInitialize)base.LayoutControlDisconnectedHint).BeginInit();
			base.LayoutControlDisconnectedHint.SuspendLayout();
			base.SuspendLayout();
			base.ClientSplasher.Location = new System.Drawing.Point(100, 190);
			base.LayoutControlSplash.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			base.LayoutControlSplash.Size = new System.Drawing.Size(800, 600);
			base.LayoutControlSplash.Controls.SetChildIndex(base.ClientSplasher, 0);
			base.LayoutControlExternalHint.Size = new System.Drawing.Size(800, 600);
			base.LayoutControlExternalHint.Controls.SetChildIndex(base.ExternalHint, 0);
			base.ExternalHint.Location = new System.Drawing.Point(4497, 938);
			base.PanelControlClient.Margin = new System.Windows.Forms.Padding(0);
			base.PanelControlClient.Size = new System.Drawing.Size(800, 600);
			base.LayoutControlDisconnectedHint.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			base.LayoutControlDisconnectedHint.Size = new System.Drawing.Size(800, 600);
			base.LayoutControlDisconnectedHint.Controls.SetChildIndex(base.DisconnectedHint, 0);
			base.DisconnectedHint.Location = new System.Drawing.Point(4497, 1282);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Name = "TightVNCConnectionClient";
			base.Size = new System.Drawing.Size(800, 600);
			((ISupportInitialize)base.LayoutControlSplash).EndInit();
			base.LayoutControlSplash.ResumeLayout(false);
			((ISupportInitialize)base.LayoutControlExternalHint).EndInit();
			base.LayoutControlExternalHint.ResumeLayout(false);
			((ISupportInitialize)base.PanelControlClient).EndInit();
			((ISupportInitialize)base.LayoutControlDisconnectedHint).EndInit();
			base.LayoutControlDisconnectedHint.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void ResolveHostAndPort()
		{
			try
			{
				// Tokens in the URI are resolved with the connection and its effective credential
				// before the host and port are split out; the connection's Port is passed as
				// GetPort's second argument.
				string resolvedUri = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.VNCConnection.URI, base.ConnectionObject, base.EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
				base.Uri = CytaTro.Utils.StringExtensions.GetHost(resolvedUri);
				this.ActualPort = CytaTro.Utils.StringExtensions.GetPort(resolvedUri, this.VNCConnection.Port);
			}
			catch (Exception exception)
			{
				// On any failure the error is logged against the plugin and the raw URI and port
				// are used, so the connection can still proceed.
				PluginManager.Instance.LogPluginError(TightVncPlugin.CachedPluginId, this.VNCConnection, exception);
				base.Uri = this.VNCConnection.URI;
				this.ActualPort = this.VNCConnection.Port;
			}
		}
	}
}
