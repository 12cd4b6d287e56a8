/*
 * Hosts a WindowsServicesControl inside a connection tab and ties its lifetime to the connection.
 * On connecting, TextEditHelper.InvokeIfRequired runs the setup: it builds the control, binds it
 * to the connection and EffectiveCredential, restores its layout, subscribes to its events, adds
 * it to the client panel, stores it as the connection's ObjectState and refreshes. On
 * disconnecting, the same helper saves the layout, unsubscribes and disposes the control. Actions
 * tab commands map to start, stop and restart, a details panel toggle, or an auto refresh dialog.
 * A failed initial query disconnects.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Extensions;
using App.ObjectMetadata;
using App.Import.Settings2;
using App.Resources;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using UiHelpers;
using Resources;

namespace ns27
{
	internal class WindowsServicesConnectionClient : ConnectionClientBase
	{
		/// <summary>
		/// Null until CreateServicesControl runs, and null again after DestroyServicesControl.
		/// </summary>
		private WindowsServicesControl servicesControl;
		private System.ComponentModel.IContainer components;

        #region Properties

        /// <summary>
        /// The as-cast yields null when ConnectionObject is not a RoyalWindowsServicesConnection.
        /// </summary>
        public RoyalWindowsServicesConnection WindowsServicesConnection => ConnectionObject as RoyalWindowsServicesConnection;

        public WindowsServicesPlugin Plugin => ConnectionPlugin as WindowsServicesPlugin;

        #endregion

        #region ctor
        public WindowsServicesConnectionClient()
		{
			InitializeComponent();

            TabImageActive   = new ThumbnailImage { ImageObject = PluginResources.RoyalWindowsServicesConnection_16x16 };
			// The inactive tab image is the same 16x16 bitmap passed through
			// ImageHelper.ToDisabledImage.
			TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(PluginResources.RoyalWindowsServicesConnection_16x16) };

            ExternalWindowIcon          = PluginResources.RoyalWindowsServicesConnection;
			ClientSplasher.Icon = PluginResources.RoyalWindowsServicesConnection_48x48;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Command handling
		/// <summary>
		/// Every command is dropped unless IsActiveConnection accepts the shell's current selection,
		/// including commands that would go to the base class.
		/// </summary>
		protected override void OnActionsTabCommand(ActionsTabEventArgs e)
		{
			if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
				return;

			switch (e.CommandId)
			{
				case "StartService":
					servicesControl.StartServices();
					break;
				case "StopService":
					servicesControl.StopServices();
					break;
				case "RestartService":
					servicesControl.RestartServices();
					break;
				case "Change;ToggleSampling":
					WindowsServicesConnection.TemporaryAction(ShowAutoRefreshDialog);
					break;
				case "Change;ToggleDetails":
					// This flips only the control's panel; the connection's ShowDetailsPanel, read
					// once at creation, is not written here.
					servicesControl.DetailsPanelVisible = !servicesControl.DetailsPanelVisible;
					break;
				default:
					base.OnActionsTabCommand(e);
					break;
			}
		}

		private void servicesControl_UpdateActionMenu(object sender, EventArgs e)
		{
			// Raised by the control so the tab's actions are re-evaluated through UpdateActions.
			UpdateActions();
		}

        /// <summary>
        /// This handler, OnConnected and OnDisconnected all route their work through
        /// TextEditHelper.InvokeIfRequired with this control.
        /// </summary>
        private void servicesControl_InitialQueryFailed(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, HandleInitialQueryFailed);
        }
		#endregion

		protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
		{
			base.OnConnecting(e);

			// The base handler runs first, then SetUpAfterConnect creates the control and
			// refreshes it.
			TextEditHelper.InvokeIfRequired(this, SetUpAfterConnect);
		}

		protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
		{
			base.OnDisconnecting(e);

			// The base handler runs first, then CleanUpAfterDisconnect saves the layout and
			// destroys the control.
			TextEditHelper.InvokeIfRequired(this, CleanUpAfterDisconnect);
		}

		protected override void OnConnectionAssigned(RoyalConnection connection, string arguments = "", RoyalCredential credential = null)
		{
			base.OnConnectionAssigned(connection, arguments, credential);
		}

		protected override void OnAfterLoad()
		{
			base.OnAfterLoad(); ;
		}

		public void RefreshView()
		{
			// Passes false here, whereas the dashboard passes true; SetConnected is called
			// afterwards.
			servicesControl.RefreshData(false);

			SetConnected();
		}

		private void CreateServicesControl()
		{
			servicesControl = new WindowsServicesControl
			{
				Dock = DockStyle.Fill,
				DetailsPanelVisible = WindowsServicesConnection.TemporaryGet<bool>(GetShowDetailsPanel)
			};
            // Binds with EffectiveCredential and false, while the dashboard builds its own
            // CredentialInfo and passes true.
            servicesControl.SetConnection(WindowsServicesConnection, EffectiveCredential, false);

            // Pairs with SaveLayout in CleanUpAfterDisconnect, which runs before the control is
            // disposed.
            servicesControl.RestoreLayout();

			// Both handlers are removed in DestroyServicesControl before disposal.
			servicesControl.UpdateActionMenu += servicesControl_UpdateActionMenu;
            servicesControl.InitialQueryFailed += servicesControl_InitialQueryFailed;

			base.PanelControlClient.Controls.Add(servicesControl);

			WindowsServicesConnection.ObjectState = servicesControl;
			// ConnectIfEmbedded opens the external window only when DisplayMode is 1; any other
			// value leaves the control in the tab panel.
			WindowsServicesConnection.TemporaryAction(ConnectIfEmbedded);
		}

		private void DestroyServicesControl()
		{
			// With no control present this returns at once, so a second call does nothing.
			if (servicesControl == null)
				return;

			servicesControl.UpdateActionMenu -= servicesControl_UpdateActionMenu;
			servicesControl.InitialQueryFailed -= servicesControl_InitialQueryFailed;
			servicesControl.Dispose();
			servicesControl = null;
		}

		/// <summary>
		/// The dialog edits a tuple of an enabled flag and an interval in seconds, and the caller
		/// reads ObjectToEdit back after OK. Only DisplayOptionsPage2 is added and selected, with
		/// navigation and back/next hidden.
		/// </summary>
		private static PropertyDialog CreateAutoRefreshDialog(Tuple<bool, int> settings)
		{
            var dialog = new PropertyDialog
            {
                ObjectToEdit     = settings,
                Text             = Localizer.Translate("Windows Services"),
                HeaderImage      = ResourceCatalog.ViewAutoRefresh_48x48,
                HeaderText       = CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Auto Refresh (in sec.)")),
                HeaderSubText    = Localizer.Translate("If checked, the view will be refreshed automatically."),
                NavigationVisible = false,
                ButtonBackNextVisible = false
            };
            dialog.HelpWizard.Visible = false;

            dialog.AddPage(global::App.Vnc.Pages.DisplayOptionsPage2.Create, 
                                         global::App.Vnc.Pages.DisplayOptionsPage2.GetPageTitle(),
                                         string.Empty, 
                                         global::App.Vnc.Pages.DisplayOptionsPage2.GetPageIcon());

            dialog.SelectPage(global::App.Vnc.Pages.DisplayOptionsPage2.GetPageTitle());

            return dialog;
		}

		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).BeginInit();
            this.LayoutControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).BeginInit();
            this.LayoutControlExternalHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).BeginInit();
            this.LayoutControlDisconnectedHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutControlSplash
            // 
            this.LayoutControlSplash.Controls.SetChildIndex(this.ClientSplasher, 0);
            // 
            // LayoutControlExternalHint
            // 
            this.LayoutControlExternalHint.Controls.SetChildIndex(this.ExternalHint, 0);
            // 
            // LayoutControlDisconnectedHint
            // 
            this.LayoutControlDisconnectedHint.Controls.SetChildIndex(this.DisconnectedHint, 0);
            // 
            // DisconnectedHint
            // 
            this.DisconnectedHint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DisconnectedHint.Appearance.Options.UseFont = true;
            // 
            // ExternalHint
            // 
            this.ExternalHint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ExternalHint.Appearance.Options.UseFont = true;
            // 
            // WindowsServicesConnectionClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "WindowsServicesConnectionClient";
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).EndInit();
            this.LayoutControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).EndInit();
            this.LayoutControlExternalHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).EndInit();
            this.LayoutControlDisconnectedHint.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#region Private members
		private void ShowAutoRefreshDialog()
		{
			// The tuple is built from the connection's settings; for example, AutoRefresh true
			// with 30 seconds opens the dialog as (true, 30).
			var propertyDialog = CreateAutoRefreshDialog(new Tuple<bool, int>(this.WindowsServicesConnection.AutoRefresh, this.WindowsServicesConnection.AutoRefreshIntervalInSeconds));
			if (propertyDialog.ShowDialog(this) == DialogResult.OK)
			{
				// If the page left something other than a Tuple<bool, int> in ObjectToEdit, the
				// as-cast gives null and nothing is applied.
				var settings = propertyDialog.ObjectToEdit as Tuple<bool, int>;
				if (settings != null)
				{
					// The interval is written to the connection, but the enabled flag goes to the
					// control's AutoRefreshEnabled and not to the connection's AutoRefresh.
					WindowsServicesConnection.AutoRefreshIntervalInSeconds = settings.Item2;
                    servicesControl.AutoRefreshEnabled = settings.Item1;
				}
			}
			// The dialog is disposed whether it closed with OK or not.
			propertyDialog.Dispose();
		}

        private void HandleInitialQueryFailed()
        {
			Disconnect(false);
        }

		private void SetUpAfterConnect()
		{
			CreateServicesControl();
			RefreshView();
		}

		private void CleanUpAfterDisconnect()
		{
            // servicesControl can be null here when no control was created, so the layout is saved
            // only if one exists.
            if (servicesControl != null)
                servicesControl.SaveLayout();

			DestroyServicesControl();
		}

		private bool GetShowDetailsPanel()
		{
			return WindowsServicesConnection.ShowDetailsPanel;
		}

		private void ConnectIfEmbedded()
		{
            // IsReconnecting is passed through so the external window knows whether this is a
            // reconnect.
            if (WindowsServicesConnection.DisplayMode == 1)
				ShowExternalWindow(IsReconnecting);
		}

		#endregion
	}
}
