/*
 * Property page that lets a web connection show custom HTML instead of a URL, and edits that HTML.
 * The constructor registers two bulk-edit overrides and matches the editor's enabled state to the
 * checkbox. SetPageFromObject copies a RoyalWebConnection's UseCustomContent and Content into the
 * checkbox and the HTML editor, and UpdateObjectFromPage writes them back. The editor is enabled
 * only while the checkbox is checked, and RefreshOverrideStates and OnOverrideChanged apply the
 * same rule in bulk-edit mode. Both transfer methods throw for any object that is not a
 * RoyalWebConnection.
 */
using System;
using System.Drawing;
using App.Logging;
using App.RemoteTunnels;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

// ReSharper disable once CheckNamespace
namespace App.Vnc.Pages {
    partial class ContentPage : PropertyPageBase {
        #region CTOR

        public ContentPage() {
            InitializeComponent();
            // The override ids registered here must match the case labels in OnOverrideChanged and
            // the id passed to SetOverrideEnabled in RefreshOverrideStates, or those overrides
            // stop reacting.
            AddOverride("UseCustomContent", Localizer.Translate("&Custom Content").StripAccelerator(), "UseCustomContent", false);
            AddOverride( "Content", Localizer.Translate("Content"), "Content", false );
            // Called directly with null arguments, which the handler never reads, so the editor's
            // enabled state matches the checkbox's initial state before any data is loaded.
            CheckBoxUseContent_CheckedChanged(null,null);
            HtmlEditor.Language = FastColoredTextBoxNS.Language.HTML;
        }

        #endregion 

        #region Startup

        #region method public override void LoadLanguageAndResources()

        /// <summary>
        /// Page was loaded. You can load language strings and change the visibility of controls here.
        /// </summary>
        public override void LoadLanguageAndResources() {
            base.LoadLanguageAndResources();
            // Change the property page information
            this.EmptySpaceItemInfo.Image = PageImages.PageCustomContent_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Instead of opening a web page from an URL you can load the browser with a custom content. This can be used to host your own ActiveX control within the web browser (like a local installed VNC viewer).");

            this.CheckBoxUseContent.Text = Localizer.Translate("&Custom Content");
            // The tooltip mentions replacement tokens such as $URI$; this page stores them as
            // typed, and they are resolved only when the dashboard loads the content.
            this.CheckBoxUseContent.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Custom Content").StripAccelerator(), Localizer.Translate("Paste your HTML code into the textbox below which should be opened in the web browser."), 
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate("You can also use replacement tokens like $URI$ or $CustomField1$ etc. to insert values from those fields."), string.Empty);
        }

        #endregion

        #region method public override void SetPageFromObject(object dataObject)

        public override void SetPageFromObject(object dataObject) {
            if (dataObject is RoyalWebConnection) {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;
                // Setting Checked to a new value raises CheckedChanged, which enables or disables
                // the editor to match.
                this.CheckBoxUseContent.Checked = connection.UseCustomContent;
                this.HtmlEditor.Text = connection.Content;
            }
            else throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" or \"PrireVelettings\" object.".FormatWith(dataObject.GetType().Name));
        }

        #endregion 

        #region method public override void UpdateObjectFromPage(ref object dataObject)

        public override void UpdateObjectFromPage(ref object dataObject) {
            if (dataObject is RoyalWebConnection) {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;
                connection.UseCustomContent = this.CheckBoxUseContent.Checked;
                // Content is overwritten only while custom content is on, so turning it off keeps
                // the stored HTML on the connection, and it shows again when the box is checked
                // later.
                if (this.CheckBoxUseContent.Checked)
                    connection.Content = this.HtmlEditor.Text; 
            } 
            else throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" or \"PrireVelettings\" object.".FormatWith(dataObject.GetType().Name));
        }

        #endregion
        #endregion 

        #region static methods

        /// <summary>
        /// These static members let a host create the page and show its tab title and 16x16 icon
        /// without an instance; the title reuses the checkbox caption with its accelerator
        /// ampersand removed.
        /// </summary>
        public static ContentPage CreateContentPage() {
            return new ContentPage();
        }

        public static string GetContentTitle() {
            return Localizer.Translate("&Custom Content").StripAccelerator();
        }

        public static Image GetContentIcon() {
            return PageImages.PageCustomContent_16x16;
        }
        #endregion

        #region protected override void RefreshOverrideStates()
        protected override void RefreshOverrideStates() {
            base.RefreshOverrideStates();
            // In bulk-edit mode the Content override can only be toggled while Custom Content is
            // checked.
            this.SetOverrideEnabled( this.CheckBoxUseContent.Checked, "Content" );
        }
        #endregion

        #region protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1)

        protected override void OnOverrideChanged( BulkEditEventArgs eventArgs1)
        {
            base.OnOverrideChanged( eventArgs1 );

            switch (eventArgs1.Override.Id)
            {
                case "UseCustomContent":
                    // Unchecking the UseCustomContent override disables the checkbox, and the
                    // handler call then applies the checkbox's checked state to the editor again.
                    this.CheckBoxUseContent.Enabled = eventArgs1.Override.Checked;
                    this.CheckBoxUseContent_CheckedChanged( null, null );
                    break;
                case "Content":
                    this.HtmlEditor.Enabled = eventArgs1.Override.Checked;
                    break;
            }
        }

        #endregion


        #region event handlers

        private void CheckBoxUseContent_CheckedChanged( object sender, EventArgs e )
        {
            // This is the one rule that ties the two controls together: the HTML is editable only
            // while Custom Content is checked.
            this.HtmlEditor.Enabled = this.CheckBoxUseContent.Checked;
        }

        #endregion

    }
}
