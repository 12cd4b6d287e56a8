/*
 * Specializes the shared grid base for credentials: it lists the objects configured to use the
 * current credential, fetched through a retriever built for that credential, and adds a toolbar
 * button that opens an ad hoc web page connection. The grid layout and the filter-clearing and
 * column-fitting choices are read from the shared application options. ApplyHeader restores the
 * layout, and SaveGridOptions writes all three back. The hosting dashboard sets ContextObject and
 * whether the button is enabled, and a click raises a connect request for that object on the event
 * hub.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell.Dashboard;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using App.Web.Pages;
using Resources;
using ActionGroups;

namespace ns27
{
    internal class CredentialGridControl : GridControlBase
    {
        private readonly BarButtonItem BarButtonItemAdHocWebPage;
        private IContainer components;

        /// <summary>
        /// Exposes the ad hoc button's enabled state so the hosting dashboard can switch it off,
        /// for example when the credential has no URL.
        /// </summary>
        public bool AdHocWebPageEnabled
        {
            get
            {
                return this.BarButtonItemAdHocWebPage.Enabled;
            }
            set
            {
                this.BarButtonItemAdHocWebPage.Enabled = value;
            }
        }

        /// <summary>
        /// Tells the base class which object type this grid serves.
        /// </summary>
        protected override Type ZensaTia
        {
            get
            {
                return typeof(RoyalCredential);
            }
        }

        public CredentialGridControl()
        {
            this.InitializeComponent();
            // The banner stays hidden once DismissHint has stored the dont-show flag.
            this.InfoBanner.Visible = !EventHub.Hub.Store.Options.DontShowCredentialAssignmentHint;
            this.BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
            this.BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
            this.BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;
            // The option stores the inverse: keeping the filter means auto-clear is unchecked, and
            // SaveGridOptions inverts it back.
            this.BarCheckItemAutoClearFilter.Checked = !EventHub.Hub.Store.Options.CredentialGridKeepFilterAfterSelectionHasChanged;
            this.BarCheckItemAutoSizeAllColumns.Checked = EventHub.Hub.Store.Options.CredentialGridAutomaticallyBestFitAllColumns;
            BarButtonItem adHocWebPageButton = new BarButtonItem(this.barManager, Localizer.Translate("Web Page (Ad Hoc)"));
            adHocWebPageButton.Glyph = ResourceCatalog.CredentialAdHocWebPage_16x16;
            adHocWebPageButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            adHocWebPageButton.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Web Page (Ad Hoc)"), Localizer.Translate("Click to create open an ad hoc web page connection using the credential and auto fill configuration."), ResourceCatalog.CredentialAdHocWebPage_32x32, "", "");
            this.BarButtonItemAdHocWebPage = adHocWebPageButton;
            this.BarButtonItemAdHocWebPage.ItemClick += new ItemClickEventHandler(this.BarButtonItemAdHocWebPage_ItemClick);
            // Inserted as the third toolbar link and starts a new group, so a separator is drawn
            // before it.
            this.toolBar.ItemLinks.Insert(2, this.BarButtonItemAdHocWebPage).BeginGroup = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is unhooked before base disposal, even when disposing is false.
            this.BarButtonItemAdHocWebPage.ItemClick -= new ItemClickEventHandler(this.BarButtonItemAdHocWebPage_ItemClick);
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        protected override void ApplyHeader()
        {
            base.ApplyHeader();
            this.BarStaticItemLabel.Glyph = ResourceCatalog.PageCredential_16x16;
            this.BarStaticItemLabel.Appearance.Font = new System.Drawing.Font(this.BarStaticItemLabel.Font, FontStyle.Bold);
            this.BarStaticItemLabel.Caption = Localizer.Translate("&Credential").StripAccelerator();
            this.InfoBanner.BannerText = Localizer.Translate("The list below shows all objects which are configured to use the selected credential.");
            // The saved layout is restored after the base header setup each time the header is
            // applied.
            this.RestoreLayoutFromXml(EventHub.Hub.Store.Options.CredentialGridLayout);
        }

        /// <summary>
        /// Persists the dismissal so the constructor hides the banner for later instances.
        /// </summary>
        public override void DismissHint()
        {
            base.DismissHint();
            EventHub.Hub.Store.Options.DontShowCredentialAssignmentHint = true;
        }

        protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase royalBase)
        {
            // The cast assumes the base only passes objects of ZensaTia, which is
            // RoyalCredential; any other type would throw InvalidCastException.
            return new CredentialAssignedObjectRetriever((RoyalCredential)royalBase);
        }

        protected override void SaveGridOptions()
        {
            base.SaveGridOptions();
            EventHub.Hub.Store.Options.CredentialGridLayout = this.SaveLayoutToXml();
            EventHub.Hub.Store.Options.CredentialGridKeepFilterAfterSelectionHasChanged = !this.BarCheckItemAutoClearFilter.Checked;
            EventHub.Hub.Store.Options.CredentialGridAutomaticallyBestFitAllColumns = this.BarCheckItemAutoSizeAllColumns.Checked;
        }

        /// <summary>
        /// Sends the current ContextObject as a one-item list, tagged with the
        /// ConnectWebPageForCredential command id.
        /// </summary>
        private void BarButtonItemAdHocWebPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs()
            {
                CommandId = "ConnectWebPageForCredential",
                Connections = new List<RoyalBase>() { this.ContextObject }
            });
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
    }
}
