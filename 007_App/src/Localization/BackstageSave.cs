/*
 * A backstage page with a Save column and an Export column; the Export column's gallery is public.
 * The constructor builds the controls, sets the translated text, and subscribes to the shell's
 * selection changes. Each selection change stores the selected document, describes it, and shows
 * the Save gallery only for a real user document. Clicks in the Save and Sync galleries raise file
 * commands through EventHub and then close the backstage content. Clicks in the Export gallery
 * hand the current selection to the provider stored on the item.
 */
using System;
using System.Collections.Generic;
using RoyalDocumentLibrary;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using DevExpress.XtraBars.Ribbon;
using CytaTro.Utils;
using App.Logging;
using App.RemoteTunnels;
using App.ServerConfiguration;
using ns33;
using Resources;

namespace Localization
{
	using System.ComponentModel;
	using Resources;

	internal class BackstageSave : BackstageBase
	{
		/// <summary>
		/// Document from the latest selection event. It is null when nothing is selected.
		/// </summary>
		private RoyalDocument document;
		private IContainer components;
		private SplitContainer SplitContainerSave;
		private SectionHeaderLabel BackstageViewLabelSave;
		private SectionHeaderLabel BackstageViewLabelExport;
		private DevExpress.XtraEditors.LabelControl LabelDivider;
		private Panel PanelExport;
		private GalleryControl GalleryControlSave;
		private GalleryControlClient galleryControlClient;
		private DevExpress.XtraEditors.LabelControl LabelControlDocument;
		private GalleryControl GalleryControlSync;
		private GalleryControlClient galleryControlClient1;
		private DevExpress.XtraEditors.LabelControl LabelControlSync;
		private SectionHeaderLabel BackstageViewLabelSync;
		private GalleryControlClient galleryControlClient2;
		public GalleryControl GalleryControlExport;

		public BackstageSave()
		{
			InitializeComponent();

			// Runs after InitializeComponent because it looks up gallery items that the designer
			// code creates.
			RefreshTitle();

			EventHub.Hub.ShellSelectionManager.SelectionChanged += ShellSelectionManager_SelectionChanged;
		}

		public override void RefreshTitle()
		{
			base.RefreshTitle();

			this.BackstageViewLabelSave.Text = Localizer.Translate("Save");
			this.BackstageViewLabelExport.Text = Localizer.Translate("Export");

			// The lookup keys "SAVE", "SAVEAS" and "SAVEALL" are the item Values set in the
			// designer code, and they must match the cases in GalleryControlSave_ItemClick.
			this.GalleryControlSave.Gallery.GetItemByValue("SAVE").Caption = Localizer.Translate("Save");
			this.GalleryControlSave.Gallery.GetItemByValue("SAVE").Description = Localizer.Translate("Save selected document.");

			// Uses the "&Save As" key and passes the translation through StripAccelerator.
			this.GalleryControlSave.Gallery.GetItemByValue("SAVEAS").Caption = Localizer.Translate("&Save As").StripAccelerator();
			this.GalleryControlSave.Gallery.GetItemByValue("SAVEAS").Description = Localizer.Translate("Save selected document to a new file.");

			this.GalleryControlSave.Gallery.GetItemByValue("SAVEALL").Caption = Localizer.Translate("Save All");
			this.GalleryControlSave.Gallery.GetItemByValue("SAVEALL").Description = Localizer.Translate("Save all documents.");
		}

		private void ShellSelectionManager_SelectionChanged(object sender, SelectionManagerEventArgs e)
		{
			// First resets to the no-document state: sync and save galleries hidden, instruction
			// text shown. This covers null and application-document selections, which skip the
			// block below.
			this.SuspendLayout();

			this.document = e.Document;

			this.GalleryControlSync.Visible = false;
			this.LabelControlDocument.Text = Localizer.Format("A document must be selected in the navigation tree.{0}The application document is saved automatically when DradaVik is closed.", Environment.NewLine);
			this.GalleryControlSave.Visible = false;

			this.ResumeLayout(true);

			if (this.document != null && this.document != EventHub.Hub.Store.ApplicationDocument)
			{
				this.SuspendLayout();

				// The placeholders are {0} newline, {1} name, {2} file location and {3} save mode.
				// AlwaysMergeFileOnSave shows "Merge File on Save", and any other option shows the
				// overwrite text.
				var documentText = Localizer.Format("Current document: {1}{0}File location: {2}{0}Save mode: {3}",
					Environment.NewLine,
					this.document.Name,
					this.document.FileName,
					this.document.SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave ? Localizer.Translate("Merge File on Save") : Localizer.Translate("Overwrite File on Save (Default)"));

				// A second guard: a document typed "Application" that is not the store's own
				// application document still gets the instruction text and no Save gallery.
				this.LabelControlDocument.Text = this.document.DocumentType != "Application" ? documentText : Localizer.Format("A document must be selected in the navigation tree.{0}The application document is saved automatically when DradaVik is closed.", Environment.NewLine);
				this.GalleryControlSave.Visible = this.document.DocumentType != "Application";

				this.ResumeLayout(true);
			}
		}

