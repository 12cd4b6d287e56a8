/*
 * Shows and edits the advanced settings of a VNC connection: encoding, display scale, compression
 * level, JPEG quality and a group of on/off options. SetPageFromObject registers one bulk-edit
 * override per setting, copies a RoyalVNCConnection into the controls and picks an encoding list
 * based on the plugin found for the connection. UpdateObjectFromPage writes the controls back,
 * using -1 for "Auto" scale and for compression or quality that is switched off. OnOverrideChanged
 * and the check-box and combo handlers keep each control's Enabled state in step with its override
 * and with its check box. The constructor builds the controls, and LoadLanguageAndResources then
 * replaces the designer's English captions with translated ones.
 */
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using App.PortForwarding;
using App.Web.Pages;
using Resources;
using App.Logging;
using App.ObjectMetadata;
using App.ExternalApp.Pages;
using App.Extensions;
using DisplayOptions;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Vnc.Pages
{
    internal class AdvancedPage2 : PropertyPageBase
    {
        /// <summary>
        /// Override ids are passed as the first argument to AddOverride and matched again in
        /// OnOverrideChanged, so renaming one means changing both places. Several of them also
        /// double as the property name given in AddOverride's third argument.
        /// </summary>
        private const string OverrideEncoding = "Encoding";
        private const string OverrideScale = "Scale";
        private const string OverrideEightBit = "EightBit";
        private const string OverrideCompression = "Compression";
        private const string OverrideQuality = "Quality";
        private const string OverrideCopyRect = "CopyRect";
        private const string OverrideDisableClipboard = "DisableClipboard";
        private const string OverrideShareServer = "ShareServer";
        private const string OverrideDeiconify = "Deiconify";
        private const string OverrideHideToolbar = "HideToolbar";
        private IContainer components;
        private LayoutControl LayoutControlMain;
        private ComboBoxEdit ComboBoxEditEncoding;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemEncoding;
        private CheckEdit CheckEditEightBit;
        private LayoutControlItem LayoutControlItemEightBit;
        private TrackBarControl TrackBarControlCompression;
        private LayoutControlItem LayoutControlItemCompression;
        private CheckEdit CheckEditQuality;
        private CheckEdit CheckEditCompression;
        private TrackBarControl TrackBarControlQuality;
        private LayoutControlItem LayoutControlItemQuality;
        private LayoutControlItem LayoutControlItemEnableCompression;
        private LayoutControlItem LayoutControlItemEnableQuality;
        private CheckEdit CheckEditCopyRect;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit CheckEditDisableClipboard;
        private LayoutControlItem LayoutControlItemDisableClipboardTransfer;
        private CheckEdit CheckEditShareTheServer;
        private LayoutControlItem LayoutControlItemShareTheServer;
        private CheckEdit CheckEditDeiconify;
        private LayoutControlItem LayoutControlItemDeiconify;
        private CheckEdit CheckEditNoToolbar;
        private LayoutControlItem LayoutControlItemNoToolbar;
        private ComboBoxEdit ComboBoxEditScaleBy;
        private LayoutControlItem LayoutControlItemScaleBy;
        private EmptySpaceItem EmptySpaceItemInfo;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Only builds the controls; captions stay in the designer's English until
        /// LoadLanguageAndResources runs.
        /// </summary>
        public AdvancedPage2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the translated captions and tooltips for every control, including the info text at
        /// the top of the page. The same translated keys are reused in SetPageFromObject as
        /// override captions, with accelerators stripped.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            ((LayoutControlItem)this.EmptySpaceItemInfo).Image = (Image)PageImages.PageAdvanced_48x48;
            ((BaseLayoutItem)this.EmptySpaceItemInfo).Text = Localizer.Translate("Configure advanced settings, such as encoding, compression, format and quality for the UltraVNC connection.");
            ((BaseLayoutItem)this.LayoutControlItemEncoding).Text = Localizer.Translate("&Encoding").AppendColon();
            ((BaseEdit)this.ComboBoxEditEncoding).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Encoding").StripAccelerator(), Localizer.Translate("Specify which encoding should be used for the VNC connection."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((BaseLayoutItem)this.LayoutControlItemScaleBy).Text = Localizer.Translate("Scale &by").AppendColon();
            ((BaseEdit)this.ComboBoxEditScaleBy).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Scale &by").StripAccelerator(), Localizer.Translate("Scales the remote display (in percent)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((Control)this.CheckEditCompression).Text = Localizer.Translate("C&ompression").AppendColon();
            ((BaseEdit)this.CheckEditCompression).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("C&ompression").StripAccelerator(), Localizer.Format("Check to set compression level.{0}{0}0 = fast compression{0}9 = best compression{0}{0}Compression level is not available for all encodings.", Environment.NewLine), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((BaseEdit)this.TrackBarControlCompression).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("C&ompression").StripAccelerator(), Localizer.Format("Check to set compression level.{0}{0}0 = fast compression{0}9 = best compression{0}", Environment.NewLine), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Compression level is not available for all encodings."), "");
            // Indexes 0 and 1 are the two labels added in InitializeComponent, the first for the
            // low end and the second at value 9. This relies on that order.
            this.TrackBarControlCompression.Properties.Labels[0].Label = Localizer.Translate("fast");
            this.TrackBarControlCompression.Properties.Labels[1].Label = Localizer.Translate("best");
            ((Control)this.CheckEditQuality).Text = Localizer.Translate("&JPEG Quality").AppendColon();
            ((BaseEdit)this.CheckEditQuality).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&JPEG Quality").StripAccelerator(), Localizer.Format("Check to set JPEG quality level.{0}{0}0 = poor quality{0}9 = best quality{0}", Environment.NewLine), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((BaseEdit)this.TrackBarControlQuality).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&JPEG Quality").StripAccelerator(), Localizer.Format("Check to set JPEG quality level.{0}{0}0 = poor quality{0}9 = best quality{0}", Environment.NewLine), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.TrackBarControlQuality.Properties.Labels[0].Label = Localizer.Translate("poor");
            this.TrackBarControlQuality.Properties.Labels[1].Label = Localizer.Translate("best");
            ((Control)this.CheckEditCopyRect).Text = Localizer.Translate("Copy&Rect Encoding");
            ((BaseEdit)this.CheckEditCopyRect).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Copy&Rect Encoding").StripAccelerator(), Localizer.Translate("The Copy Rectangle encoding is efficient when something is being moved. CopyRect could also be used to efficiently transmit a repeated pattern."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((Control)this.CheckEditEightBit).Text = Localizer.Translate("&Limit to 256 Colors");
            ((BaseEdit)this.CheckEditEightBit).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Limit to 256 Colors").StripAccelerator(), Localizer.Translate("Check this option to force 256 color display. This should be used for slow connections with limited bandwidth."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((Control)this.CheckEditDisableClipboard).Text = Localizer.Translate("&Disable Clipboard Redirection");
            ((BaseEdit)this.CheckEditDisableClipboard).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Disable Clipboard Redirection").StripAccelerator(), Localizer.Translate("If checked, clipboard content is not transferred."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((Control)this.CheckEditShareTheServer).Text = Localizer.Translate("&Shared Session");
            ((BaseEdit)this.CheckEditShareTheServer).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Shared Session").StripAccelerator(), Localizer.Translate("Share the server with other viewers, i.e. allow several viewers to connect simultaneously to the server."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ((Control)this.CheckEditDeiconify).Text = Localizer.Translate("Deiconif&y on Remote Bell");
            ((BaseEdit)this.CheckEditDeiconify).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Deiconif&y on Remote Bell").StripAccelerator(), Localizer.Translate("The VNC viewer window is restored if minimized when a remote bell event is raised."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Only works for external VNC viewers."), "");
            ((Control)this.CheckEditNoToolbar).Text = Localizer.Translate("Hide &Toolbar");
            ((BaseEdit)this.CheckEditNoToolbar).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Hide &Toolbar").StripAccelerator(), Localizer.Translate("No toolbar is shown in the VNC viewer area."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Called with the connection to edit; the base call runs first so the base page is
        /// prepared before overrides are added and controls are filled.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // The first argument is the id that OnOverrideChanged switches on, the second is the
            // caption shown, and the third matches the RoyalVNCConnection property that
            // UpdateObjectFromPage writes.
            this.AddOverride(OverrideEncoding, Localizer.Translate("&Encoding").StripAccelerator(), OverrideEncoding, false);
            this.AddOverride(OverrideScale, Localizer.Translate("Scale &by").StripAccelerator(), OverrideScale, false);
            this.AddOverride(OverrideCompression, Localizer.Translate("C&ompression").StripAccelerator(), OverrideCompression, false);
            // Here the id ("Quality") and the property name ("JpegQuality") differ, so the third
            // argument can't be derived from the id.
            this.AddOverride(OverrideQuality, Localizer.Translate("&JPEG Quality").StripAccelerator(), "JpegQuality", false);
            this.AddOverride(OverrideCopyRect, Localizer.Translate("Copy&Rect Encoding").StripAccelerator(), OverrideCopyRect, false);
            this.AddOverride(OverrideEightBit, Localizer.Translate("&Limit to 256 Colors").StripAccelerator(), "EightBitMode", false);
            this.AddOverride(OverrideDisableClipboard, Localizer.Translate("&Disable Clipboard Redirection").StripAccelerator(), "DisableClipboardTransfer", false);
            this.AddOverride(OverrideShareServer, Localizer.Translate("&Shared Session").StripAccelerator(), "SharedConnection", false);
            this.AddOverride(OverrideDeiconify, Localizer.Translate("Deiconif&y on Remote Bell").StripAccelerator(), "DeiconifyOnBell", false);
            // These override registrations run before the type check, so they are already in place
            // when the check throws.
            if (!(dataObject is RoyalVNCConnection))
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.", dataObject.GetType().Name));
            RoyalVNCConnection royalVncConnection = (RoyalVNCConnection)dataObject;
            // The `as` cast yields null when the plugin found is not an IConnectionPlugin, and the
            // TightVNC/UltraVNC branches below then both fail.
            IConnectionPlugin plugin = gallelia.DradaVik.Plugins.PluginManager.Instance.FindPluginFor(royalVncConnection) as IConnectionPlugin;
            // -1 shows as "Auto" and any other value as its number, e.g. 75 gives "75".
            // UpdateObjectFromPage reverses this.
            this.ComboBoxEditScaleBy.Text = royalVncConnection.Scale == -1 ? "Auto" : royalVncConnection.Scale.ToString();
            // -1 (or any negative value) means compression is not set, so the box is left
            // unchecked. When the assignment changes Checked, CheckedChanged runs and enables the
            // track bar, which InitializeComponent creates disabled.
            this.CheckEditCompression.Checked = royalVncConnection.Compression > -1;
            // With no stored level the slider sits at 9; otherwise the stored level goes through
            // RangeHelper.Clamp with bounds 0 and 9, matching the track bar's Maximum of 9.
            this.TrackBarControlCompression.Value = royalVncConnection.Compression == -1 ? 9 : RangeHelper.Clamp(royalVncConnection.Compression, 0, 9, 9);
            this.CheckEditQuality.Checked = royalVncConnection.JpegQuality > -1;
            // Same scheme as compression: -1 leaves quality unchecked with the slider at 9.
            this.TrackBarControlQuality.Value = royalVncConnection.JpegQuality == -1 ? 9 : RangeHelper.Clamp(royalVncConnection.JpegQuality, 0, 9, 9);
            this.CheckEditCopyRect.Checked = royalVncConnection.CopyRect;
            this.CheckEditEightBit.Checked = royalVncConnection.EightBitMode;
            this.CheckEditDisableClipboard.Checked = royalVncConnection.DisableClipboardTransfer;
            this.CheckEditShareTheServer.Checked = royalVncConnection.SharedConnection;
            this.CheckEditDeiconify.Checked = royalVncConnection.DeiconifyOnBell;
            this.CheckEditNoToolbar.Checked = royalVncConnection.HideToolbar;
            // TightVNC connections hide the hide-toolbar check box and get no HideToolbar
            // override.
            if (plugin is TightVncPlugin)
            {
                this.LayoutControlItemNoToolbar.ContentVisible = false;
                // The combo is sorted and its text editor is disabled in InitializeComponent, so
                // the user can only pick a name from this list.
                this.ComboBoxEditEncoding.Properties.Items.AddRange((object[])TightVncPlugin.GetEncodingNames().ToArray());
                // A stored encoding not in the TightVNC list falls back to "Tight".
                this.ComboBoxEditEncoding.EditValue = TightVncPlugin.GetEncodingNames().Contains(royalVncConnection.Encoding) ? royalVncConnection.Encoding : "Tight";
            }
            else
            {
                // For any plugin other than TightVNC or UltraVNC the method returns here, leaving
                // the encoding list empty and adding no HideToolbar override.
                if (!(plugin is UltraVncPlugin))
                    return;
                // The HideToolbar override is registered only on this UltraVNC path.
                this.AddOverride(OverrideHideToolbar, Localizer.Translate("Hide &Toolbar").StripAccelerator(), OverrideHideToolbar, false);
                this.ComboBoxEditEncoding.Properties.Items.AddRange((object[])UltraVncPlugin.GetEncodingNames().ToArray());
                // A stored encoding not in the UltraVNC list falls back to "Auto".
                this.ComboBoxEditEncoding.EditValue = UltraVncPlugin.GetEncodingNames().Contains(royalVncConnection.Encoding) ? royalVncConnection.Encoding : "Auto";
            }
        }

        /// <summary>
        /// Copies the controls back into the connection; the type check matches the one in
        /// SetPageFromObject.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (!(dataObject is RoyalVNCConnection))
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.", dataObject.GetType().Name));
            RoyalVNCConnection royalVncConnection = (RoyalVNCConnection)dataObject;
            // The stored encoding is the text of the selected item. With no item selected, the
            // stored encoding is kept.
            if (this.ComboBoxEditEncoding.EditValue != null)
                royalVncConnection.Encoding = this.ComboBoxEditEncoding.EditValue.ToString();
            // Defaults to -1 so that "Auto", or any text that is not a whole number, is stored as
            // automatic scaling.
            royalVncConnection.Scale = -1;
            // int.TryParse sets result to 0 when it fails, so this initial -1 is never what gets
            // stored; the assignment above supplies the fallback.
            int result = -1;
            // The scale combo's text editor is left enabled, so typed values count too: "110"
            // stores 110, while "Auto" or "abc" keeps -1.
            if (int.TryParse(this.ComboBoxEditScaleBy.Text, out result))
                royalVncConnection.Scale = result;
            // The slider value is stored only while the box is checked, e.g. checked with the
            // slider at 6 stores 6, unchecked stores -1 whatever the slider shows.
            // SetPageFromObject reads -1 back as unchecked.
            if (this.CheckEditCompression.Checked)
                royalVncConnection.Compression = this.TrackBarControlCompression.Value;
            else
                royalVncConnection.Compression = -1;
            // Same rule as compression: -1 means no JPEG quality is set.
            if (this.CheckEditQuality.Checked)
                royalVncConnection.JpegQuality = this.TrackBarControlQuality.Value;
            else
                royalVncConnection.JpegQuality = -1;
            royalVncConnection.CopyRect = this.CheckEditCopyRect.Checked;
            royalVncConnection.EightBitMode = this.CheckEditEightBit.Checked;
            royalVncConnection.DisableClipboardTransfer = this.CheckEditDisableClipboard.Checked;
            royalVncConnection.SharedConnection = this.CheckEditShareTheServer.Checked;
            royalVncConnection.DeiconifyOnBell = this.CheckEditDeiconify.Checked;
            royalVncConnection.HideToolbar = this.CheckEditNoToolbar.Checked;
        }

        /// <summary>
        /// Returns a new page with its controls built; text is applied later by
        /// LoadLanguageAndResources.
        /// </summary>
        public static AdvancedPage2 Create()
        {
            return new AdvancedPage2();
        }

        /// <summary>
        /// Translated page title, available without creating a page.
        /// </summary>
        public static string GetTitle()
        {
            return Localizer.Translate("Advanced");
        }

        /// <summary>
        /// Small page icon, available without creating a page.
        /// </summary>
        public static Image GetIcon()
        {
            return PageImages.PageAdvanced_16x16;
        }

        /// <summary>
        /// Enables or disables the controls of one setting when its bulk-edit override is checked
        /// or unchecked. Ids not listed in the switch are ignored.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            string id = e.Override.Id;
            switch (id)
            {
                case OverrideEncoding:
                    // A checked override makes the control editable; an unchecked one locks it.
                    this.ComboBoxEditEncoding.Enabled = e.Override.Checked;
                    break;
                case OverrideScale:
                    this.ComboBoxEditScaleBy.Enabled = e.Override.Checked;
                    break;
                case OverrideCompression:
                    this.CheckEditCompression.Enabled = e.Override.Checked;
                    // The slider needs both the override and its own check box, so an unchecked
                    // compression box keeps it disabled even when the override is checked.
                    this.TrackBarControlCompression.Enabled = e.Override.Checked && this.CheckEditCompression.Checked;
                    break;
                case OverrideQuality:
                    this.CheckEditQuality.Enabled = e.Override.Checked;
                    // Same two conditions for the quality slider.
                    this.TrackBarControlQuality.Enabled = e.Override.Checked && this.CheckEditQuality.Checked;
                    break;
                case OverrideDisableClipboard:
                    this.CheckEditDisableClipboard.Enabled = e.Override.Checked;
                    break;
                case OverrideCopyRect:
                    this.CheckEditCopyRect.Enabled = e.Override.Checked;
                    break;
                case OverrideDeiconify:
                    this.CheckEditDeiconify.Enabled = e.Override.Checked;
                    break;
                case OverrideEightBit:
                    this.CheckEditEightBit.Enabled = e.Override.Checked;
                    break;
                // Reached only for ids registered through AddOverride; HideToolbar is registered
                // only for UltraVNC connections.
                case OverrideHideToolbar:
                    this.CheckEditNoToolbar.Enabled = e.Override.Checked;
                    break;
                case OverrideShareServer:
                    this.CheckEditShareTheServer.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Runs when the user or code picks another encoding and ties the compression controls to
        /// that choice.
        /// </summary>
        private void ComboBoxEditEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In Imported mode these handlers change no Enabled state, so OnOverrideChanged and
            // the designer defaults decide it.
            if (this.EditMode == PageEditMode.Imported)
                return;
            // Compression can be switched on only with the "Tight" encoding; any other name
            // disables the check box.
            this.CheckEditCompression.Enabled = this.ComboBoxEditEncoding.EditValue.ToString() == "Tight";
            this.TrackBarControlCompression.Enabled = this.CheckEditCompression.Enabled && this.CheckEditCompression.Checked;
            this.CheckEditCompression_CheckedChanged(null, null);
        }

        /// <summary>
        /// Keeps the compression slider enabled only while its check box is checked.
        /// </summary>
        private void CheckEditCompression_CheckedChanged(object sender, EventArgs e)
        {
            if (this.EditMode == PageEditMode.Imported)
                return;
            this.TrackBarControlCompression.Enabled = this.CheckEditCompression.Checked;
        }

        /// <summary>
        /// Keeps the quality slider enabled only while its check box is checked.
        /// </summary>
        private void CheckEditQuality_CheckedChanged(object sender, EventArgs e)
        {
            if (this.EditMode == PageEditMode.Imported)
                return;
            this.TrackBarControlQuality.Enabled = this.CheckEditQuality.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and the layout items that place them. All BeginInit and
        /// SuspendLayout calls come before the properties are set and the matching EndInit and
        /// ResumeLayout calls after, so each control takes its settings in one batch. Both track
        /// bars start disabled with a Maximum of 9 and labels at the two ends. The scale combo
        /// offers fixed percentages plus "Auto" and its text can also be edited, while the encoding
        /// combo is filled later in SetPageFromObject. Captions set here are replaced in
        /// LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            TrackBarLabel trackBarLabel1 = new TrackBarLabel();
            TrackBarLabel trackBarLabel2 = new TrackBarLabel();
            TrackBarLabel trackBarLabel3 = new TrackBarLabel();
            TrackBarLabel trackBarLabel4 = new TrackBarLabel();
            this.LayoutControlMain = new LayoutControl();
            this.ComboBoxEditScaleBy = new ComboBoxEdit();
            this.CheckEditNoToolbar = new CheckEdit();
            this.CheckEditDeiconify = new CheckEdit();
            this.CheckEditShareTheServer = new CheckEdit();
            this.CheckEditDisableClipboard = new CheckEdit();
            this.CheckEditCopyRect = new CheckEdit();
            this.CheckEditQuality = new CheckEdit();
            this.CheckEditCompression = new CheckEdit();
            this.TrackBarControlQuality = new TrackBarControl();
            this.TrackBarControlCompression = new TrackBarControl();
            this.CheckEditEightBit = new CheckEdit();
            this.ComboBoxEditEncoding = new ComboBoxEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemEncoding = new LayoutControlItem();
            this.LayoutControlItemCompression = new LayoutControlItem();
            this.LayoutControlItemQuality = new LayoutControlItem();
            this.LayoutControlItemEnableCompression = new LayoutControlItem();
            this.LayoutControlItemEnableQuality = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.LayoutControlItemDisableClipboardTransfer = new LayoutControlItem();
            this.LayoutControlItemShareTheServer = new LayoutControlItem();
            this.LayoutControlItemDeiconify = new LayoutControlItem();
            this.LayoutControlItemNoToolbar = new LayoutControlItem();
            this.LayoutControlItemEightBit = new LayoutControlItem();
            this.LayoutControlItemScaleBy = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.PopupMenuBulkEdit.BeginInit();
            this.LayoutControlMain.BeginInit();
            this.LayoutControlMain.SuspendLayout();
            this.ComboBoxEditScaleBy.Properties.BeginInit();
            this.CheckEditNoToolbar.Properties.BeginInit();
            this.CheckEditDeiconify.Properties.BeginInit();
            this.CheckEditShareTheServer.Properties.BeginInit();
            this.CheckEditDisableClipboard.Properties.BeginInit();
            this.CheckEditCopyRect.Properties.BeginInit();
            this.CheckEditQuality.Properties.BeginInit();
            this.CheckEditCompression.Properties.BeginInit();
            this.TrackBarControlQuality.BeginInit();
            this.TrackBarControlQuality.Properties.BeginInit();
            this.TrackBarControlCompression.BeginInit();
            this.TrackBarControlCompression.Properties.BeginInit();
            this.CheckEditEightBit.Properties.BeginInit();
            this.ComboBoxEditEncoding.Properties.BeginInit();
            this.Root.BeginInit();
            this.LayoutControlItemEncoding.BeginInit();
            this.LayoutControlItemCompression.BeginInit();
            this.LayoutControlItemQuality.BeginInit();
            this.LayoutControlItemEnableCompression.BeginInit();
            this.LayoutControlItemEnableQuality.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.LayoutControlItemDisableClipboardTransfer.BeginInit();
            this.LayoutControlItemShareTheServer.BeginInit();
            this.LayoutControlItemDeiconify.BeginInit();
            this.LayoutControlItemNoToolbar.BeginInit();
            this.LayoutControlItemEightBit.BeginInit();
            this.LayoutControlItemScaleBy.BeginInit();
            this.EmptySpaceItemInfo.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.SuspendLayout();
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add((Control)this.ComboBoxEditScaleBy);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditNoToolbar);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditDeiconify);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditShareTheServer);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditDisableClipboard);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditCopyRect);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditQuality);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditCompression);
            this.LayoutControlMain.Controls.Add((Control)this.TrackBarControlQuality);
            this.LayoutControlMain.Controls.Add((Control)this.TrackBarControlCompression);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditEightBit);
            this.LayoutControlMain.Controls.Add((Control)this.ComboBoxEditEncoding);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(821, 109, 250, 350));
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 330);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            this.ComboBoxEditScaleBy.EditValue = "Auto";
            this.ComboBoxEditScaleBy.Location = new Point(302, 70);
            this.ComboBoxEditScaleBy.Name = "ComboBoxEditScaleBy";
            this.ComboBoxEditScaleBy.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.ComboBoxEditScaleBy.Properties.Items.AddRange(new object[8]
            {
        "25",
        "50",
        "75",
        "90",
        "100",
        "125",
        "150",
        "Auto"
            });
            this.ComboBoxEditScaleBy.Size = new Size(166, 20);
            this.ComboBoxEditScaleBy.StyleController = (IStyleController)this.LayoutControlMain;
            this.ComboBoxEditScaleBy.TabIndex = 2;
            this.CheckEditNoToolbar.Location = new Point(252, 245);
            this.CheckEditNoToolbar.Name = "CheckEditNoToolbar";
            this.CheckEditNoToolbar.Properties.Caption = "Hide &Toolbar";
            this.CheckEditNoToolbar.Size = new Size(216, 15);
            this.CheckEditNoToolbar.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditNoToolbar.TabIndex = 12;
            this.CheckEditDeiconify.Location = new Point(12, 245);
            this.CheckEditDeiconify.Name = "CheckEditDeiconify";
            this.CheckEditDeiconify.Properties.Caption = "Deiconif&y on Remote Bell";
            this.CheckEditDeiconify.Size = new Size(216, 15);
            this.CheckEditDeiconify.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditDeiconify.TabIndex = 11;
            this.CheckEditShareTheServer.Location = new Point(252, 218);
            this.CheckEditShareTheServer.Name = "CheckEditShareTheServer";
            this.CheckEditShareTheServer.Properties.Caption = "&Shared Session";
            this.CheckEditShareTheServer.Size = new Size(216, 15);
            this.CheckEditShareTheServer.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditShareTheServer.TabIndex = 10;
            this.CheckEditDisableClipboard.Location = new Point(12, 218);
            this.CheckEditDisableClipboard.Name = "CheckEditDisableClipboard";
            this.CheckEditDisableClipboard.Properties.Caption = "&Disable Clipboard Redirection";
            this.CheckEditDisableClipboard.Size = new Size(216, 15);
            this.CheckEditDisableClipboard.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditDisableClipboard.TabIndex = 9;
            this.CheckEditCopyRect.Location = new Point(12, 191);
            this.CheckEditCopyRect.Name = "CheckEditCopyRect";
            this.CheckEditCopyRect.Properties.Caption = "Copy&Rect Encoding";
            this.CheckEditCopyRect.Size = new Size(216, 15);
            this.CheckEditCopyRect.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditCopyRect.TabIndex = 7;
            this.CheckEditQuality.Location = new Point(252, 102);
            this.CheckEditQuality.Name = "CheckEditQuality";
            this.CheckEditQuality.Properties.Caption = "&JPEG Quality";
            this.CheckEditQuality.Size = new Size(216, 15);
            this.CheckEditQuality.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditQuality.TabIndex = 5;
            this.CheckEditQuality.CheckedChanged += new EventHandler(this.CheckEditQuality_CheckedChanged);
            this.CheckEditCompression.Location = new Point(12, 102);
            this.CheckEditCompression.Name = "CheckEditCompression";
            this.CheckEditCompression.Properties.Caption = "C&ompression:";
            this.CheckEditCompression.Size = new Size(216, 15);
            this.CheckEditCompression.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditCompression.TabIndex = 3;
            this.CheckEditCompression.CheckedChanged += new EventHandler(this.CheckEditCompression_CheckedChanged);
            this.TrackBarControlQuality.EditValue = null;
            this.TrackBarControlQuality.Enabled = false;
            this.TrackBarControlQuality.Location = new Point(252, 121);
            this.TrackBarControlQuality.Name = "TrackBarControlQuality";
            this.TrackBarControlQuality.Properties.DistanceFromTickToLabel = -10;
            this.TrackBarControlQuality.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBarControlQuality.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarLabel1.Label = "poor";
            trackBarLabel2.Label = "best";
            trackBarLabel2.Value = 9;
            this.TrackBarControlQuality.Properties.Labels.AddRange(new TrackBarLabel[2]
            {
        trackBarLabel1,
        trackBarLabel2
            });
            this.TrackBarControlQuality.Properties.Maximum = 9;
            this.TrackBarControlQuality.Properties.ShowLabels = true;
            this.TrackBarControlQuality.Size = new Size(216, 62);
            this.TrackBarControlQuality.StyleController = (IStyleController)this.LayoutControlMain;
            this.TrackBarControlQuality.TabIndex = 6;
            this.TrackBarControlCompression.EditValue = null;
            this.TrackBarControlCompression.Enabled = false;
            this.TrackBarControlCompression.Location = new Point(12, 121);
            this.TrackBarControlCompression.Name = "TrackBarControlCompression";
            this.TrackBarControlCompression.Properties.DistanceFromTickToLabel = -10;
            this.TrackBarControlCompression.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBarControlCompression.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            trackBarLabel3.Label = "fast";
            trackBarLabel4.Label = "best";
            trackBarLabel4.Value = 9;
            this.TrackBarControlCompression.Properties.Labels.AddRange(new TrackBarLabel[2]
            {
        trackBarLabel3,
        trackBarLabel4
            });
            this.TrackBarControlCompression.Properties.Maximum = 9;
            this.TrackBarControlCompression.Properties.ShowLabels = true;
            this.TrackBarControlCompression.Size = new Size(216, 62);
            this.TrackBarControlCompression.StyleController = (IStyleController)this.LayoutControlMain;
            this.TrackBarControlCompression.TabIndex = 4;
            this.CheckEditEightBit.Location = new Point(252, 191);
            this.CheckEditEightBit.Name = "CheckEditEightBit";
            this.CheckEditEightBit.Properties.Caption = "&Limit to 256 Colors";
            this.CheckEditEightBit.Size = new Size(216, 15);
            this.CheckEditEightBit.StyleController = (IStyleController)this.LayoutControlMain;
            this.CheckEditEightBit.TabIndex = 8;
            this.ComboBoxEditEncoding.Location = new Point(62, 70);
            this.ComboBoxEditEncoding.Name = "ComboBoxEditEncoding";
            this.ComboBoxEditEncoding.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.ComboBoxEditEncoding.Properties.Sorted = true;
            this.ComboBoxEditEncoding.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditEncoding.Size = new Size(166, 20);
            this.ComboBoxEditEncoding.StyleController = (IStyleController)this.LayoutControlMain;
            this.ComboBoxEditEncoding.TabIndex = 1;
            this.ComboBoxEditEncoding.SelectedIndexChanged += new EventHandler(this.ComboBoxEditEncoding_SelectedIndexChanged);
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[14]
            {
        (BaseLayoutItem) this.LayoutControlItemEncoding,
        (BaseLayoutItem) this.LayoutControlItemCompression,
        (BaseLayoutItem) this.LayoutControlItemQuality,
        (BaseLayoutItem) this.LayoutControlItemEnableCompression,
        (BaseLayoutItem) this.LayoutControlItemEnableQuality,
        (BaseLayoutItem) this.layoutControlItem1,
        (BaseLayoutItem) this.LayoutControlItemDisableClipboardTransfer,
        (BaseLayoutItem) this.LayoutControlItemShareTheServer,
        (BaseLayoutItem) this.LayoutControlItemDeiconify,
        (BaseLayoutItem) this.LayoutControlItemNoToolbar,
        (BaseLayoutItem) this.LayoutControlItemEightBit,
        (BaseLayoutItem) this.LayoutControlItemScaleBy,
        (BaseLayoutItem) this.EmptySpaceItemInfo,
        (BaseLayoutItem) this.emptySpaceItem1
            });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemEncoding.Control = (Control)this.ComboBoxEditEncoding;
            this.LayoutControlItemEncoding.CustomizationFormText = "&Proxy Mode:";
            this.LayoutControlItemEncoding.Location = new Point(0, 64);
            this.LayoutControlItemEncoding.Name = "LayoutControlItemEncoding";
            this.LayoutControlItemEncoding.Size = new Size(240, 32);
            this.LayoutControlItemEncoding.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemEncoding.Text = "&Encoding:";
            this.LayoutControlItemEncoding.TextSize = new Size(47, 13);
            this.LayoutControlItemCompression.Control = (Control)this.TrackBarControlCompression;
            this.LayoutControlItemCompression.CustomizationFormText = "&Compression:";
            this.LayoutControlItemCompression.Location = new Point(0, 119);
            this.LayoutControlItemCompression.Name = "LayoutControlItemCompression";
            this.LayoutControlItemCompression.Size = new Size(240, 66);
            this.LayoutControlItemCompression.Spacing = new Padding(10, 10, 0, 0);
            this.LayoutControlItemCompression.Text = "&Compression:";
            this.LayoutControlItemCompression.TextSize = new Size(0, 0);
            this.LayoutControlItemCompression.TextToControlDistance = 0;
            this.LayoutControlItemCompression.TextVisible = false;
            this.LayoutControlItemQuality.Control = (Control)this.TrackBarControlQuality;
            this.LayoutControlItemQuality.CustomizationFormText = "&Quality:";
            this.LayoutControlItemQuality.Location = new Point(240, 119);
            this.LayoutControlItemQuality.Name = "LayoutControlItemQuality";
            this.LayoutControlItemQuality.Size = new Size(240, 66);
            this.LayoutControlItemQuality.Spacing = new Padding(10, 10, 0, 0);
            this.LayoutControlItemQuality.Text = "&Quality:";
            this.LayoutControlItemQuality.TextSize = new Size(0, 0);
            this.LayoutControlItemQuality.TextToControlDistance = 0;
            this.LayoutControlItemQuality.TextVisible = false;
            this.LayoutControlItemEnableCompression.Control = (Control)this.CheckEditCompression;
            this.LayoutControlItemEnableCompression.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemEnableCompression.Location = new Point(0, 96);
            this.LayoutControlItemEnableCompression.Name = "LayoutControlItemEnableCompression";
            this.LayoutControlItemEnableCompression.Size = new Size(240, 23);
            this.LayoutControlItemEnableCompression.Spacing = new Padding(10, 10, 4, 0);
            this.LayoutControlItemEnableCompression.Text = "LayoutControlItemEnableCompression";
            this.LayoutControlItemEnableCompression.TextSize = new Size(0, 0);
            this.LayoutControlItemEnableCompression.TextToControlDistance = 0;
            this.LayoutControlItemEnableCompression.TextVisible = false;
            this.LayoutControlItemEnableQuality.Control = (Control)this.CheckEditQuality;
            this.LayoutControlItemEnableQuality.CustomizationFormText = "LayoutControlItemEnableQuality";
            this.LayoutControlItemEnableQuality.Location = new Point(240, 96);
            this.LayoutControlItemEnableQuality.Name = "LayoutControlItemEnableQuality";
            this.LayoutControlItemEnableQuality.Size = new Size(240, 23);
            this.LayoutControlItemEnableQuality.Spacing = new Padding(10, 10, 4, 0);
            this.LayoutControlItemEnableQuality.Text = "LayoutControlItemEnableQuality";
            this.LayoutControlItemEnableQuality.TextSize = new Size(0, 0);
            this.LayoutControlItemEnableQuality.TextToControlDistance = 0;
            this.LayoutControlItemEnableQuality.TextVisible = false;
            this.layoutControlItem1.Control = (Control)this.CheckEditCopyRect;
            this.layoutControlItem1.CustomizationFormText = "LayoutControlItemCopyRect";
            this.layoutControlItem1.Location = new Point(0, 185);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(240, 27);
            this.layoutControlItem1.Spacing = new Padding(10, 10, 4, 4);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.LayoutControlItemDisableClipboardTransfer.Control = (Control)this.CheckEditDisableClipboard;
            this.LayoutControlItemDisableClipboardTransfer.CustomizationFormText = "LayoutControlItemDisableClipboardTransfer";
            this.LayoutControlItemDisableClipboardTransfer.Location = new Point(0, 212);
            this.LayoutControlItemDisableClipboardTransfer.Name = "LayoutControlItemDisableClipboardTransfer";
            this.LayoutControlItemDisableClipboardTransfer.Size = new Size(240, 27);
            this.LayoutControlItemDisableClipboardTransfer.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemDisableClipboardTransfer.Text = "LayoutControlItemDisableClipboardTransfer";
            this.LayoutControlItemDisableClipboardTransfer.TextSize = new Size(0, 0);
            this.LayoutControlItemDisableClipboardTransfer.TextToControlDistance = 0;
            this.LayoutControlItemDisableClipboardTransfer.TextVisible = false;
            this.LayoutControlItemShareTheServer.Control = (Control)this.CheckEditShareTheServer;
            this.LayoutControlItemShareTheServer.CustomizationFormText = "LayoutControlItemShareTheServer";
            this.LayoutControlItemShareTheServer.Location = new Point(240, 212);
            this.LayoutControlItemShareTheServer.Name = "LayoutControlItemShareTheServer";
            this.LayoutControlItemShareTheServer.Size = new Size(240, 27);
            this.LayoutControlItemShareTheServer.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemShareTheServer.Text = "LayoutControlItemShareTheServer";
            this.LayoutControlItemShareTheServer.TextSize = new Size(0, 0);
            this.LayoutControlItemShareTheServer.TextToControlDistance = 0;
            this.LayoutControlItemShareTheServer.TextVisible = false;
            this.LayoutControlItemDeiconify.Control = (Control)this.CheckEditDeiconify;
            this.LayoutControlItemDeiconify.CustomizationFormText = "LayoutControlItemDeiconify";
            this.LayoutControlItemDeiconify.Location = new Point(0, 239);
            this.LayoutControlItemDeiconify.Name = "LayoutControlItemDeiconify";
            this.LayoutControlItemDeiconify.Size = new Size(240, 27);
            this.LayoutControlItemDeiconify.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemDeiconify.Text = "LayoutControlItemDeiconify";
            this.LayoutControlItemDeiconify.TextSize = new Size(0, 0);
            this.LayoutControlItemDeiconify.TextToControlDistance = 0;
            this.LayoutControlItemDeiconify.TextVisible = false;
            this.LayoutControlItemNoToolbar.Control = (Control)this.CheckEditNoToolbar;
            this.LayoutControlItemNoToolbar.CustomizationFormText = "LayoutControlItemNoToolbar";
            this.LayoutControlItemNoToolbar.Location = new Point(240, 239);
            this.LayoutControlItemNoToolbar.Name = "LayoutControlItemNoToolbar";
            this.LayoutControlItemNoToolbar.Size = new Size(240, 27);
            this.LayoutControlItemNoToolbar.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemNoToolbar.Text = "LayoutControlItemNoToolbar";
            this.LayoutControlItemNoToolbar.TextSize = new Size(0, 0);
            this.LayoutControlItemNoToolbar.TextToControlDistance = 0;
            this.LayoutControlItemNoToolbar.TextVisible = false;
            this.LayoutControlItemEightBit.Control = (Control)this.CheckEditEightBit;
            this.LayoutControlItemEightBit.CustomizationFormText = "LayoutControlItemEightBit";
            this.LayoutControlItemEightBit.Location = new Point(240, 185);
            this.LayoutControlItemEightBit.Name = "LayoutControlItemEightBit";
            this.LayoutControlItemEightBit.Size = new Size(240, 27);
            this.LayoutControlItemEightBit.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemEightBit.Text = "LayoutControlItemEightBit";
            this.LayoutControlItemEightBit.TextSize = new Size(0, 0);
            this.LayoutControlItemEightBit.TextToControlDistance = 0;
            this.LayoutControlItemEightBit.TextVisible = false;
            this.LayoutControlItemScaleBy.Control = (Control)this.ComboBoxEditScaleBy;
            this.LayoutControlItemScaleBy.CustomizationFormText = "Scale &by:";
            this.LayoutControlItemScaleBy.Location = new Point(240, 64);
            this.LayoutControlItemScaleBy.Name = "LayoutControlItemScaleBy";
            this.LayoutControlItemScaleBy.Size = new Size(240, 32);
            this.LayoutControlItemScaleBy.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemScaleBy.Text = "Scale &by:";
            this.LayoutControlItemScaleBy.TextSize = new Size(47, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, such as encoding, compression, format and quality for the TightVNC connection.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(171, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure advanced settings, such as encoding, compression, format and quality for the TightVNC connection.";
            this.EmptySpaceItemInfo.TextSize = new Size(47, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 266);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(480, 64);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add((Control)this.LayoutControlMain);
            this.MinimumSize = new Size(0, 0);
            this.Name = "AdvancedPage";
            this.Size = new Size(500, 350);
            this.Controls.SetChildIndex((Control)this.LayoutControlMain, 0);
            this.PopupMenuBulkEdit.EndInit();
            this.LayoutControlMain.EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            this.ComboBoxEditScaleBy.Properties.EndInit();
            this.CheckEditNoToolbar.Properties.EndInit();
            this.CheckEditDeiconify.Properties.EndInit();
            this.CheckEditShareTheServer.Properties.EndInit();
            this.CheckEditDisableClipboard.Properties.EndInit();
            this.CheckEditCopyRect.Properties.EndInit();
            this.CheckEditQuality.Properties.EndInit();
            this.CheckEditCompression.Properties.EndInit();
            this.TrackBarControlQuality.Properties.EndInit();
            this.TrackBarControlQuality.EndInit();
            this.TrackBarControlCompression.Properties.EndInit();
            this.TrackBarControlCompression.EndInit();
            this.CheckEditEightBit.Properties.EndInit();
            this.ComboBoxEditEncoding.Properties.EndInit();
            this.Root.EndInit();
            this.LayoutControlItemEncoding.EndInit();
            this.LayoutControlItemCompression.EndInit();
            this.LayoutControlItemQuality.EndInit();
            this.LayoutControlItemEnableCompression.EndInit();
            this.LayoutControlItemEnableQuality.EndInit();
            this.layoutControlItem1.EndInit();
            this.LayoutControlItemDisableClipboardTransfer.EndInit();
            this.LayoutControlItemShareTheServer.EndInit();
            this.LayoutControlItemDeiconify.EndInit();
            this.LayoutControlItemNoToolbar.EndInit();
            this.LayoutControlItemEightBit.EndInit();
            this.LayoutControlItemScaleBy.EndInit();
            this.EmptySpaceItemInfo.EndInit();
            this.emptySpaceItem1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
