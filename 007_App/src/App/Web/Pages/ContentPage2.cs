/*
 * Edits whether a RoyalWebConnection loads custom HTML instead of a URL, and that HTML.
 * SetPageFromObject copies UseCustomContent and Content into the checkbox and an HTML-highlighting
 * editor, and UpdateObjectFromPage writes them back. The editor is enabled only while the checkbox
 * is checked. In bulk-edit mode the "Content" override is likewise enabled only then.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Import.Csv;
using App.Performance.Settings2;
using App.Vnc.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using FastColoredTextBoxNS;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace App.Web.Pages
{
	internal partial class ContentPage2 : PropertyPageBase
    {
		#region Constructor

		public ContentPage2()
		{
			InitializeComponent();

			// Registers the two bulk-edit overrides; the ids "UseCustomContent" and "Content" are
			// the keys later matched in OnOverrideChanged and RefreshOverrideStates, so renaming
			// one here means renaming it there too.
			AddOverride("UseCustomContent", Localizer.Translate("&Custom Content").StripAccelerator(), "UseCustomContent", false);
			AddOverride("Content", Localizer.Translate("Content"), "Content", false);

			// Calls the handler directly so the editor's enabled state matches the checkbox's
			// initial state; the handler ignores its arguments, so nulls are acceptable.
			CheckBoxUseContent_CheckedChanged(null, null);

			HtmlEditor.Language = Language.HTML;
		}

		#endregion
		#region Others
        #region Public methods

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image = ImageResources.PageCustomContent_48x48;
			EmptySpaceItemInfo.Text =
				Localizer.Translate("Instead of opening a web page from an URL you can load the browser with a custom content. This can be used to host your own ActiveX control within the web browser (like a local installed VNC viewer).");

			CheckBoxUseContent.Text = Localizer.Translate("&Custom Content");

			// The tooltip title reuses the checkbox caption with its accelerator ampersand
			// stripped, the same label the constructor gives the override.
			CheckBoxUseContent.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Custom Content").StripAccelerator(), Localizer.Translate("Paste your HTML code into the textbox below which should be opened in the web browser."), ResourceCatalog.StatusInformation_32x32,
				Localizer.Translate("You can also use replacement tokens like $URI$ or $CustomField1$ etc. to insert values from those fields."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			// Any other type, null included, takes the else branch and throws rather than leaving
			// the page partly filled.
			if (dataObject is RoyalWebConnection)
            {
				RoyalWebConnection royalWebConnection = (dataObject as RoyalWebConnection);
				CheckBoxUseContent.Checked = royalWebConnection.UseCustomContent;
				HtmlEditor.Text = royalWebConnection.Content;
			}
			else
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" or \"PrireVelettings\" object.".FormatWith(dataObject.GetType().Name));
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (dataObject is RoyalWebConnection)
			{
				RoyalWebConnection royalWebConnection = (dataObject as RoyalWebConnection);

				royalWebConnection.UseCustomContent = CheckBoxUseContent.Checked;
				// Content is written only when custom content is enabled, so unchecking the box
				// keeps the HTML already stored on the connection.
				if (CheckBoxUseContent.Checked)
					royalWebConnection.Content = HtmlEditor.Text;
			}
			else
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" or \"PrireVelettings\" object.".FormatWith(dataObject.GetType().Name));
		}

		public static ContentPage2 Create()
		{
			return new ContentPage2();
		}

		public static string GetTitle()
		{
			return Localizer.Translate("&Custom Content").StripAccelerator();
		}

		public static Image GetImage()
		{
			return ImageResources.PageCustomContent_16x16;
		}


        #endregion
        #region Properties override

		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();

			// Ties the Content override to the checkbox: with the box unchecked the override is
			// disabled, just as the editor itself is.
			SetOverrideEnabled(CheckBoxUseContent.Checked, "Content");
		}

		// Process selecting of global properties
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);

			switch (e.Override.Id)
			{
				case "UseCustomContent":
					CheckBoxUseContent.Enabled = e.Override.Checked;
					// Re-derives HtmlEditor.Enabled from the checkbox, so toggling this override
					// also resets the editor's enabled state, replacing whatever the Content case
					// last set.
					CheckBoxUseContent_CheckedChanged(null, null);
					break;

				case "Content":
					HtmlEditor.Enabled = e.Override.Checked;
					break;
			}
		}

		#endregion
		#region Events

		private void CheckBoxUseContent_CheckedChanged(object sender, EventArgs e)
		{
			HtmlEditor.Enabled = CheckBoxUseContent.Checked;
		}
	

		#endregion
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
	}
}
