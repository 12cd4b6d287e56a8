/*
 * Lists the objects assigned to a management endpoint and adds a toolbar button that tests the
 * endpoint's server connection. Grid preferences and the assignment hint live in the shared
 * options store: the constructor reads them, and SaveGridOptions and DismissHint write them. A
 * test click builds a ManagementConnectionHelper and records the request ID from its RequestSent
 * event. On ResponseRetrieved it shows a success or error message on the UI thread, then releases
 * the helper; each new test, and Dispose, releases the previous one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dashboard;
using App.Export.Model;
using App.Web.Pages;
using gallelia.DradaVik.Shell.Dashboard;
using DevExpress.XtraBars;
using Resources;
using CytaTro.Server.RoyalServer;
using CytaTro.UpdateHandling;
using RoyalDocumentLibrary;
using UiHelpers;
using EventHub = gallelia.DradaVik.Events.EventHub;

namespace ns23
{
	internal class ManagementEndpointGridControl : GridControlBase
	{
		/// <summary>
		/// Created in the constructor rather than in InitializeComponent; TestEnabled reads and
		/// writes its Enabled state so a hosting dashboard can switch testing on or off.
		/// </summary>
		private readonly BarButtonItem barButtonItemTest;
		private ManagementConnectionHelper connectionHelper;

		#region Properties

		public bool TestEnabled
		{
			get
			{
				return barButtonItemTest.Enabled;
			}
			set
			{
				barButtonItemTest.Enabled = value;
			}
		}

		protected override Type ZensaTia
		{
			get
			{
				return typeof (RoyalManagementEndpoint);
			}
		}

		#endregion

		/// <summary>
		/// ID of the last request sent by the helper; responses carrying a different ID are
		/// dropped.
		/// </summary>
		private Guid pendingRequestId = Guid.Empty;
		 
		public ManagementEndpointGridControl()
		{
			InitializeComponent();

			InfoBanner.Visible = !EventHub.Hub.Store.Options.DontShowManagementEndpointAssignmentHint;

			// These three items are hidden, so the toolbar never offers them for this grid.
			BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
			BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
			BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;

			// Auto-clear is stored inverted as keep-filter; SaveGridOptions writes it back with
			// the same inversion.
			BarCheckItemAutoClearFilter.Checked = ! EventHub.Hub.Store.Options.ManagementEndpointGridKeepFilterAfterSelectionHasChanged;
			BarCheckItemAutoSizeAllColumns.Checked = EventHub.Hub.Store.Options.ManagementEndpointGridAutomaticallyBestFitAllColumns;

			barButtonItemTest = new BarButtonItem(barManager, Localizer.Translate("Test Management Endpoint"))
			                 {
			                 	Glyph = null,
			                 	PaintStyle = BarItemPaintStyle.Caption,
			                 	Alignment = BarItemLinkAlignment.Right,
			                 	SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Test Management Endpoint"), Localizer.Translate("Click to test the management endpoint configuration."), ResourceCatalog.StatusInformation_32x32, "", "")
			                 };
			barButtonItemTest.ItemClick += BarButtonItemTest_ItemClick;

			// Inserts the button at index 2 of the toolbar links and starts a new group there, so
			// a separator precedes it.
			toolBar.ItemLinks.Insert(2, barButtonItemTest).BeginGroup = true;
		}

		protected override void Dispose(bool disposing)
		{
			barButtonItemTest.ItemClick -= BarButtonItemTest_ItemClick;

			ReleaseConnectionHelper(connectionHelper);
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		protected override void ApplyHeader()
		{
			base.ApplyHeader();

			BarStaticItemLabel.Glyph = ResourceCatalog.PageManagementEndpoint_16x16;
			BarStaticItemLabel.Appearance.Font = new Font(BarStaticItemLabel.Font, FontStyle.Bold);
			BarStaticItemLabel.Caption = Localizer.Translate("Management Endpoint");

			InfoBanner.BannerText = Localizer.Translate("The list below shows all objects which are configured to use the selected management endpoint.");

			RestoreLayoutFromXml(EventHub.Hub.Store.Options.ManagementEndpointGridLayout);
		}

		public override void DismissHint()
		{
			base.DismissHint();

			// Persisted so the constructor hides the banner in later instances.
			EventHub.Hub.Store.Options.DontShowManagementEndpointAssignmentHint = true;
		}

		protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase royalBase)
		{
			return new ns27.EndpointDashboardRetriever((RoyalManagementEndpoint)royalBase);
		}


		protected override void SaveGridOptions()
		{
			base.SaveGridOptions();

			EventHub.Hub.Store.Options.ManagementEndpointGridLayout = SaveLayoutToXml();
			EventHub.Hub.Store.Options.ManagementEndpointGridKeepFilterAfterSelectionHasChanged = ! BarCheckItemAutoClearFilter.Checked;
			EventHub.Hub.Store.Options.ManagementEndpointGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
		}

		private void BarButtonItemTest_ItemClick(object sender, ItemClickEventArgs e)
		{
			var managementEndpoint = ContextObject as RoyalManagementEndpoint;
			// Clicks without an endpoint context or with a blank host do nothing, the same
			// condition DashboardManagementEndpoint uses for TestEnabled.
			if (managementEndpoint == null) { return; }

			if (string.IsNullOrWhiteSpace(managementEndpoint.RoyalServerHost)) { return; }

			// Release the previous helper first so its handlers are detached before the field is
			// overwritten.
			ReleaseConnectionHelper(connectionHelper);
			connectionHelper = new ManagementConnectionHelper(ConnectionConstants.PipeName, managementEndpoint.GetEffectiveCredential(false, ""), (UpdateManager) null, "")
			                               {
			                               	ManagementEndpoint = managementEndpoint,
			                               	DestinationHost = managementEndpoint.RoyalServerHost
			                               };
			connectionHelper.RequestSent += OnRequestSent;
			connectionHelper.ResponseRetrieved += OnResponseRetrieved;
			// Both handlers are attached before Execute so that RequestSent can record the ID
			// before any response is compared against it.
			connectionHelper.Execute(ConnectionConstants.TestManagementEndpoint, null, 1, 0, false, false, "");
		}

		private void OnRequestSent(object sender, RoyalServerEventArgs e)
		{
			pendingRequestId = e.Request.RequestID;
		}

		private void OnResponseRetrieved(object sender, RoyalServerEventArgs e)
		{
			// A response that does not match the recorded request releases the helper without
			// showing any message.
			if (e.Response.RequestID != pendingRequestId)
			{
				ReleaseConnectionHelper(connectionHelper);
				return;
			}

			// The response event may arrive off the UI thread, so the message box is marshalled to
			// the control's thread when needed.
			TextEditHelper.InvokeIfRequired(this, new MethodInvoker(() =>
			                                      {
			                                              if (e.Response.ResponseState == ResponseStates.Success)
			                                              {
			                                                      MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The configured Management Endpoint was successfully tested."), Localizer.Translate("Management Endpoint"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			                                              }
			                                              else
			                                              {
			                                                      string title, message, subMessage;
			                                                      ManagementConnectionHelper.CreateResponseMessage(e, out title, out subMessage, out message);

			                                                      // The out arguments arrive as title, subMessage,
			                                                      // message; the format puts subMessage first, then a
			                                                      // newline, then the translated message, giving a
			                                                      // two-line error text under the returned title.
			                                                      MessageBoxHelper.ShowMessageWithIcon(string.Format("{1}{0}{2}", Environment.NewLine, subMessage, Localizer.Translate(message)), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
			                                              }
			                                      }));
			ReleaseConnectionHelper(connectionHelper);
		}

		private void ReleaseConnectionHelper(ManagementConnectionHelper helper)
		{
			// Detaches both handlers and disposes the helper; the null assignment below affects
			// only this parameter, not the field that was passed in.
			if (helper == null) { return; }

			helper.RequestSent -= OnRequestSent;
			helper.ResponseRetrieved -= OnResponseRetrieved;
			helper.Dispose();
			helper = null;
		}
		#region Local Definitions

		private IContainer components;

		private void InitializeComponent()
		{
			components = new Container();
			AutoScaleMode = AutoScaleMode.Dpi;
		}

		#endregion
	}
}
