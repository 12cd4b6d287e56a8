/*
 * Edits the auto fill mappings of a credential or a web connection inside a property page host.
 * SetPageFromObject turns the object's stored JSON string array into a binding list shown in the
 * grid. It then starts an asynchronous download of the page at the current URL, so that page's
 * HTML elements can be offered in the elements combo. UpdateObjectFromPage writes the list back as
 * JSON strings. CurrentAutoFillElement moves one mapping between an AutoFillElement and the
 * element, type and value editors, and the add and remove buttons move mappings between those
 * editors and the list. While a download runs, the mapping editors stay disabled until the results
 * refill the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using App.Dashboard;
using App.SimpleButtons;
using App.Vnc.Pages;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace App.RemoteTunnels
{
    class AutoFillPage : PropertyPageBase
    {
        /// <summary>
        /// Set by both SetPageFromObject and UpdateObjectFromPage. Its runtime type, credential or
        /// web connection, chooses where the URL comes from, which properties are read and written,
        /// and which replacement tokens are offered.
        /// </summary>
        private RoyalBase _currentObject;
        /// <summary>
        /// Kept so its DownloadFinished handler can be detached when a new download replaces it and
        /// when the page is disposed.
        /// </summary>
        private DomDataLoader _domDataLoader;
        /// <summary>
        /// Parsed elements of the downloaded page. FillHTMLElementsComboBox adds them to the combo
        /// in list order, so a combo SelectedIndex is used directly as an index into this list.
        /// </summary>
        private List<AutoFillElement> _autoFillElements = new List<AutoFillElement>();
        /// <summary>
        /// The mappings being edited and the grid's data source. SetPageFromObject replaces the
        /// instance, so it reassigns the grid's DataSource after doing so.
        /// </summary>
        private BindingList<AutoFillElement> _autoFillMapping = new BindingList<AutoFillElement>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ImageTextSimpleButton ButtonAdd;
        private ImageTextSimpleButton ButtonRemove;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAddMapping;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAddSubmit;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditType;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTyoe;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditValue;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemValue;
        private DevExpress.XtraGrid.GridControl GridControlMappings;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewMappings;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnElement;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnValue;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMappings;
        private DevExpress.XtraBars.PopupMenu PopupMenuTokens;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditElements;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemElements;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraEditors.CheckEdit CheckEditRetryAutoFillUntilSuccess;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRetryAutoFillUntilSuccess;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit TextEditURL;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1URL;

        /// <summary>
        /// Converts between the three editors and one AutoFillElement. The getter always builds a
        /// new element, so changing the result never alters an entry of the parsed element list or
        /// of the mapping list.
        /// </summary>
        AutoFillElement CurrentAutoFillElement
        {
            get
            {
                var element = new AutoFillElement();

                // ComboBoxEditElements
                if (ComboBoxEditElements.SelectedIndex >= 0)
                {
                    // Copies name, selector and mode from the parsed element at the same position
                    // as the combo selection.
                    var mapping = _autoFillElements[ComboBoxEditElements.SelectedIndex];

                    element.Name = mapping.Name;
                    element.Selector = mapping.Selector;
                    element.Mode = mapping.Mode;
                }
                else if (!String.IsNullOrWhiteSpace(ComboBoxEditElements.Text))
                {
                    // Free text typed into the combo that matches no list entry is taken as the
                    // selector, such as a hand-written jQuery selector; the name stays unset.
                    element.Selector = ComboBoxEditElements.Text;
                }

                // ComboBoxEditType
                if (element.Mode != AutoFillMode.Disabled
                    )
                {
                    // The type combo's item position is cast straight to AutoFillMode, so the
                    // items must stay in the enum's numeric order. An element whose mode is
                    // Disabled keeps that mode.
                    element.Mode = (AutoFillMode)ComboBoxEditType.SelectedIndex;
                }

                // ButtonEditValue
                element.ReplacementValue = element.Mode == AutoFillMode.ReplaceValue
                                               ? ButtonEditValue.Text
                                               : String.Empty;

                // The replacement value survives only in ReplaceValue mode; a Click or Focus
                // mapping always gets an empty value.
                return element;
            }
            set
            {
                // ComboBoxEditElements
                var found = false;
                // Looks for a combo item with the same Name. Items that are not AutoFillElement
                // objects are skipped by the as-cast.
                for (int i = 0; i < ComboBoxEditElements.Properties.Items.Count; i++)
                {
                    var mapping = ComboBoxEditElements.Properties.Items[i] as AutoFillElement;
                    if (mapping != null && mapping.Name == value.Name)
                    {
                        ComboBoxEditElements.SelectedIndex = i;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // With no matching item, for example a typed selector or an element missing
                    // from the current page, the selector is shown as free text.
                    ComboBoxEditElements.Text = value.Selector;
                }

                // ComboBoxEditType
                ComboBoxEditType.SelectedIndex = (int)value.Mode;

                // The value row shows its editor only for ReplaceValue mappings; Click and Focus
                // hide it.
                LayoutControlItemValue.ContentVisible = value.Mode == AutoFillMode.ReplaceValue;

                // ButtonEditValue
                ButtonEditValue.Text = value.ReplacementValue;
            }
        }

        /// <summary>
        /// Credentials use this page's URL box. Web connections ask the host for the "URI" value of
        /// the "Web Page" page, so an unsaved URL typed there is also used. Any other object type
        /// gives an empty string, which blocks loading elements.
        /// </summary>
        string CurrentUrl
        {
            get
            {
                var cred = _currentObject as RoyalCredential;
                if (cred != null)
                {
                    return TextEditURL.Text;
                }

                var web = _currentObject as RoyalWebConnection;
                if (web != null)
                {
                    var url = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Web Page"), "URI") as String;
                    if (!String.IsNullOrWhiteSpace(url))
                    {
                        return url;
                    }
                    return String.Empty;
                }

                return String.Empty;
            }
        }

        public AutoFillPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Detaching the handler first means a download that finishes later no longer calls back
        /// into this page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_domDataLoader != null)
            {
                _domDataLoader.DownloadFinished -= _domDataLoader_DownloadFinished;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the captions and tooltips set in InitializeComponent with translated text.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ResourceCatalog.PageAutoFill_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Auto Fill allows you to map <b>credential properties</b> to form fields of a web page. This feature can be used to automatically log on to web pages or prepare a form based on credential properties.");
            LayoutControlItem1URL.Text = Localizer.Translate("&URL").AppendColon();
            TextEditURL.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&URL").StripAccelerator(), Localizer.Translate("You can provide a web page address (URL) where this credential should be used."),
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);

            LayoutControlItemElements.Text = Localizer.Translate("&Elements").AppendColon();
            ComboBoxEditElements.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Elements").StripAccelerator(), Localizer.Translate("This drop down shows the HTML elements on the web page (configured in the URL property of the main page) which can be used for the auto fill mapping."),
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate("In case the element cannot be found, the web page can be inspected manually using a browser and a jQuery selector can be entered."), String.Empty);

            LayoutControlItemTyoe.Text = Localizer.Translate("&Type").AppendColon();
            // The type items are rebuilt in the order Fill, Click, Focus. The getter and setter of
            // CurrentAutoFillElement depend on this order by casting positions to AutoFillMode.
            ComboBoxEditType.Properties.Items.Clear();
            ComboBoxEditType.Properties.Items.Add(Localizer.Translate("Fill"));
            ComboBoxEditType.Properties.Items.Add(Localizer.Translate("Click"));
            ComboBoxEditType.Properties.Items.Add(Localizer.Translate("Focus"));
            ComboBoxEditType.SelectedIndex = 0;
            ComboBoxEditType.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Type"), Localizer.Translate("Select a mapping type for the selected element."),
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);

            LayoutControlItemValue.Text = Localizer.Translate("&Value").AppendColon();
            ButtonEditValue.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Value").StripAccelerator(), Localizer.Translate("Enter the value for the selected element."),
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Use the fly-out button to the right to see a list of replacement tokens (such as username or password)."), String.Empty);

            ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            ButtonAdd.Text = Localizer.Translate("&Add");
            ButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), "Click to create a new mapping for the selected HTML element.",
                ResourceCatalog.StatusInformation_32x32, String.Empty, String.Empty);

            ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            ButtonRemove.Text = Localizer.Translate("&Remove");
            ButtonRemove.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Remove").StripAccelerator(), "Click to remove the selected mapping from the mappings table.",
                ResourceCatalog.StatusInformation_32x32, String.Empty, String.Empty);

            GridColumnElement.Caption = Localizer.Translate("&Element").StripAccelerator();
            GridColumnType.Caption = Localizer.Translate("&Type").StripAccelerator();
            GridColumnValue.Caption = Localizer.Translate("&Value").StripAccelerator();

            CheckEditRetryAutoFillUntilSuccess.Text = Localizer.Translate("Retry &until success");
            CheckEditRetryAutoFillUntilSuccess.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Retry &until success").StripAccelerator(), Localizer.Translate("If checked, DradaVik will retry to fill forms in subsequent requests until the auto fill is successful."),
                ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This setting can be useful if a web page is redirecting to the login page."), String.Empty);
        }

        /// <summary>
        /// Loads the object into the editors, then starts loading page elements. It returns early
        /// from that load when no URL is known.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            _currentObject = dataObject as RoyalBase;
            if (_currentObject == null)
            {
                // Any object that is not a RoyalBase is rejected with an exception.
                throw new Exception(string.Format("AutoFillPage.SetPageFromObject received invalid object type: {0}", dataObject.ToString()));
            }

            string[] mapping = null;
            if (_currentObject is RoyalCredential)
            {
                // Registers the bulk-edit overrides. Their ids are the keys OnOverrideChanged
                // switches on.
                AddOverride("URL", Localizer.Translate("&URL"), "URL", false);
                AddOverride("AutoFillMapping", Localizer.Translate("Mappings"), "AutoFillMapping", false);
                AddOverride("RetryAutoFillUntilSuccess", Localizer.Translate("Retry &until success").StripAccelerator(), "RetryAutoFillUntilSuccess", false);

                // Credentials get the credential send-key items as replacement tokens. Choosing
                // one calls addPopupMenuTextBoxOption, which puts it into the value editor.
                TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.GetCredentialSendKeyItems(), null, addPopupMenuTextBoxOption);

                var credential = _currentObject as RoyalCredential;
                TextEditURL.Text = credential.URL;
                mapping = credential.AutoFillMapping;
                CheckEditRetryAutoFillUntilSuccess.Checked = credential.RetryAutoFillUntilSuccess;
            }
            else if (_currentObject is RoyalWebConnection)
            {
                // Web connections take their URL from the Web Page page, so the URL row here is
                // hidden.
                LayoutControlItem1URL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                
                // Keeps the id "AutoFillMapping" while the property is AutoFillMappingX.
                // OnOverrideChanged can then handle both object types with one case.
                AddOverride("AutoFillMapping", Localizer.Translate("Mappings"), "AutoFillMappingX", false);
                AddOverride("RetryAutoFillUntilSuccess", Localizer.Translate("Retry &until success").StripAccelerator(), "RetryAutoFillUntilSuccess", false);

                TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.BuildSendKeyItems(false, true, new string[] { "RoyalWebConnection" }, false, false), null, addPopupMenuTextBoxOption);

                var webConnection = _currentObject as RoyalWebConnection;
                
                // conversion
                BrowserPluginUtils.ConvertOldAutoFillMappings(webConnection);

                // Read only after the conversion call above, so the array read here is the one
                // that call left on the object.
                mapping = webConnection.AutoFillMappingX;
                CheckEditRetryAutoFillUntilSuccess.Checked = webConnection.RetryAutoFillUntilSuccess;
            }
            // Empty entries are dropped for both object types before the strings are parsed into
            // elements.
            mapping = BrowserPluginUtils.GetAutoFillMappingsWithoutEmptyMappings(mapping);
            _autoFillMapping = new BindingList<AutoFillElement>(AutoFillElement.AutoFillElementListFromJsonStringArray(mapping));
           
            GridControlMappings.DataSource = _autoFillMapping;
            // Needs _currentObject and the URL box already set, since CurrentUrl reads them.
            FillComboBoxEditElementsWithWebPageElements();
        }

        /// <summary>
        /// Serialization errors are logged rather than thrown, so a failed write leaves the old
        /// values on the object and does not stop the save.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            _currentObject = dataObject as RoyalBase;
            if (_currentObject == null)
            {
                throw new Exception(string.Format("AutoFillPage.SetPageFromObject received invalid object type: {0}", dataObject.ToString()));
            }

            if (_currentObject is RoyalCredential)
            {
                try
                {
                    var cred = _currentObject as RoyalCredential;
                    cred.URL = TextEditURL.Text;
                    cred.AutoFillMapping = AutoFillElement.AutoFillElementListToJsonStringArray(_autoFillMapping.ToList());
                    cred.RetryAutoFillUntilSuccess = CheckEditRetryAutoFillUntilSuccess.Checked;
                }
                catch (Exception ex)
                {
                    EventHub.Hub.WriteLogEntry(_currentObject, RoyalLogEntry.Severities.Error, "Application", ex.Message, String.Empty, ex);
                }
            }
            else if (_currentObject is RoyalWebConnection)
            {
                try
                {
                    var web = _currentObject as RoyalWebConnection;
                    web.AutoFillMappingX = AutoFillElement.AutoFillElementListToJsonStringArray(_autoFillMapping.ToList());
                    // When no new-format mappings remain, the older AutoFillMapping array is
                    // emptied as well, so both properties end up empty.
                    if (web.AutoFillMappingX.Length == 0)
                    {
                        web.AutoFillMapping = new string[0];
                    }
                    web.RetryAutoFillUntilSuccess = CheckEditRetryAutoFillUntilSuccess.Checked;
                }
                catch (Exception ex)
                {
                    EventHub.Hub.WriteLogEntry(_currentObject, RoyalLogEntry.Severities.Error, "Application", ex.Message, String.Empty, ex);
                }
            }
        }

        /// <summary>
        /// Static factory, title and icon for the page; the title and icon go through the same
        /// localizer and resource catalog as the rest of the page.
        /// </summary>
        public static AutoFillPage Create()
        {
            return new AutoFillPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Auto Fill");
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageAutoFill_16x16;
        }

        /// <summary>
        /// Ties each override checkbox to the controls it governs. The mapping override enables or
        /// disables the whole mapping editor group through the same helpers used during downloads.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "URL":
                    TextEditURL.Enabled = eventArgs.Override.Checked;
                    break;

                case "AutoFillMapping":
                    if (eventArgs.Override.Checked)
                    {
                        EnableAutoFillMappingGUI();
                    }
                    else
                    {
                        DisableAutoFillMappingGUI();
                    }
                    break;

                case "RetryAutoFillUntilSuccess":
                    CheckEditRetryAutoFillUntilSuccess.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Called after the "no URL" message to take the user to where a URL can be entered.
        /// </summary>
        void SetActiveControl()
        {
            if (_currentObject is RoyalCredential)
            {
                TextEditURL.Focus();
            }
            else if (_currentObject is RoyalWebConnection)
            {
                // For web connections the URL is edited on another page, so that page is shown
                // instead of focusing a URL box here.
                Host.SelectPage(Localizer.Translate("Web Page"));
            }
        }

        /// <summary>
        /// Elements in Disabled mode cannot become mappings, so Add does nothing for them.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            var mapping = CurrentAutoFillElement;

            if (mapping.Mode == AutoFillMode.Disabled)
                return;

            // The getter returned a fresh element, so the list holds its own instance.
            _autoFillMapping.Add(mapping);

            // Clears the editors to an empty Fill mapping, ready for the next one.
            CurrentAutoFillElement = new AutoFillElement() { Mode = AutoFillMode.ReplaceValue, Name = String.Empty, Selector = String.Empty };
        }

        private void ButtonEditValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the token menu at the right edge of the value editor.
            var point = PointToScreen(new Point(ButtonEditValue.Location.X + ButtonEditValue.Width, ButtonEditValue.Location.Y));
            PopupMenuTokens.ShowPopup(point);
        }

        /// <summary>
        /// Removes the first selected mapping and loads it back into the editors, so removing also
        /// works as a way to edit a mapping and add it again.
        /// </summary>
        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            if (GridViewMappings.SelectedRowsCount < 1)
            {
                return;
            }

            AutoFillElement mapping = null;
            try
            {
                // The row handle is used directly as a list index. This matches only while the
                // grid keeps rows in list order, and the designer settings turn off sorting,
                // grouping and filtering in the view.
                mapping = _autoFillMapping[GridViewMappings.GetSelectedRows()[0]];
            }
            catch (Exception)
            {
                // in case we select multiple rows with the mouse
            }

            if (mapping == null)
                return;

            _autoFillMapping.Remove(mapping);

            CurrentAutoFillElement = mapping;
        }

        private void ComboBoxEditElements_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 is the refresh glyph added in InitializeComponent. Button 1 is the
            // drop-down, set as ActionButtonIndex.
            if (e.Button.Index == 0) // refresh button for getting the html elements
            {
                // Without a URL nothing can be downloaded, so the user is sent to the place where
                // a URL is entered.
                if (string.IsNullOrWhiteSpace(CurrentUrl))
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("No URL is configured for the object."), Localizer.Translate("&URL").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SetActiveControl();
                    return;
                }

                FillComboBoxEditElementsWithWebPageElements();
            }
        }

        /// <summary>
        /// Disabled entries are drawn centered in bold italic from their Name. For all other items
        /// Handled stays false, so the combo draws them the usual way.
        /// </summary>
        private void ComboBoxEditElements_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var element = e.Item as AutoFillElement;
            if (element != null && element.Mode == AutoFillMode.Disabled)
            {
                var font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold | FontStyle.Italic);
                e.Graphics.DrawString(element.Name, font, new SolidBrush(e.Appearance.ForeColor), e.Bounds,
                    new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the editors and the Add button in step with the elements combo.
        /// </summary>
        private void ComboBoxEditElements_TextChanged(object sender, EventArgs e)
        {
            AutoFillElement element = null;
            if (ComboBoxEditElements.SelectedIndex >= 0)
            {
                element = _autoFillElements[ComboBoxEditElements.SelectedIndex];
            }

            // Picking a Disabled entry turns Add off and leaves the other editors unchanged.
            if (element != null && element.Mode == AutoFillMode.Disabled)
            {
                ButtonAdd.Enabled = false;
                return;
            }

            if (element != null && element.Mode != AutoFillMode.Disabled)
            {
                // Picking a real element copies its name, selector and mode into the editors.
                CurrentAutoFillElement = element;
            }

            // Any non-empty text, picked or typed, enables Add.
            ButtonAdd.Enabled = ComboBoxEditElements.Text.Length > 0;
        }

        /// <summary>
        /// Only ReplaceValue is relabelled, shown as the translated "Fill"; other modes show their
        /// enum name.
        /// </summary>
        private void GridViewMappings_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
                return;

            if (e.Column.FieldName == "Mode" && e.Value.ToString() == "ReplaceValue")
            {
                e.DisplayText = Localizer.Translate("Fill");
            }
        }

        private void GridViewMappings_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Remove needs exactly one selected row, the same rule EnableAutoFillMappingGUI
            // applies.
            ButtonRemove.Enabled = GridViewMappings.SelectedRowsCount == 1;
        }
        
        private void ComboBoxEditType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reading and writing back runs the getter's rules again with the new type. This
            // clears the value for Click or Focus and shows or hides the value row.
            CurrentAutoFillElement = CurrentAutoFillElement;
        }

        /// <summary>
        /// Downloads the page at CurrentUrl and fills the elements combo once the result arrives.
        /// The editors stay disabled until FillHTMLElementsComboBox or the error path turns them
        /// back on.
        /// </summary>
        private void FillComboBoxEditElementsWithWebPageElements()
        {
            // get web page from URL
            if (String.IsNullOrWhiteSpace(CurrentUrl))
                return;

            DisableAutoFillMappingGUI();

            if (_domDataLoader != null)
            {
                // Detaches the previous loader, so a result that arrives late from an earlier
                // download cannot overwrite this one.
                _domDataLoader.DownloadFinished -= _domDataLoader_DownloadFinished;
            }

            try
            {
                _domDataLoader = new DomDataLoader(new UriBuilder(CurrentUrl).Uri)
                {
                    UserAgent = "Mozilla/5.0 (compatible; CsQuery/1.3)",
                    Timeout = 15000
                };
            }
            catch (Exception ex)
            {
                // Turns the editors back on, because no download will follow to do it.
                EnableAutoFillMappingGUI();
                EventHub.Hub.LogPluginError(Host.ObjectToEdit as RoyalObject, ex);
                MessageBoxHelper.ShowMessageWithIconOwned(this, ex.Message, Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The handler is attached before Download starts, so a result cannot arrive before
            // anyone is listening.
            _domDataLoader.DownloadFinished += new DomDataLoader.DownloadFinishedHandler(_domDataLoader_DownloadFinished);
            _domDataLoader.Download();
        }

        /// <summary>
        /// May be raised off the UI thread, so all work is marshalled onto the page's thread before
        /// controls are touched.
        /// </summary>
        private void _domDataLoader_DownloadFinished(object sender, bool error, Exception executedEx, string responseString)
        {
            TextEditHelper.InvokeIfRequired(this, (MethodInvoker)(() =>
                {
                    // On failure the list is cleared before the combo is refilled from it, so the
                    // combo offers no element from an earlier load that the list no longer holds.
                    if (executedEx != null || error)
                    {
                        EventHub.Hub.WriteLogEntry(_currentObject, RoyalLogEntry.Severities.Warning, "AutoFill", "An error occurred while retrieving or parsing Auto Fill Elements.", String.Empty, executedEx);
                        if (_autoFillElements != null) { _autoFillElements.Clear(); } // just to make it clear we have no auto fill objects
                        FillHTMLElementsComboBox();
                        MessageBoxHelper.ShowMessageWithIconOwned(this, String.Format(Localizer.Translate("An error occurred while retrieving or parsing Auto Fill elements: {0}."), executedEx.Message), Localizer.Translate("Auto Fill"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    try
                    {
                        // Replaces the element list first and then rebuilds the combo from it,
                        // which keeps combo positions and list indexes in step.
                        _autoFillElements = DomScraper.ParseHtmlElementsWithString(responseString);
                        FillHTMLElementsComboBox();
                    }
                    catch (Exception ex)
                    {
                        // A parse failure is handled like a download failure: the list is cleared,
                        // the combo is emptied and re-enabled, and a warning is shown.
                        EventHub.Hub.WriteLogEntry(_currentObject, RoyalLogEntry.Severities.Warning, "AutoFill", "An error occurred while retrieving or parsing Auto Fill Elements.", String.Empty, ex);
                        if (_autoFillElements != null) { _autoFillElements.Clear(); } // just to make it clear we have no auto fill objects
                        FillHTMLElementsComboBox();
                        MessageBoxHelper.ShowMessageWithIconOwned(this, String.Format(Localizer.Translate("An error occurred while retrieving or parsing Auto Fill elements: {0}."), ex.Message), Localizer.Translate("Auto Fill"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }));
        }

        /// <summary>
        /// Rebuilds the combo items in list order; an empty or null list leaves the combo empty.
        /// The success path and both failure paths of a download all end here, so this is where the
        /// editors come back on.
        /// </summary>
        private void FillHTMLElementsComboBox()
        {
            ComboBoxEditElements.Properties.Items.Clear();

            if (_autoFillElements != null && _autoFillElements.Count > 0)
            {
                foreach (var element in _autoFillElements)
                {
                    ComboBoxEditElements.Properties.Items.Add(element);
                }
            }

            EnableAutoFillMappingGUI();
        }

        /// <summary>
        /// Also turns off the refresh button, so a second download cannot start while one is
        /// running.
        /// </summary>
        private void DisableAutoFillMappingGUI()
        {
            ComboBoxEditElements.Enabled = false;
            ButtonEditValue.Enabled = false;
            ComboBoxEditType.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonRemove.Enabled = false;
            ComboBoxEditElements.Properties.Buttons[0].Enabled = false;
        }

        /// <summary>
        /// Add and Remove are not simply enabled. They follow the current combo text and grid
        /// selection, using the same rules as their own handlers.
        /// </summary>
        private void EnableAutoFillMappingGUI()
        {
            ComboBoxEditElements.Enabled = true;
            ButtonEditValue.Enabled = true;
            ComboBoxEditType.Enabled = true;
            ButtonAdd.Enabled = ComboBoxEditElements.Text.Length > 0;
            ButtonRemove.Enabled = GridViewMappings.SelectedRowsCount == 1;
            ComboBoxEditElements.Properties.Buttons[0].Enabled = true;
        }

        /// <summary>
        /// Callback given to TokenMenuItem.BuildBarItems in SetPageFromObject. It inserts the
        /// chosen token into the value editor.
        /// </summary>
        private void addPopupMenuTextBoxOption(TokenMenuItem tokenMenuItem)
        {
            TokenMenuItem.InsertTokenIntoTextEdit(ButtonEditValue, tokenMenuItem);
        }

        private void TextEditURL_Enter(object sender, EventArgs e)
        {
            // Also wired to the Enter events of the elements combo and the value editor, so
            // entering any of the three selects all of its text.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// Creates the controls, places them in the layout and wires their events. Captions and
        /// tooltips set here are overwritten when LoadLanguageAndResources runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditRetryAutoFillUntilSuccess = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ComboBoxEditElements = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GridControlMappings = new DevExpress.XtraGrid.GridControl();
            this.GridViewMappings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnElement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditValue = new DevExpress.XtraEditors.ButtonEdit();
            this.ComboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonAdd = new ImageTextSimpleButton();
            this.ButtonRemove = new ImageTextSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemAddMapping = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAddSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMappings = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRetryAutoFillUntilSuccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemTyoe = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemElements = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PopupMenuTokens = new DevExpress.XtraBars.PopupMenu(this.components);
            this.TextEditURL = new DevExpress.XtraEditors.TextEdit();
            this.LayoutControlItem1URL = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditRetryAutoFillUntilSuccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditElements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRetryAutoFillUntilSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTyoe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1URL)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.TextEditURL);
            this.layoutControl1.Controls.Add(this.CheckEditRetryAutoFillUntilSuccess);
            this.layoutControl1.Controls.Add(this.ComboBoxEditElements);
            this.layoutControl1.Controls.Add(this.GridControlMappings);
            this.layoutControl1.Controls.Add(this.ButtonEditValue);
            this.layoutControl1.Controls.Add(this.ComboBoxEditType);
            this.layoutControl1.Controls.Add(this.ButtonAdd);
            this.layoutControl1.Controls.Add(this.ButtonRemove);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(815, 109, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.OptionsView.UseParentAutoScaleFactor = true;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CheckEditRetryAutoFillUntilSuccess
            // 
            this.CheckEditRetryAutoFillUntilSuccess.AutoSizeInLayoutControl = true;
            this.CheckEditRetryAutoFillUntilSuccess.Location = new System.Drawing.Point(12, 295);
            this.CheckEditRetryAutoFillUntilSuccess.MenuManager = this.barManager;
            this.CheckEditRetryAutoFillUntilSuccess.Name = "CheckEditRetryAutoFillUntilSuccess";
            this.CheckEditRetryAutoFillUntilSuccess.Properties.Caption = "Retry &until Success";
            this.CheckEditRetryAutoFillUntilSuccess.Size = new System.Drawing.Size(113, 19);
            this.CheckEditRetryAutoFillUntilSuccess.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Retry until Success";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_32x32;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If checked, DradaVik will retry to fill forms in subsequent requests until the auto fill is successful.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This setting can be useful if a web page is redirecting to the login page.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.CheckEditRetryAutoFillUntilSuccess.SuperTip = superToolTip1;
            this.CheckEditRetryAutoFillUntilSuccess.TabIndex = 7;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 330);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // ComboBoxEditElements
            // 
            this.ComboBoxEditElements.Location = new System.Drawing.Point(62, 102);
            this.ComboBoxEditElements.MenuManager = this.barManager;
            this.ComboBoxEditElements.Name = "ComboBoxEditElements";
            this.ComboBoxEditElements.Properties.ActionButtonIndex = 1;
            this.ComboBoxEditElements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Refresh", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ResourceCatalog.ViewRefresh_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditElements.Size = new System.Drawing.Size(406, 22);
            this.ComboBoxEditElements.StyleController = this.layoutControl1;
            this.ComboBoxEditElements.TabIndex = 1;
            this.ComboBoxEditElements.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.ComboBoxEditElements_DrawItem);
            this.ComboBoxEditElements.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditElements_ButtonClick);
            this.ComboBoxEditElements.TextChanged += new System.EventHandler(this.ComboBoxEditElements_TextChanged);
            this.ComboBoxEditElements.Enter += new System.EventHandler(this.TextEditURL_Enter);
            // 
            // GridControlMappings
            // 
            this.GridControlMappings.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.GridControlMappings.Location = new System.Drawing.Point(12, 204);
            this.GridControlMappings.MainView = this.GridViewMappings;
            this.GridControlMappings.Name = "GridControlMappings";
            this.GridControlMappings.Size = new System.Drawing.Size(456, 79);
            this.GridControlMappings.TabIndex = 6;
            this.GridControlMappings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewMappings});
            // 
            // GridViewMappings
            // 
            this.GridViewMappings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnElement,
            this.GridColumnType,
            this.GridColumnValue});
            this.GridViewMappings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewMappings.GridControl = this.GridControlMappings;
            this.GridViewMappings.Name = "GridViewMappings";
            this.GridViewMappings.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMappings.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMappings.OptionsBehavior.Editable = false;
            this.GridViewMappings.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewMappings.OptionsCustomization.AllowFilter = false;
            this.GridViewMappings.OptionsCustomization.AllowGroup = false;
            this.GridViewMappings.OptionsCustomization.AllowQuickHideColumns = false;
            this.GridViewMappings.OptionsCustomization.AllowSort = false;
            this.GridViewMappings.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GridViewMappings.OptionsFilter.AllowFilterEditor = false;
            this.GridViewMappings.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.GridViewMappings.OptionsFilter.AllowMRUFilterList = false;
            this.GridViewMappings.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewMappings.OptionsFind.AllowFindPanel = false;
            this.GridViewMappings.OptionsMenu.EnableColumnMenu = false;
            this.GridViewMappings.OptionsMenu.EnableFooterMenu = false;
            this.GridViewMappings.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewMappings.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMappings.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewMappings.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewMappings.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewMappings.OptionsMenu.ShowSplitItem = false;
            this.GridViewMappings.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewMappings.OptionsView.ShowDetailButtons = false;
            this.GridViewMappings.OptionsView.ShowGroupPanel = false;
            this.GridViewMappings.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMappings.OptionsView.ShowIndicator = false;
            this.GridViewMappings.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMappings.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewMappings_FocusedRowChanged);
            this.GridViewMappings.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewMappings_CustomColumnDisplayText);
            // 
            // GridColumnElement
            // 
            this.GridColumnElement.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnElement.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnElement.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnElement.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnElement.Caption = "Element";
            this.GridColumnElement.FieldName = "Name";
            this.GridColumnElement.Name = "GridColumnElement";
            this.GridColumnElement.Visible = true;
            this.GridColumnElement.VisibleIndex = 0;
            // 
            // GridColumnType
            // 
            this.GridColumnType.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnType.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnType.Caption = "Type";
            this.GridColumnType.FieldName = "Mode";
            this.GridColumnType.Name = "GridColumnType";
            this.GridColumnType.Visible = true;
            this.GridColumnType.VisibleIndex = 1;
            // 
            // GridColumnValue
            // 
            this.GridColumnValue.AppearanceCell.Options.UseTextOptions = true;
            this.GridColumnValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnValue.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GridColumnValue.Caption = "Value";
            this.GridColumnValue.FieldName = "ReplacementValue";
            this.GridColumnValue.Name = "GridColumnValue";
            this.GridColumnValue.Visible = true;
            this.GridColumnValue.VisibleIndex = 2;
            // 
            // ButtonEditValue
            // 
            this.ButtonEditValue.Location = new System.Drawing.Point(220, 136);
            this.ButtonEditValue.Name = "ButtonEditValue";
            this.ButtonEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditValue.Size = new System.Drawing.Size(248, 20);
            this.ButtonEditValue.StyleController = this.layoutControl1;
            this.ButtonEditValue.TabIndex = 3;
            this.ButtonEditValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditValue_ButtonClick);
            this.ButtonEditValue.Enter += new System.EventHandler(this.TextEditURL_Enter);
            // 
            // ComboBoxEditType
            // 
            this.ComboBoxEditType.EditValue = "Fill";
            this.ComboBoxEditType.Location = new System.Drawing.Point(62, 136);
            this.ComboBoxEditType.Name = "ComboBoxEditType";
            this.ComboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditType.Properties.Items.AddRange(new object[] {
            "Fill",
            "Click",
            "Focus"});
            this.ComboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditType.Size = new System.Drawing.Size(84, 20);
            this.ComboBoxEditType.StyleController = this.layoutControl1;
            this.ComboBoxEditType.TabIndex = 2;
            this.ComboBoxEditType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditType_SelectedIndexChanged);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.ButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonAdd.ImageToTextDistance = 3;
            this.ButtonAdd.Location = new System.Drawing.Point(268, 168);
            this.ButtonAdd.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonAdd.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(96, 24);
            this.ButtonAdd.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Add Mapping";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Click to create a new mapping for the selected HTML element.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.ButtonAdd.SuperTip = superToolTip2;
            this.ButtonAdd.TabIndex = 4;
            this.ButtonAdd.Text = "&Add";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Enabled = false;
            this.ButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
            this.ButtonRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ButtonRemove.ImageToTextDistance = 3;
            this.ButtonRemove.Location = new System.Drawing.Point(372, 168);
            this.ButtonRemove.MaximumSize = new System.Drawing.Size(96, 24);
            this.ButtonRemove.MinimumSize = new System.Drawing.Size(96, 24);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(96, 24);
            this.ButtonRemove.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Add Click";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Click to add a click mapping for the HTML selected element. Mostly used for log in or submit buttons.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "If you don't add a click mapping, the form is filled out but not submitted. ";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.ButtonRemove.SuperTip = superToolTip3;
            this.ButtonRemove.TabIndex = 5;
            this.ButtonRemove.Text = "&Remove";
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroup2,
            this.LayoutControlItemTyoe,
            this.LayoutControlItemValue,
            this.LayoutControlItemElements,
            this.EmptySpaceItemInfo,
            this.LayoutControlItem1URL});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlGroup2
            // 
            this.LayoutControlGroup2.CustomizationFormText = "LayoutControlGroup2";
            this.LayoutControlGroup2.GroupBordersVisible = false;
            this.LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemAddMapping,
            this.LayoutControlItemAddSubmit,
            this.LayoutControlItemMappings,
            this.LayoutControlItemRetryAutoFillUntilSuccess,
            this.emptySpaceItem1});
            this.LayoutControlGroup2.Location = new System.Drawing.Point(0, 162);
            this.LayoutControlGroup2.Name = "LayoutControlGroup2";
            this.LayoutControlGroup2.Size = new System.Drawing.Size(480, 158);
            this.LayoutControlGroup2.Text = "LayoutControlGroup2";
            // 
            // LayoutControlItemAddMapping
            // 
            this.LayoutControlItemAddMapping.Control = this.ButtonAdd;
            this.LayoutControlItemAddMapping.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemAddMapping.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemAddMapping.Location = new System.Drawing.Point(262, 0);
            this.LayoutControlItemAddMapping.Name = "LayoutControlItemAddMapping";
            this.LayoutControlItemAddMapping.Size = new System.Drawing.Size(106, 36);
            this.LayoutControlItemAddMapping.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 4, 4);
            this.LayoutControlItemAddMapping.Text = "LayoutControlItemAddMapping";
            this.LayoutControlItemAddMapping.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAddMapping.TextToControlDistance = 0;
            this.LayoutControlItemAddMapping.TextVisible = false;
            // 
            // LayoutControlItemAddSubmit
            // 
            this.LayoutControlItemAddSubmit.Control = this.ButtonRemove;
            this.LayoutControlItemAddSubmit.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemAddSubmit.CustomizationFormText = "LayoutControlItemAddSubmit";
            this.LayoutControlItemAddSubmit.Image = ResourceCatalog.EditDelete_16x16;
            this.LayoutControlItemAddSubmit.Location = new System.Drawing.Point(368, 0);
            this.LayoutControlItemAddSubmit.Name = "LayoutControlItemAddSubmit";
            this.LayoutControlItemAddSubmit.Size = new System.Drawing.Size(112, 36);
            this.LayoutControlItemAddSubmit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
            this.LayoutControlItemAddSubmit.Text = "LayoutControlItemAddSubmit";
            this.LayoutControlItemAddSubmit.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAddSubmit.TextToControlDistance = 0;
            this.LayoutControlItemAddSubmit.TextVisible = false;
            // 
            // LayoutControlItemMappings
            // 
            this.LayoutControlItemMappings.Control = this.GridControlMappings;
            this.LayoutControlItemMappings.CustomizationFormText = "Mappings:";
            this.LayoutControlItemMappings.Location = new System.Drawing.Point(0, 36);
            this.LayoutControlItemMappings.Name = "LayoutControlItemMappings";
            this.LayoutControlItemMappings.Size = new System.Drawing.Size(480, 91);
            this.LayoutControlItemMappings.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemMappings.Text = "Mappings:";
            this.LayoutControlItemMappings.TextLocation = DevExpress.Utils.Locations.Right;
            this.LayoutControlItemMappings.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemMappings.TextToControlDistance = 0;
            this.LayoutControlItemMappings.TextVisible = false;
            // 
            // LayoutControlItemRetryAutoFillUntilSuccess
            // 
            this.LayoutControlItemRetryAutoFillUntilSuccess.Control = this.CheckEditRetryAutoFillUntilSuccess;
            this.LayoutControlItemRetryAutoFillUntilSuccess.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemRetryAutoFillUntilSuccess.CustomizationFormText = " ";
            this.LayoutControlItemRetryAutoFillUntilSuccess.Location = new System.Drawing.Point(0, 127);
            this.LayoutControlItemRetryAutoFillUntilSuccess.Name = "LayoutControlItemRetryAutoFillUntilSuccess";
            this.LayoutControlItemRetryAutoFillUntilSuccess.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemRetryAutoFillUntilSuccess.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemRetryAutoFillUntilSuccess.Text = " ";
            this.LayoutControlItemRetryAutoFillUntilSuccess.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemRetryAutoFillUntilSuccess.TextToControlDistance = 0;
            this.LayoutControlItemRetryAutoFillUntilSuccess.TextVisible = false;
            this.LayoutControlItemRetryAutoFillUntilSuccess.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 36);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemTyoe
            // 
            this.LayoutControlItemTyoe.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemTyoe.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemTyoe.Control = this.ComboBoxEditType;
            this.LayoutControlItemTyoe.CustomizationFormText = "&Type:";
            this.LayoutControlItemTyoe.Location = new System.Drawing.Point(0, 130);
            this.LayoutControlItemTyoe.Name = "LayoutControlItemTyoe";
            this.LayoutControlItemTyoe.Size = new System.Drawing.Size(158, 32);
            this.LayoutControlItemTyoe.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemTyoe.Text = "&Type:";
            this.LayoutControlItemTyoe.TextSize = new System.Drawing.Size(47, 13);
            // 
            // LayoutControlItemValue
            // 
            this.LayoutControlItemValue.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemValue.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemValue.Control = this.ButtonEditValue;
            this.LayoutControlItemValue.CustomizationFormText = "&Value:";
            this.LayoutControlItemValue.Location = new System.Drawing.Point(158, 130);
            this.LayoutControlItemValue.Name = "LayoutControlItemValue";
            this.LayoutControlItemValue.Size = new System.Drawing.Size(322, 32);
            this.LayoutControlItemValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemValue.Text = "&Value:";
            this.LayoutControlItemValue.TextSize = new System.Drawing.Size(47, 13);
            // 
            // LayoutControlItemElements
            // 
            this.LayoutControlItemElements.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemElements.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemElements.Control = this.ComboBoxEditElements;
            this.LayoutControlItemElements.CustomizationFormText = "Elements:";
            this.LayoutControlItemElements.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemElements.Name = "LayoutControlItemElements";
            this.LayoutControlItemElements.Size = new System.Drawing.Size(480, 34);
            this.LayoutControlItemElements.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemElements.Text = "Elements:";
            this.LayoutControlItemElements.TextSize = new System.Drawing.Size(47, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Auto Fill allows you to map <b>credential properties</b> to form fields of a web page. This feature can be used to automatically log on to web pages or prepare a form based on credential properties.";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageAutoFill_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Auto Fill allows you to map <b>credential properties</b> to form fields of a web page. This feature can be used to automatically log on to web pages or prepare a form based on credential properties.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(47, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // PopupMenuTokens
            // 
            this.PopupMenuTokens.Manager = this.barManager;
            this.PopupMenuTokens.Name = "PopupMenuTokens";
            // 
            // TextEditURL
            // 
            this.TextEditURL.Location = new System.Drawing.Point(62, 70);
            this.TextEditURL.MenuManager = this.barManager;
            this.TextEditURL.Name = "TextEditURL";
            this.TextEditURL.Size = new System.Drawing.Size(406, 20);
            this.TextEditURL.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "URL";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "You can provide an URL where this credential should be used.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "The URL field is optional.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.TextEditURL.SuperTip = superToolTip4;
            this.TextEditURL.TabIndex = 0;
            this.TextEditURL.Enter += new System.EventHandler(this.TextEditURL_Enter);
            // 
            // LayoutControlItem1URL
            // 
            this.LayoutControlItem1URL.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItem1URL.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItem1URL.Control = this.TextEditURL;
            this.LayoutControlItem1URL.CustomizationFormText = "&URL:";
            this.LayoutControlItem1URL.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItem1URL.Name = "LayoutControlItem1URL";
            this.LayoutControlItem1URL.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItem1URL.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem1URL.Text = "&URL:";
            this.LayoutControlItem1URL.TextSize = new System.Drawing.Size(47, 13);
            // 
            // AutoFillPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AutoFillPage";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditRetryAutoFillUntilSuccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditElements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAddSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRetryAutoFillUntilSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTyoe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1URL)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
