/*
 * Launches an external VNC viewer program and embeds its window like any other external
 * application. When a connection is assigned, its URI has tokens resolved and is split into a host
 * (kept in base Uri) and a port (actualPort). Before connecting, the viewer path is checked, and
 * the connect is cancelled if there isn't one. While connecting, the command line is built from
 * that host, port and the effective credential, and the window is started on the UI thread.
 */
using App.ButtonPainting;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins.ExternalApp;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using System;
using System.ComponentModel;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.VNC_Ultra
{
	/// <summary>
	/// Runs a VNC session in the UltraVNC viewer (UltraVncPlugin.Settings.ViewerPath), started
	/// with the arguments UltraVncPlugin.BuildCommandLine builds and embedded like any external
	/// application.
	/// </summary>
	internal class UltraVNCConnectionClient : ExternalAppConnectionClient
	{
		/// <summary>
		/// Set only by ResolveHostAndPort, so it is meaningful only after a connection has been
		/// assigned.
		/// </summary>
		private int actualPort;

		public RoyalVNCConnection VNCConnection
		{
			get
			{
				// Null when the assigned connection is not a RoyalVNCConnection.
				return base.ConnectionObject as RoyalVNCConnection;
			}
		}

		public UltraVNCConnectionClient()
		{
			base.TabImageActive = new ThumbnailImage
			{
				ImageObject = PageImages.RoyalVNCConnection_16x16
			};
			base.TabImageInactive = new ThumbnailImage
			{
				ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalVNCConnection_16x16)
			};
			base.ClientSplasher.Icon = PageImages.RoyalVNCConnection_48x48;
			base.ExternalWindowIcon = PageImages.RoyalVNCConnection;
		}

		protected override void OnConnectionAssigned(RoyalConnection connection, string options = "", RoyalCredential credential = null)
		{
			base.OnConnectionAssigned(connection, options, credential);
			// Resolving here, before any connect, lets OnConnecting rely on Uri and actualPort.
			this.VNCConnection.TemporaryAction(new Action(this.ResolveHostAndPort));
		}

		protected override void OnBeforeConnect(CancelEventArgs e)
		{
			// No viewer, no connect: EnsureViewerPath has already told the user.
			if (!UltraVncPlugin.EnsureViewerPath())
			{
				e.Cancel = true;
			}
			// The cancel flag is set before the base call, so the base handler already sees it.
			base.OnBeforeConnect(e);
		}

		protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs eventArgs)
		{
			base.OnConnecting(eventArgs);
			// Closing the tab ends the viewer process.
			base.KillProcessOnClose = true;
			base.ExternalWindow.StartHidden = false;
			this.VNCConnection.TemporaryAction(delegate
			{
				// Command and Arguments must be set before StartAsync below, which launches them.
				base.ExternalWindow.Command = UltraVncPlugin.Settings.ViewerPath;
				base.ExternalWindow.Arguments = UltraVncPlugin.BuildCommandLine(this.VNCConnection, base.Uri, this.actualPort, base.EffectiveCredential);
			});
			TextEditHelper.InvokeIfRequired(this, delegate
			{
				// Any DisplayMode above 0 passes true; mode 1 also updates the external window.
				this.ExternalWindow.StartAsync((this.ConnectionObject.TemporaryGet(() => this.ConnectionObject.DisplayMode)) > 0, false);
				if (this.ConnectionObject.TemporaryGet(() => this.ConnectionObject.DisplayMode) == 1)
				{
					this.UpdateExternalWindow(false, false);
				}
			});
		}

		private void ResolveHostAndPort()
		{
			try
			{
				string resolvedUri = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.VNCConnection.URI, base.ConnectionObject, base.EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
				base.Uri = CytaTro.Utils.StringExtensions.GetHost(resolvedUri);
				// The connection's configured Port is the fallback handed to GetPort.
				this.actualPort = CytaTro.Utils.StringExtensions.GetPort(resolvedUri, this.VNCConnection.Port);
			}
			catch (Exception exception)
			{
				// Any failure is logged for this plugin, and the raw URI and Port are used
				// unchanged, so connecting can still go ahead.
				PluginManager.Instance.LogPluginError(UltraVncPlugin.CachedPluginId, this.VNCConnection, exception);
				base.Uri = this.VNCConnection.URI;
				this.actualPort = this.VNCConnection.Port;
			}
		}
	}
}
