/*
 * Shows a folder's items in a details grid and keeps the grid's toolbar choices in the shared
 * options store. The constructor copies three stored options into check items, and SaveGridOptions
 * writes those same three back, along with the layout XML that ApplyHeader restores when the
 * header is built. CreateItemRetriever supplies the folder retriever that fills the grid, and
 * UpdateLabelGlyph picks the header icon from the current context object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.PortForwarding;
using App.Web.Pages;
using gallelia.DradaVik.Shell.Dashboard;
using Resources;
using RoyalDocumentLibrary;
using EventHub = gallelia.DradaVik.Events.EventHub;

namespace App.Dashboard
{
	internal class FolderDetailsGridControl : GridControlBase
	{
		protected override Type ZensaTia
		{
			get
			{
				return typeof (RoyalFolder);
			}
		}

		public FolderDetailsGridControl()
		{
			InitializeComponent();

			// Auto-clear is the inverse of the stored keep-filter flag, so a stored true leaves
			// this item unchecked; SaveGridOptions inverts it back the same way.
			BarCheckItemAutoClearFilter.Checked = !EventHub.Hub.Store.Options.DetailsGridKeepFilterAfterSelectionHasChanged;
			BarCheckItemAutoSizeAllColumns.Checked = EventHub.Hub.Store.Options.DetailsGridAutomaticallyBestFitAllColumns;
			BarCheckItemShowObjectsFromSubFolders.Checked = EventHub.Hub.Store.Options.DetailsGridIncludeItemsFromAllSubfolders;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase royalBase)
		{
			// The cast assumes a RoyalFolder, the type ZensaTia returns; any other RoyalBase type
			// throws InvalidCastException here.
			return new FolderDashboardRetriever((RoyalFolder) royalBase);
		}

		protected override void ApplyHeader()
		{
			base.ApplyHeader();

			BarStaticItemLabel.Glyph = ResourceCatalog.FolderClosed_16x16;
			BarStaticItemLabel.Appearance.Font = new Font(BarStaticItemLabel.Font, FontStyle.Bold);
			BarStaticItemLabel.Caption = Localizer.Translate("Folder");

			RestoreLayoutFromXml(EventHub.Hub.Store.Options.DetailsGridLayout);
		}

		protected override void SaveGridOptions()
		{
			base.SaveGridOptions();

			EventHub.Hub.Store.Options.DetailsGridLayout = SaveLayoutToXml();
			EventHub.Hub.Store.Options.DetailsGridKeepFilterAfterSelectionHasChanged = !BarCheckItemAutoClearFilter.Checked;
			EventHub.Hub.Store.Options.DetailsGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
			EventHub.Hub.Store.Options.DetailsGridIncludeItemsFromAllSubfolders = BarCheckItemShowObjectsFromSubFolders.Checked;
		}

		protected override void UpdateLabelGlyph()
		{
			BarStaticItemLabel.Glyph = ResourceCatalog.FolderClosed_16x16;

			if (ContextObject != null)
			{
				BarStaticItemLabel.Caption = ContextObject.Name;

				// The folder icon set above stays unless the context is a document: the
				// application document gets the crown icon, any other document the file icon.
				if (ContextObject is RoyalDocument && ContextObject != EventHub.Hub.Store.ApplicationDocument)
				{
					BarStaticItemLabel.Glyph = ResourceCatalog.FileIconRTSZ_16x16;
				}

				if (ContextObject is RoyalDocument && ContextObject == EventHub.Hub.Store.ApplicationDocument)
				{
					BarStaticItemLabel.Glyph = ResourceCatalog.ApplicationCrown_16x16;
				}
			}

			base.UpdateLabelGlyph();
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