		private void GalleryControlSave_ItemClick(object sender, GalleryItemClickEventArgs e)
		{
			// A value outside the three cases raises no command, but the backstage content is
			// still hidden.
			switch (e.Item.Value.ToString())
			{
				case "SAVE":
					EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Save);
					break;
				case "SAVEAS":
					EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.SaveAs);
					break;
				case "SAVEALL":
					EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.SaveAll);
					break;
			}

			BackstageView.Ribbon.HideApplicationButtonContentControl();
		}

		private void GalleryControlSync_ItemClick(object sender, GalleryItemClickEventArgs e)
		{
			// Compares against the untranslated designer caption. RefreshTitle never changes this
			// caption, so the match holds.
			if (e.Item.Caption == "Sync")
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Reload);
			}

			BackstageView.Ribbon.HideApplicationButtonContentControl();
		}

		private void GalleryControlExport_ItemClick(object sender, GalleryItemClickEventArgs e)
		{
			IBackstageProvider exportProvider = e.Item.Tag as IBackstageProvider;

			// Items without an IBackstageProvider tag are ignored, and the backstage stays open,
			// unlike after save and sync clicks.
			if (exportProvider == null)
				return;

			// The provider receives the shell's current selection, not the stored document field.
			exportProvider.AddBackstageItems(EventHub.Hub.ShellSelectionManager.GetSelection());

			BackstageView.Ribbon.HideApplicationButtonContentControl();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			this.SplitContainerSave = new System.Windows.Forms.SplitContainer();
			this.GalleryControlSync = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.LabelControlSync = new DevExpress.XtraEditors.LabelControl();
			this.BackstageViewLabelSync = new ns33.SectionHeaderLabel();
			this.GalleryControlSave = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.LabelControlDocument = new DevExpress.XtraEditors.LabelControl();
			this.BackstageViewLabelSave = new ns33.SectionHeaderLabel();
			this.PanelExport = new System.Windows.Forms.Panel();
			this.GalleryControlExport = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.BackstageViewLabelExport = new ns33.SectionHeaderLabel();
			this.LabelDivider = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerSave)).BeginInit();
			this.SplitContainerSave.Panel1.SuspendLayout();
			this.SplitContainerSave.Panel2.SuspendLayout();
			this.SplitContainerSave.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlSync)).BeginInit();
			this.GalleryControlSync.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlSave)).BeginInit();
			this.GalleryControlSave.SuspendLayout();
			this.PanelExport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlExport)).BeginInit();
			this.GalleryControlExport.SuspendLayout();
			this.SuspendLayout();
			// 
			// SplitContainerSave
			// 
			this.SplitContainerSave.BackColor = System.Drawing.Color.Transparent;
			this.SplitContainerSave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerSave.IsSplitterFixed = true;
			this.SplitContainerSave.Location = new System.Drawing.Point(0, 0);
			this.SplitContainerSave.Name = "SplitContainerSave";
			// 
			// SplitContainerSave.Panel1
			// 
			this.SplitContainerSave.Panel1.Controls.Add(this.GalleryControlSync);
			this.SplitContainerSave.Panel1.Controls.Add(this.LabelControlSync);
			this.SplitContainerSave.Panel1.Controls.Add(this.BackstageViewLabelSync);
			this.SplitContainerSave.Panel1.Controls.Add(this.GalleryControlSave);
			this.SplitContainerSave.Panel1.Controls.Add(this.LabelControlDocument);
			this.SplitContainerSave.Panel1.Controls.Add(this.BackstageViewLabelSave);
			this.SplitContainerSave.Panel1.Padding = new System.Windows.Forms.Padding(20);
			// 
			// SplitContainerSave.Panel2
			// 
			this.SplitContainerSave.Panel2.Controls.Add(this.PanelExport);
			this.SplitContainerSave.Panel2.Controls.Add(this.LabelDivider);
			this.SplitContainerSave.Size = new System.Drawing.Size(800, 507);
			this.SplitContainerSave.SplitterDistance = 400;
			this.SplitContainerSave.TabIndex = 0;
			// 
			// GalleryControlSync
			// 
			this.GalleryControlSync.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.GalleryControlSync.Controls.Add(this.galleryControlClient1);
			this.GalleryControlSync.DesignGalleryGroupIndex = 0;
			this.GalleryControlSync.DesignGalleryItemIndex = 0;
			this.GalleryControlSync.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Disabled.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseForeColor = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Hovered.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseForeColor = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Normal.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseForeColor = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Pressed.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseForeColor = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSync.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSync.Gallery.AutoFitColumns = false;
			this.GalleryControlSync.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
			this.GalleryControlSync.Gallery.BackColor = System.Drawing.Color.Transparent;
			this.GalleryControlSync.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
			this.GalleryControlSync.Gallery.ColumnCount = 1;
			this.GalleryControlSync.Gallery.FixedImageSize = false;
			galleryItemGroup1.Caption = "Group2";
			galleryItem1.Caption = "Sync";
			galleryItem1.Description = "Click to synchronize now.";
			galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1});
			this.GalleryControlSync.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
			this.GalleryControlSync.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
			this.GalleryControlSync.Gallery.ShowGroupCaption = false;
			this.GalleryControlSync.Gallery.ShowItemText = true;
			this.GalleryControlSync.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
			this.GalleryControlSync.Gallery.StretchItems = true;
			this.GalleryControlSync.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GalleryControlSync_ItemClick);
			this.GalleryControlSync.Location = new System.Drawing.Point(20, 391);
			this.GalleryControlSync.Name = "GalleryControlSync";
			this.GalleryControlSync.Size = new System.Drawing.Size(360, 96);
			this.GalleryControlSync.TabIndex = 5;
			this.GalleryControlSync.Text = "galleryControl1";
			this.GalleryControlSync.Visible = false;
			// 
			// galleryControlClient1
			// 
			this.galleryControlClient1.GalleryControl = this.GalleryControlSync;
			this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
			this.galleryControlClient1.Size = new System.Drawing.Size(358, 94);
			// 
			// LabelControlSync
			// 
			this.LabelControlSync.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControlSync.AutoEllipsis = true;
			this.LabelControlSync.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.LabelControlSync.Dock = System.Windows.Forms.DockStyle.Top;
			this.LabelControlSync.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlSync.Location = new System.Drawing.Point(20, 353);
			this.LabelControlSync.Name = "LabelControlSync";
			this.LabelControlSync.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.LabelControlSync.Size = new System.Drawing.Size(360, 38);
			this.LabelControlSync.TabIndex = 4;
			this.LabelControlSync.Text = "This document is not configured to sync to a database.";
			this.LabelControlSync.Visible = false;
			// 
			// BackstageViewLabelSync
			// 
			this.BackstageViewLabelSync.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BackstageViewLabelSync.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BackstageViewLabelSync.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.BackstageViewLabelSync.Dock = System.Windows.Forms.DockStyle.Top;
			this.BackstageViewLabelSync.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.BackstageViewLabelSync.LineVisible = true;
			this.BackstageViewLabelSync.Location = new System.Drawing.Point(20, 317);
			this.BackstageViewLabelSync.Name = "BackstageViewLabelSync";
			this.BackstageViewLabelSync.ShowLineShadow = false;
			this.BackstageViewLabelSync.Size = new System.Drawing.Size(360, 36);
			this.BackstageViewLabelSync.TabIndex = 3;
			this.BackstageViewLabelSync.Text = "Database Sync";
			this.BackstageViewLabelSync.Visible = false;
			// 
			// GalleryControlSave
			// 
			this.GalleryControlSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.GalleryControlSave.Controls.Add(this.galleryControlClient);
			this.GalleryControlSave.DesignGalleryGroupIndex = 0;
			this.GalleryControlSave.DesignGalleryItemIndex = 0;
			this.GalleryControlSave.Dock = System.Windows.Forms.DockStyle.Top;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Disabled.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseForeColor = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Hovered.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseForeColor = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Normal.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseForeColor = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Pressed.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseForeColor = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlSave.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlSave.Gallery.AutoFitColumns = false;
			this.GalleryControlSave.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
			this.GalleryControlSave.Gallery.BackColor = System.Drawing.Color.Transparent;
			this.GalleryControlSave.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
			this.GalleryControlSave.Gallery.ColumnCount = 1;
			this.GalleryControlSave.Gallery.FixedImageSize = false;
			galleryItemGroup2.Caption = "Group1";
			galleryItem2.Caption = "Save";
			galleryItem2.Description = "Save selected document.";
			galleryItem2.Image = global::App.Web.Pages.ResourceCatalog.FileSave_32x32;
			galleryItem2.Tag = "";
			galleryItem2.Value = "SAVE";
			galleryItem3.Caption = "Save As";
			galleryItem3.Description = "Save selected document to a new file.";
			galleryItem3.Image = global::App.Web.Pages.ResourceCatalog.FileSaveAs_32x32;
			galleryItem3.Value = "SAVEAS";
			galleryItem4.Caption = "Save All";
			galleryItem4.Description = "Save all open documents.";
			galleryItem4.Image = global::App.Web.Pages.ResourceCatalog.FileSaveAll_32x32;
			galleryItem4.Value = "SAVEALL";
			galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem2,
            galleryItem3,
            galleryItem4});
			this.GalleryControlSave.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
			this.GalleryControlSave.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
			this.GalleryControlSave.Gallery.ShowGroupCaption = false;
			this.GalleryControlSave.Gallery.ShowItemText = true;
			this.GalleryControlSave.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
			this.GalleryControlSave.Gallery.StretchItems = true;
			this.GalleryControlSave.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GalleryControlSave_ItemClick);
			this.GalleryControlSave.Location = new System.Drawing.Point(20, 118);
			this.GalleryControlSave.Name = "GalleryControlSave";
			this.GalleryControlSave.Size = new System.Drawing.Size(360, 199);
			this.GalleryControlSave.TabIndex = 2;
			// 
			// galleryControlClient
			// 
			this.galleryControlClient.GalleryControl = this.GalleryControlSave;
			this.galleryControlClient.Location = new System.Drawing.Point(1, 1);
			this.galleryControlClient.Size = new System.Drawing.Size(358, 197);
			// 
			// LabelControlDocument
			// 
			this.LabelControlDocument.Appearance.Image = global::App.Web.Pages.ResourceCatalog.FileIconRTSZ_48x48;
			this.LabelControlDocument.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.LabelControlDocument.AutoEllipsis = true;
			this.LabelControlDocument.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControlDocument.Dock = System.Windows.Forms.DockStyle.Top;
			this.LabelControlDocument.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlDocument.Location = new System.Drawing.Point(20, 56);
			this.LabelControlDocument.Name = "LabelControlDocument";
			this.LabelControlDocument.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.LabelControlDocument.Size = new System.Drawing.Size(360, 62);
			this.LabelControlDocument.TabIndex = 1;
			this.LabelControlDocument.Text = "A document must be selected in the navigation tree.\r\nThe application document is" +
    " saved automatically when DradaVik is closed.";
			// 
			// BackstageViewLabelSave
			// 
			this.BackstageViewLabelSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BackstageViewLabelSave.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BackstageViewLabelSave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.BackstageViewLabelSave.Dock = System.Windows.Forms.DockStyle.Top;
			this.BackstageViewLabelSave.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.BackstageViewLabelSave.LineVisible = true;
			this.BackstageViewLabelSave.Location = new System.Drawing.Point(20, 20);
			this.BackstageViewLabelSave.Name = "BackstageViewLabelSave";
			this.BackstageViewLabelSave.ShowLineShadow = false;
			this.BackstageViewLabelSave.Size = new System.Drawing.Size(360, 36);
			this.BackstageViewLabelSave.TabIndex = 0;
			this.BackstageViewLabelSave.Text = "Save";
			// 
			// PanelExport
			// 
			this.PanelExport.Controls.Add(this.GalleryControlExport);
			this.PanelExport.Controls.Add(this.BackstageViewLabelExport);
			this.PanelExport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelExport.Location = new System.Drawing.Point(4, 0);
			this.PanelExport.Name = "PanelExport";
			this.PanelExport.Padding = new System.Windows.Forms.Padding(20);
			this.PanelExport.Size = new System.Drawing.Size(392, 507);
			this.PanelExport.TabIndex = 8;
			// 
			// GalleryControlExport
			// 
			this.GalleryControlExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.GalleryControlExport.Controls.Add(this.galleryControlClient2);
			this.GalleryControlExport.DesignGalleryGroupIndex = 0;
			this.GalleryControlExport.DesignGalleryItemIndex = 0;
			this.GalleryControlExport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GalleryControlExport.Gallery.Appearance.FilterPanelCaption.BackColor = System.Drawing.Color.Transparent;
			this.GalleryControlExport.Gallery.Appearance.FilterPanelCaption.Options.UseBackColor = true;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseForeColor = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseForeColor = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Normal.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseForeColor = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.ForeColor = System.Drawing.Color.Gray;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseForeColor = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.GalleryControlExport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.GalleryControlExport.Gallery.AutoFitColumns = false;
			this.GalleryControlExport.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
			this.GalleryControlExport.Gallery.BackColor = System.Drawing.Color.Transparent;
			this.GalleryControlExport.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
			this.GalleryControlExport.Gallery.ColumnCount = 1;
			this.GalleryControlExport.Gallery.FixedImageSize = false;
			galleryItemGroup3.Caption = "Group3";
			galleryItem5.Caption = "RTSX File";
			galleryItem5.Description = "DradaVik 2 File";
			galleryItem5.Image = global::App.Web.Pages.ResourceCatalog.FileIconRTSZ_32x32;
			galleryItem5.Visible = false;
			galleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem5});
			this.GalleryControlExport.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup3});
			this.GalleryControlExport.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
			this.GalleryControlExport.Gallery.ShowGroupCaption = false;
			this.GalleryControlExport.Gallery.ShowItemText = true;
			this.GalleryControlExport.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
			this.GalleryControlExport.Gallery.StretchItems = true;
			this.GalleryControlExport.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GalleryControlExport_ItemClick);
			this.GalleryControlExport.Location = new System.Drawing.Point(20, 56);
			this.GalleryControlExport.Name = "GalleryControlExport";
			this.GalleryControlExport.Size = new System.Drawing.Size(352, 431);
			this.GalleryControlExport.TabIndex = 6;
			this.GalleryControlExport.Text = "galleryControl1";
			// 
			// galleryControlClient2
			// 
			this.galleryControlClient2.GalleryControl = this.GalleryControlExport;
			this.galleryControlClient2.Location = new System.Drawing.Point(1, 1);
			this.galleryControlClient2.Size = new System.Drawing.Size(350, 429);
			// 
			// BackstageViewLabelExport
			// 
			this.BackstageViewLabelExport.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BackstageViewLabelExport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.BackstageViewLabelExport.Dock = System.Windows.Forms.DockStyle.Top;
			this.BackstageViewLabelExport.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
			this.BackstageViewLabelExport.LineVisible = true;
			this.BackstageViewLabelExport.Location = new System.Drawing.Point(20, 20);
			this.BackstageViewLabelExport.Name = "BackstageViewLabelExport";
			this.BackstageViewLabelExport.ShowLineShadow = false;
			this.BackstageViewLabelExport.Size = new System.Drawing.Size(352, 36);
			this.BackstageViewLabelExport.TabIndex = 5;
			this.BackstageViewLabelExport.Text = "Export";
			// 
			// LabelDivider
			// 
			this.LabelDivider.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.LabelDivider.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.LabelDivider.Dock = System.Windows.Forms.DockStyle.Left;
			this.LabelDivider.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.LabelDivider.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
			this.LabelDivider.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
			this.LabelDivider.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.LabelDivider.LineVisible = true;
			this.LabelDivider.Location = new System.Drawing.Point(0, 0);
			this.LabelDivider.Name = "LabelDivider";
			this.LabelDivider.Size = new System.Drawing.Size(4, 507);
			this.LabelDivider.TabIndex = 6;
			// 
			// BackstageSave
			// 
			this.Appearance.ForeColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.SplitContainerSave);
			this.Margin = new System.Windows.Forms.Padding(3);
			this.Name = "BackstageSave";
			this.Size = new System.Drawing.Size(800, 507);
			this.SplitContainerSave.Panel1.ResumeLayout(false);
			this.SplitContainerSave.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerSave)).EndInit();
			this.SplitContainerSave.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlSync)).EndInit();
			this.GalleryControlSync.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlSave)).EndInit();
			this.GalleryControlSave.ResumeLayout(false);
			this.PanelExport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GalleryControlExport)).EndInit();
			this.GalleryControlExport.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
