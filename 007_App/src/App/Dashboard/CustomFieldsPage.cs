/*
 * Builds and drives a property page that edits twenty custom fields of a RoyalBase object: ten
 * plain ones on a Standard tab and ten protected ones on a Protected tab. SetPageFromObject copies
 * values and per-field inherit-from-parent flags into the editors, and UpdateObjectFromPage copies
 * them back. When the object is a PrireVeletting, both methods instead read and write the twenty
 * field captions held in EventHub.Hub.Store.Options. Each inherit flag is a bool kept in the Tag
 * of its editor's Glyph button, and the same flag also makes the editor read-only. Clicking that
 * button records the editor in currentButtonEditinheritanceMenu and opens PopupMenuInheritance,
 * whose handlers then read or write that editor's flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using RoyalDocumentLibrary;
using CytaTro.Utils;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Events;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.Utils;
using UiHelpers;
using App.Web.Pages;
using App.Vnc.Pages;
using ns33;
using Resources;
using Localizer = Resources.Localizer;
using LayoutPadding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Dashboard
{
    /// <summary>
    /// Property page with twenty editors, numbered 1 to 20 in field names, override ids and object
    /// properties alike. Editor N always pairs with override id "CustomFieldN", object properties
    /// CustomFieldN and CustomFieldNFromParent, and store option CustomFieldNameN. Adding a field
    /// means extending every one of these parallel lists in the same way.
    /// </summary>
    internal class CustomFieldsPage : PropertyPageBase
    {
        /// <summary>
        /// The editor whose Glyph button was clicked last. It is set in
        /// TextBoxCustomField1_ButtonClick before the inheritance menu opens, and read by
        /// PopupMenuInheritance_BeforePopup and both menu item handlers, so those handlers always
        /// act on that one editor. It stays null until the first such click.
        /// </summary>
        private ButtonEdit currentButtonEditinheritanceMenu;
        /// <summary>
        /// Container that owns the bar manager and popup menu created in InitializeComponent;
        /// Dispose releases it together with them.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Root layout that hosts all twenty editors and also serves as their StyleController.
        /// </summary>
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup LayoutControlGroupStandard;
        /// <summary>
        /// Editors 1 to 10 are plain ButtonEdits, each given a single Glyph button in the designer
        /// layout. That button is the inheritance toggle found by GetInheritanceButton.
        /// </summary>
        private ButtonEdit TextBoxCustomField1;
        private LayoutControlItem LayoutControlItemCustomField1;
        /// <summary>
        /// Two-item menu with "local value" and "from parent" entries, shown next to the clicked
        /// Glyph button. It operates on currentButtonEditinheritanceMenu.
        /// </summary>
        private PopupMenu PopupMenuInheritance;
        /// <summary>
        /// Checked when the current editor keeps its own value, which is the same as its button Tag
        /// being false. The designer makes it checked at start.
        /// </summary>
        private BarCheckItem BarCheckItemLocalValue;
        private BarCheckItem BarCheckItemFromParent;
        /// <summary>
        /// Bar manager that hosts the popup menu items and serves as MenuManager for the editors;
        /// its four dock controls all have zero thickness.
        /// </summary>
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ButtonEdit TextBoxCustomField2;
        private LayoutControlItem LayoutControlItemCustomField2;
        private ButtonEdit TextBoxCustomField3;
        private LayoutControlItem LayoutControlItemCustomField3;
        private ButtonEdit TextBoxCustomField4;
        private LayoutControlItem LayoutControlItemCustomField4;
        private ButtonEdit TextBoxCustomField5;
        private LayoutControlItem LayoutControlItemCustomField5;
        private ButtonEdit TextBoxCustomField6;
        private LayoutControlItem LayoutControlItemCustomField6;
        private ButtonEdit TextBoxCustomField7;
        private LayoutControlItem LayoutControlItemCustomField7;
        private ButtonEdit TextBoxCustomField8;
        private LayoutControlItem LayoutControlItemCustomField8;
        private ButtonEdit TextBoxCustomField10;
        private ButtonEdit TextBoxCustomField9;
        private LayoutControlItem LayoutControlItemCustomField9;
        private LayoutControlItem LayoutControlItemCustomField10;
        private LayoutControlGroup LayoutControlGroupProtected;
        /// <summary>
        /// Editors 11 to 20 are PasswordButtonEdits and are read through GetPassword. They get
        /// their Glyph inheritance button only at run time, in the non-PrireVeletting branch of
        /// SetPageFromObject.
        /// </summary>
        private PasswordButtonEdit TextBoxCustomField11;
        private LayoutControlItem LayoutControlItemCustomField11;
        private PasswordButtonEdit TextBoxCustomField20;
        private PasswordButtonEdit TextBoxCustomField19;
        private PasswordButtonEdit TextBoxCustomField18;
        private PasswordButtonEdit TextBoxCustomField17;
        private PasswordButtonEdit TextBoxCustomField16;
        private PasswordButtonEdit TextBoxCustomField15;
        private PasswordButtonEdit TextBoxCustomField14;
        private PasswordButtonEdit TextBoxCustomField13;
        private PasswordButtonEdit TextBoxCustomField12;
        private LayoutControlItem LayoutControlItemCustomField12;
        private LayoutControlItem LayoutControlItemCustomField13;
        private LayoutControlItem LayoutControlItemCustomField15;
        private LayoutControlItem LayoutControlItemCustomField17;
        private LayoutControlItem LayoutControlItemCustomField19;
        private LayoutControlItem LayoutControlItemCustomField20;
        private LayoutControlItem LayoutControlItemCustomField14;
        private LayoutControlItem LayoutControlItemCustomField16;
        private LayoutControlItem LayoutControlItemCustomField18;
        /// <summary>
        /// Header strip above the tabs that shows the page image and an explanatory text;
        /// LoadLanguageAndResources resets both.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// Lays out the controls, then registers one override per field so bulk editing can toggle
        /// each field on its own.
        /// </summary>
        public CustomFieldsPage()
        {
            // Must come first: the editors and layout items referenced below and in
            // OnOverrideChanged are created here.
            InitializeComponent();

            // Each call passes an id that OnOverrideChanged switches on, a translated label, and a
            // comma-separated pair naming the value property and its FromParent flag. The label
            // puts "&" before the access-key digit. For field 1 this builds "Custom Field &1" when
            // the translation leaves the text unchanged.
            AddOverride("CustomField1", Localizer.Translate("Custom Field") + " &1", "CustomField1,CustomField1FromParent", false);
            AddOverride("CustomField2", Localizer.Translate("Custom Field") + " &2", "CustomField2,CustomField2FromParent", false);
            AddOverride("CustomField3", Localizer.Translate("Custom Field") + " &3", "CustomField3,CustomField3FromParent", false);
            AddOverride("CustomField4", Localizer.Translate("Custom Field") + " &4", "CustomField4,CustomField4FromParent", false);
            AddOverride("CustomField5", Localizer.Translate("Custom Field") + " &5", "CustomField5,CustomField5FromParent", false);
            AddOverride("CustomField6", Localizer.Translate("Custom Field") + " &6", "CustomField6,CustomField6FromParent", false);
            AddOverride("CustomField7", Localizer.Translate("Custom Field") + " &7", "CustomField7,CustomField7FromParent", false);
            AddOverride("CustomField8", Localizer.Translate("Custom Field") + " &8", "CustomField8,CustomField8FromParent", false);
            AddOverride("CustomField9", Localizer.Translate("Custom Field") + " &9", "CustomField9,CustomField9FromParent", false);
            // For two-digit numbers the "&" goes before the last digit. Field 10 becomes "Custom
            // Field 1&0", so 0 is the access key, unlike 1 used by field 1.
            AddOverride("CustomField10", Localizer.Translate("Custom Field") + " 1&0", "CustomField10,CustomField10FromParent", false);

            // Protected fields 11 to 20 are registered in exactly the same way as the plain ones.
            // Their ids are also matched in OnOverrideChanged.
            AddOverride("CustomField11", Localizer.Translate("Custom Field") + " 1&1", "CustomField11,CustomField11FromParent", false);
            AddOverride("CustomField12", Localizer.Translate("Custom Field") + " 1&2", "CustomField12,CustomField12FromParent", false);
            AddOverride("CustomField13", Localizer.Translate("Custom Field") + " 1&3", "CustomField13,CustomField13FromParent", false);
            AddOverride("CustomField14", Localizer.Translate("Custom Field") + " 1&4", "CustomField14,CustomField14FromParent", false);
            AddOverride("CustomField15", Localizer.Translate("Custom Field") + " 1&5", "CustomField15,CustomField15FromParent", false);
            AddOverride("CustomField16", Localizer.Translate("Custom Field") + " 1&6", "CustomField16,CustomField16FromParent", false);
            AddOverride("CustomField17", Localizer.Translate("Custom Field") + " 1&7", "CustomField17,CustomField17FromParent", false);
            AddOverride("CustomField18", Localizer.Translate("Custom Field") + " 1&8", "CustomField18,CustomField18FromParent", false);
            AddOverride("CustomField19", Localizer.Translate("Custom Field") + " 1&9", "CustomField19,CustomField19FromParent", false);
            AddOverride("CustomField20", Localizer.Translate("Custom Field") + " 2&0", "CustomField20,CustomField20FromParent", false);


        }
        /// <summary>
        /// Reapplies every language-dependent text on the page, replacing designer texts with
        /// translated ones.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            // Runs the base page's own resource loading first; the assignments below then set this
            // page's items.
            base.LoadLanguageAndResources();
            // Reassigns the same 48x48 image that the designer sets, so it also holds after a
            // reload.
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageCustomFields_48x48;
            // Replaces the designer's resource text with a translated explanation, which wraps
            // because the item's caption word wrap is on.
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Use the custom fields to store additional data for each object. Custom fields can be used in Tasks or Templates and also shown in the Dashboard. You can also customize the labels in the Options dialog.");
            // Tab captions keep the "&" mnemonic, so Alt+S and Alt+P select the Standard and
            // Protected tabs.
            this.LayoutControlGroupStandard.Text = Localizer.Translate("&Standard");
            this.LayoutControlGroupProtected.Text = Localizer.Translate("&Protected");

            // Each editor's designer-built SuperTip is replaced by one from ToolTipFactory. The
            // title repeats the override label and the body explains the fly-out inheritance
            // button. All twenty tooltips share this body and icon; only the number in the title
            // changes.
            this.TextBoxCustomField1.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &1", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField2.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &2", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField3.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &3", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField4.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &4", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField5.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &5", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField6.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &6", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField7.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &7", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField8.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &8", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField9.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " &9", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField10.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&0", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");

            // Protected editors get the same fly-out text as plain ones, although their Glyph
            // button exists only after SetPageFromObject adds it in the non-PrireVeletting branch.
            this.TextBoxCustomField11.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&1", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField12.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&2", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField13.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&3", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField14.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&4", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField15.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&5", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField16.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&6", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField17.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&7", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField18.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&8", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField19.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 1&9", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.TextBoxCustomField20.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Custom Field") + " 2&0", Localizer.Translate("Use the fly-out button to configure individual custom fields to be inherited from the parent folder."), ResourceCatalog.StatusInformation_32x32, "", "");

        }

        /// <summary>
        /// Loads the page from a RoyalBase. For a PrireVeletting it loads the twenty caption names
        /// from the store options as editable text, with inheritance and password buttons hidden.
        /// Otherwise it loads the object's field values and inheritance flags, and relabels fields
        /// that have configured names.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            // The soft cast lets the check below report a wrong type with its name, rather than
            // failing on a null later.
            var dataObjectAsRoyalBase = dataObject as RoyalBase;

            // Any object that is not a RoyalBase stops the load here with an exception naming the
            // actual type, before any editor changes.
            if (dataObjectAsRoyalBase == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(dataObject.GetType().Name));
            }

            // Shared store whose Options hold the twenty configured caption names.
            // UpdateObjectFromPage also writes them back there in the PrireVeletting case.
            var store = EventHub.Hub.Store;

            // A name counts as configured when it holds more than whitespace. For example, "  " is
            // skipped and "Owner" re-registers CustomField1 with "Owner" as its text. Each name
            // must be non-null, since Trim is called on it.
            if (store.Options.CustomFieldName1.Trim().Length > 0)
            {
                AddOverride("CustomField1", store.Options.CustomFieldName1);
            }
            if (store.Options.CustomFieldName2.Trim().Length > 0)
            {
                AddOverride("CustomField2", store.Options.CustomFieldName2);
            }
            if (store.Options.CustomFieldName3.Trim().Length > 0)
            {
                AddOverride("CustomField3", store.Options.CustomFieldName3);
            }
            if (store.Options.CustomFieldName4.Trim().Length > 0)
            {
                AddOverride("CustomField4", store.Options.CustomFieldName4);
            }
            if (store.Options.CustomFieldName5.Trim().Length > 0)
            {
                AddOverride("CustomField5", store.Options.CustomFieldName5);
            }
            if (store.Options.CustomFieldName6.Trim().Length > 0)
            {
                AddOverride("CustomField6", store.Options.CustomFieldName6);
            }
            if (store.Options.CustomFieldName7.Trim().Length > 0)
            {
                AddOverride("CustomField7", store.Options.CustomFieldName7);
            }
            if (store.Options.CustomFieldName8.Trim().Length > 0)
            {
                AddOverride("CustomField8", store.Options.CustomFieldName8);
            }
            if (store.Options.CustomFieldName9.Trim().Length > 0)
            {
                AddOverride("CustomField9", store.Options.CustomFieldName9);
            }
            if (store.Options.CustomFieldName10.Trim().Length > 0)
            {
                AddOverride("CustomField10", store.Options.CustomFieldName10);
            }
            if (store.Options.CustomFieldName11.Trim().Length > 0)
            {
                AddOverride("CustomField11", store.Options.CustomFieldName11);
            }
            if (store.Options.CustomFieldName12.Trim().Length > 0)
            {
                AddOverride("CustomField12", store.Options.CustomFieldName12);
            }
            if (store.Options.CustomFieldName13.Trim().Length > 0)
            {
                AddOverride("CustomField13", store.Options.CustomFieldName13);
            }
            if (store.Options.CustomFieldName14.Trim().Length > 0)
            {
                AddOverride("CustomField14", store.Options.CustomFieldName14);
            }
            if (store.Options.CustomFieldName15.Trim().Length > 0)
            {
                AddOverride("CustomField15", store.Options.CustomFieldName15);
            }
            if (store.Options.CustomFieldName16.Trim().Length > 0)
            {
                AddOverride("CustomField16", store.Options.CustomFieldName16);
            }
            if (store.Options.CustomFieldName17.Trim().Length > 0)
            {
                AddOverride("CustomField17", store.Options.CustomFieldName17);
            }
            if (store.Options.CustomFieldName18.Trim().Length > 0)
            {
                AddOverride("CustomField18", store.Options.CustomFieldName18);
            }
            if (store.Options.CustomFieldName19.Trim().Length > 0)
            {
                AddOverride("CustomField19", store.Options.CustomFieldName19);
            }
            if (store.Options.CustomFieldName20.Trim().Length > 0)
            {
                AddOverride("CustomField20", store.Options.CustomFieldName20);
            }

            // Two modes share these editors. For a PrireVeletting the editors hold the caption
            // names themselves, while for other RoyalBase objects they hold field values.
            if (dataObject is PrireVeletting)
            {
                // Editors show the raw names, untrimmed, so an empty name leaves the editor empty.
                this.TextBoxCustomField1.Text = store.Options.CustomFieldName1;
                this.TextBoxCustomField2.Text = store.Options.CustomFieldName2;
                this.TextBoxCustomField3.Text = store.Options.CustomFieldName3;
                this.TextBoxCustomField4.Text = store.Options.CustomFieldName4;
                this.TextBoxCustomField5.Text = store.Options.CustomFieldName5;
                this.TextBoxCustomField6.Text = store.Options.CustomFieldName6;
                this.TextBoxCustomField7.Text = store.Options.CustomFieldName7;
                this.TextBoxCustomField8.Text = store.Options.CustomFieldName8;
                this.TextBoxCustomField9.Text = store.Options.CustomFieldName9;
                this.TextBoxCustomField10.Text = store.Options.CustomFieldName10;
                this.TextBoxCustomField11.Text = store.Options.CustomFieldName11;
                this.TextBoxCustomField12.Text = store.Options.CustomFieldName12;
                this.TextBoxCustomField13.Text = store.Options.CustomFieldName13;
                this.TextBoxCustomField14.Text = store.Options.CustomFieldName14;
                this.TextBoxCustomField15.Text = store.Options.CustomFieldName15;
                this.TextBoxCustomField16.Text = store.Options.CustomFieldName16;
                this.TextBoxCustomField17.Text = store.Options.CustomFieldName17;
                this.TextBoxCustomField18.Text = store.Options.CustomFieldName18;
                this.TextBoxCustomField19.Text = store.Options.CustomFieldName19;
                this.TextBoxCustomField20.Text = store.Options.CustomFieldName20;

                // remove inheritance button
                this.TextBoxCustomField1.Properties.Buttons[0].Visible = false;
                // Buttons[0] is the designer's Glyph button, so hiding it here removes the
                // inheritance fly-out from each plain editor in this mode.
                this.TextBoxCustomField2.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField3.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField4.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField5.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField6.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField7.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField8.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField9.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField10.Properties.Buttons[0].Visible = false;

                // The protected editors are set up with false as the last argument here, where the
                // other branch passes the document's password-hiding lock state.
                this.TextBoxCustomField11.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField12.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField13.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField14.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField15.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField16.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField17.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField18.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField19.SetupEditControl(true, true, true, false);
                this.TextBoxCustomField20.SetupEditControl(true, true, true, false);

                // Remove line
                this.TextBoxCustomField11.Properties.DoNotPaintLine = true;
                // Applied to all ten protected editors, in the same way as field 11 just above.
                this.TextBoxCustomField12.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField13.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField14.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField15.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField16.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField17.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField18.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField19.Properties.DoNotPaintLine = true;
                this.TextBoxCustomField20.Properties.DoNotPaintLine = true;

                // Remove buttons
                this.TextBoxCustomField11.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField12.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField13.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField14.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField15.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField16.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField17.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField18.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField19.Properties.Buttons[0].Visible = false;
                this.TextBoxCustomField20.Properties.Buttons[0].Visible = false;
                // Together with the hides just before and after, Buttons[0] through [3] are hidden
                // on each protected editor. This assumes SetupEditControl leaves at least four
                // buttons, or the indexer throws.
                this.TextBoxCustomField11.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField12.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField13.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField14.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField15.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField16.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField17.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField18.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField19.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField20.Properties.Buttons[1].Visible = false;
                this.TextBoxCustomField11.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField12.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField13.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField14.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField15.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField16.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField17.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField18.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField19.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField20.Properties.Buttons[2].Visible = false;
                this.TextBoxCustomField11.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField12.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField13.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField14.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField15.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField16.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField17.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField18.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField19.Properties.Buttons[3].Visible = false;
                this.TextBoxCustomField20.Properties.Buttons[3].Visible = false;

                // Called with false here; the other branch calls it with true after loading
                // values, so the two modes differ in how protected text is shown.
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField11, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField12, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField13, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField14, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField15, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField16, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField17, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField18, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField19, false);
                TextEditHelper.SetPasswordChar(this.TextBoxCustomField20, false);
            }
            else
            {
                // The lock state comes from the object's document and is looked up again for each
                // of the ten editors.
                TextBoxCustomField11.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField12.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField13.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField14.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField15.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField16.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField17.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField18.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField19.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));
                TextBoxCustomField20.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(dataObjectAsRoyalBase.GetDocument()));

                // Adds the Glyph button that GetInheritanceButton looks for, since the designer
                // gives one only to editors 1 to 10. Without it, the inheritance menu and the
                // flags set below would have no button to act on for fields 11 to 20.
                TextBoxCustomField11.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField12.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField13.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField14.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField15.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField16.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField17.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField18.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField19.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
                TextBoxCustomField20.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));

                // Hides the strength indicator on every protected editor, so only the added Glyph
                // and the buttons SetupEditControl leaves visible remain.
                TextBoxCustomField11.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField12.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField13.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField14.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField15.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField16.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField17.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField18.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField19.PasswordStrengthIndicatorButton.Visible = false;
                TextBoxCustomField20.PasswordStrengthIndicatorButton.Visible = false;

                // Values are loaded before SetPasswordChar runs on the protected
                // editors, so that setup sees the loaded text.
                TextBoxCustomField1.Text = dataObjectAsRoyalBase.CustomField1;
                TextBoxCustomField2.Text = dataObjectAsRoyalBase.CustomField2;
                TextBoxCustomField3.Text = dataObjectAsRoyalBase.CustomField3;
                TextBoxCustomField4.Text = dataObjectAsRoyalBase.CustomField4;
                TextBoxCustomField5.Text = dataObjectAsRoyalBase.CustomField5;
                TextBoxCustomField6.Text = dataObjectAsRoyalBase.CustomField6;
                TextBoxCustomField7.Text = dataObjectAsRoyalBase.CustomField7;
                TextBoxCustomField8.Text = dataObjectAsRoyalBase.CustomField8;
                TextBoxCustomField9.Text = dataObjectAsRoyalBase.CustomField9;
                TextBoxCustomField10.Text = dataObjectAsRoyalBase.CustomField10;
                TextBoxCustomField11.Text = dataObjectAsRoyalBase.CustomField11;
                TextBoxCustomField12.Text = dataObjectAsRoyalBase.CustomField12;
                TextBoxCustomField13.Text = dataObjectAsRoyalBase.CustomField13;
                TextBoxCustomField14.Text = dataObjectAsRoyalBase.CustomField14;
                TextBoxCustomField15.Text = dataObjectAsRoyalBase.CustomField15;
                TextBoxCustomField16.Text = dataObjectAsRoyalBase.CustomField16;
                TextBoxCustomField17.Text = dataObjectAsRoyalBase.CustomField17;
                TextBoxCustomField18.Text = dataObjectAsRoyalBase.CustomField18;
                TextBoxCustomField19.Text = dataObjectAsRoyalBase.CustomField19;
                TextBoxCustomField20.Text = dataObjectAsRoyalBase.CustomField20;

                // Runs after the values above are assigned, as the earlier comment requires, and
                // uses true here unlike the PrireVeletting branch.
                TextEditHelper.SetPasswordChar(TextBoxCustomField11, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField12, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField13, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField14, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField15, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField16, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField17, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField18, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField19, true);
                TextEditHelper.SetPasswordChar(TextBoxCustomField20, true);


                // A configured, non-blank name replaces the field label; otherwise the designer
                // label stays. For example, with CustomFieldName1 = "Owner" the label reads
                // "Owner", and with "" it stays "Custom Field &1:".
                LayoutControlItemCustomField1.Text = store.Options.CustomFieldName1.Trim().Length > 0 ? store.Options.CustomFieldName1 : LayoutControlItemCustomField1.Text;
                LayoutControlItemCustomField2.Text = store.Options.CustomFieldName2.Trim().Length > 0 ? store.Options.CustomFieldName2 : LayoutControlItemCustomField2.Text;
                LayoutControlItemCustomField3.Text = store.Options.CustomFieldName3.Trim().Length > 0 ? store.Options.CustomFieldName3 : LayoutControlItemCustomField3.Text;
                LayoutControlItemCustomField4.Text = store.Options.CustomFieldName4.Trim().Length > 0 ? store.Options.CustomFieldName4 : LayoutControlItemCustomField4.Text;
                LayoutControlItemCustomField5.Text = store.Options.CustomFieldName5.Trim().Length > 0 ? store.Options.CustomFieldName5 : LayoutControlItemCustomField5.Text;
                LayoutControlItemCustomField6.Text = store.Options.CustomFieldName6.Trim().Length > 0 ? store.Options.CustomFieldName6 : LayoutControlItemCustomField6.Text;
                LayoutControlItemCustomField7.Text = store.Options.CustomFieldName7.Trim().Length > 0 ? store.Options.CustomFieldName7 : LayoutControlItemCustomField7.Text;
                LayoutControlItemCustomField8.Text = store.Options.CustomFieldName8.Trim().Length > 0 ? store.Options.CustomFieldName8 : LayoutControlItemCustomField8.Text;
                LayoutControlItemCustomField9.Text = store.Options.CustomFieldName9.Trim().Length > 0 ? store.Options.CustomFieldName9 : LayoutControlItemCustomField9.Text;
                LayoutControlItemCustomField10.Text = store.Options.CustomFieldName10.Trim().Length > 0 ? store.Options.CustomFieldName10 : LayoutControlItemCustomField10.Text;
                LayoutControlItemCustomField11.Text = store.Options.CustomFieldName11.Trim().Length > 0 ? store.Options.CustomFieldName11 : LayoutControlItemCustomField11.Text;
                LayoutControlItemCustomField12.Text = store.Options.CustomFieldName12.Trim().Length > 0 ? store.Options.CustomFieldName12 : LayoutControlItemCustomField12.Text;
                LayoutControlItemCustomField13.Text = store.Options.CustomFieldName13.Trim().Length > 0 ? store.Options.CustomFieldName13 : LayoutControlItemCustomField13.Text;
                LayoutControlItemCustomField14.Text = store.Options.CustomFieldName14.Trim().Length > 0 ? store.Options.CustomFieldName14 : LayoutControlItemCustomField14.Text;
                LayoutControlItemCustomField15.Text = store.Options.CustomFieldName15.Trim().Length > 0 ? store.Options.CustomFieldName15 : LayoutControlItemCustomField15.Text;
                LayoutControlItemCustomField16.Text = store.Options.CustomFieldName16.Trim().Length > 0 ? store.Options.CustomFieldName16 : LayoutControlItemCustomField16.Text;
                LayoutControlItemCustomField17.Text = store.Options.CustomFieldName17.Trim().Length > 0 ? store.Options.CustomFieldName17 : LayoutControlItemCustomField17.Text;
                LayoutControlItemCustomField18.Text = store.Options.CustomFieldName18.Trim().Length > 0 ? store.Options.CustomFieldName18 : LayoutControlItemCustomField18.Text;
                LayoutControlItemCustomField19.Text = store.Options.CustomFieldName19.Trim().Length > 0 ? store.Options.CustomFieldName19 : LayoutControlItemCustomField19.Text;
                LayoutControlItemCustomField20.Text = store.Options.CustomFieldName20.Trim().Length > 0 ? store.Options.CustomFieldName20 : LayoutControlItemCustomField20.Text;

                // Restores each field's inherit flag into its Glyph button Tag and sets the editor
                // read-only when the flag is true. For example, CustomField3FromParent = true
                // leaves editor 3 read-only, with "from parent" checked when its menu opens.
                SetInheritanceButonValue(TextBoxCustomField1, dataObjectAsRoyalBase.CustomField1FromParent);
                SetInheritanceButonValue(TextBoxCustomField2, dataObjectAsRoyalBase.CustomField2FromParent);
                SetInheritanceButonValue(TextBoxCustomField3, dataObjectAsRoyalBase.CustomField3FromParent);
                SetInheritanceButonValue(TextBoxCustomField4, dataObjectAsRoyalBase.CustomField4FromParent);
                SetInheritanceButonValue(TextBoxCustomField5, dataObjectAsRoyalBase.CustomField5FromParent);
                SetInheritanceButonValue(TextBoxCustomField6, dataObjectAsRoyalBase.CustomField6FromParent);
                SetInheritanceButonValue(TextBoxCustomField7, dataObjectAsRoyalBase.CustomField7FromParent);
                SetInheritanceButonValue(TextBoxCustomField8, dataObjectAsRoyalBase.CustomField8FromParent);
                SetInheritanceButonValue(TextBoxCustomField9, dataObjectAsRoyalBase.CustomField9FromParent);
                SetInheritanceButonValue(TextBoxCustomField10, dataObjectAsRoyalBase.CustomField10FromParent);
                SetInheritanceButonValue(TextBoxCustomField11, dataObjectAsRoyalBase.CustomField11FromParent);
                SetInheritanceButonValue(TextBoxCustomField12, dataObjectAsRoyalBase.CustomField12FromParent);
                SetInheritanceButonValue(TextBoxCustomField13, dataObjectAsRoyalBase.CustomField13FromParent);
                SetInheritanceButonValue(TextBoxCustomField14, dataObjectAsRoyalBase.CustomField14FromParent);
                SetInheritanceButonValue(TextBoxCustomField15, dataObjectAsRoyalBase.CustomField15FromParent);
                SetInheritanceButonValue(TextBoxCustomField16, dataObjectAsRoyalBase.CustomField16FromParent);
                SetInheritanceButonValue(TextBoxCustomField17, dataObjectAsRoyalBase.CustomField17FromParent);
                SetInheritanceButonValue(TextBoxCustomField18, dataObjectAsRoyalBase.CustomField18FromParent);
                SetInheritanceButonValue(TextBoxCustomField19, dataObjectAsRoyalBase.CustomField19FromParent);
                SetInheritanceButonValue(TextBoxCustomField20, dataObjectAsRoyalBase.CustomField20FromParent);
            }
        }

        /// <summary>
        /// Writes the page back, mirroring SetPageFromObject's two modes. A PrireVeletting updates
        /// only the caption names in the store options. Any other RoyalBase gets the twenty values
        /// and twenty inherit flags.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            var dataObjectAsRoyalBase = dataObject as RoyalBase;


            // Same type check as on load: a non-RoyalBase raises an exception naming its type,
            // before anything is written.
            if (dataObjectAsRoyalBase == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalBase\" object.".FormatWith(dataObject.GetType().Name));
            }

            var store = EventHub.Hub.Store;

            // In this mode the object's own CustomField properties are left untouched; only the
            // store options change.
            if (dataObject is PrireVeletting)
            {
                // A name with only whitespace is stored as String.Empty, while any other text is
                // stored as typed, untrimmed. For example, "   " becomes "" and " Owner " stays "
                // Owner ". This keeps the Trim test in SetPageFromObject consistent with what is
                // saved.
                store.Options.CustomFieldName1 = this.TextBoxCustomField1.Text.Trim().Length > 0 ? this.TextBoxCustomField1.Text : String.Empty;
                store.Options.CustomFieldName2 = this.TextBoxCustomField2.Text.Trim().Length > 0 ? this.TextBoxCustomField2.Text : String.Empty;
                store.Options.CustomFieldName3 = this.TextBoxCustomField3.Text.Trim().Length > 0 ? this.TextBoxCustomField3.Text : String.Empty;
                store.Options.CustomFieldName4 = this.TextBoxCustomField4.Text.Trim().Length > 0 ? this.TextBoxCustomField4.Text : String.Empty;
                store.Options.CustomFieldName5 = this.TextBoxCustomField5.Text.Trim().Length > 0 ? this.TextBoxCustomField5.Text : String.Empty;
                store.Options.CustomFieldName6 = this.TextBoxCustomField6.Text.Trim().Length > 0 ? this.TextBoxCustomField6.Text : String.Empty;
                store.Options.CustomFieldName7 = this.TextBoxCustomField7.Text.Trim().Length > 0 ? this.TextBoxCustomField7.Text : String.Empty;
                store.Options.CustomFieldName8 = this.TextBoxCustomField8.Text.Trim().Length > 0 ? this.TextBoxCustomField8.Text : String.Empty;
                store.Options.CustomFieldName9 = this.TextBoxCustomField9.Text.Trim().Length > 0 ? this.TextBoxCustomField9.Text : String.Empty;
                store.Options.CustomFieldName10 = this.TextBoxCustomField10.Text.Trim().Length > 0 ? this.TextBoxCustomField10.Text : String.Empty;
                store.Options.CustomFieldName11 = this.TextBoxCustomField11.Text.Trim().Length > 0 ? this.TextBoxCustomField11.Text : String.Empty;
                store.Options.CustomFieldName12 = this.TextBoxCustomField12.Text.Trim().Length > 0 ? this.TextBoxCustomField12.Text : String.Empty;
                store.Options.CustomFieldName13 = this.TextBoxCustomField13.Text.Trim().Length > 0 ? this.TextBoxCustomField13.Text : String.Empty;
                store.Options.CustomFieldName14 = this.TextBoxCustomField14.Text.Trim().Length > 0 ? this.TextBoxCustomField14.Text : String.Empty;
                store.Options.CustomFieldName15 = this.TextBoxCustomField15.Text.Trim().Length > 0 ? this.TextBoxCustomField15.Text : String.Empty;
                store.Options.CustomFieldName16 = this.TextBoxCustomField16.Text.Trim().Length > 0 ? this.TextBoxCustomField16.Text : String.Empty;
                store.Options.CustomFieldName17 = this.TextBoxCustomField17.Text.Trim().Length > 0 ? this.TextBoxCustomField17.Text : String.Empty;
                store.Options.CustomFieldName18 = this.TextBoxCustomField18.Text.Trim().Length > 0 ? this.TextBoxCustomField18.Text : String.Empty;
                store.Options.CustomFieldName19 = this.TextBoxCustomField19.Text.Trim().Length > 0 ? this.TextBoxCustomField19.Text : String.Empty;
                store.Options.CustomFieldName20 = this.TextBoxCustomField20.Text.Trim().Length > 0 ? this.TextBoxCustomField20.Text : String.Empty;

            }
            else
            {
                // Plain fields take the raw editor text. The protected fields (11 to 20) go
                // through GetPassword instead of Text.
                dataObjectAsRoyalBase.CustomField1 = this.TextBoxCustomField1.Text;
                dataObjectAsRoyalBase.CustomField2 = this.TextBoxCustomField2.Text;
                dataObjectAsRoyalBase.CustomField3 = this.TextBoxCustomField3.Text;
                dataObjectAsRoyalBase.CustomField4 = this.TextBoxCustomField4.Text;
                dataObjectAsRoyalBase.CustomField5 = this.TextBoxCustomField5.Text;
                dataObjectAsRoyalBase.CustomField6 = this.TextBoxCustomField6.Text;
                dataObjectAsRoyalBase.CustomField7 = this.TextBoxCustomField7.Text;
                dataObjectAsRoyalBase.CustomField8 = this.TextBoxCustomField8.Text;
                dataObjectAsRoyalBase.CustomField9 = this.TextBoxCustomField9.Text;
                dataObjectAsRoyalBase.CustomField10 = this.TextBoxCustomField10.Text;
                // Protected fields 11 to 20 are read through GetPassword, as the existing comment
                // states, rather than through Text as fields 1 to 10 are.
                dataObjectAsRoyalBase.CustomField11 = this.TextBoxCustomField11.GetPassword();
                dataObjectAsRoyalBase.CustomField12 = this.TextBoxCustomField12.GetPassword();
                dataObjectAsRoyalBase.CustomField13 = this.TextBoxCustomField13.GetPassword();
                dataObjectAsRoyalBase.CustomField14 = this.TextBoxCustomField14.GetPassword();
                dataObjectAsRoyalBase.CustomField15 = this.TextBoxCustomField15.GetPassword();
                dataObjectAsRoyalBase.CustomField16 = this.TextBoxCustomField16.GetPassword();
                dataObjectAsRoyalBase.CustomField17 = this.TextBoxCustomField17.GetPassword();
                dataObjectAsRoyalBase.CustomField18 = this.TextBoxCustomField18.GetPassword();
                dataObjectAsRoyalBase.CustomField19 = this.TextBoxCustomField19.GetPassword();
                dataObjectAsRoyalBase.CustomField20 = this.TextBoxCustomField20.GetPassword();

                // Reads each flag back from the Glyph button Tag. This requires SetPageFromObject
                // to have run in this mode first, so that every Tag holds a bool.
                dataObjectAsRoyalBase.CustomField1FromParent = this.GetInheritanceButonValue(TextBoxCustomField1);
                dataObjectAsRoyalBase.CustomField2FromParent = this.GetInheritanceButonValue(TextBoxCustomField2);
                dataObjectAsRoyalBase.CustomField3FromParent = this.GetInheritanceButonValue(TextBoxCustomField3);
                dataObjectAsRoyalBase.CustomField4FromParent = this.GetInheritanceButonValue(TextBoxCustomField4);
                dataObjectAsRoyalBase.CustomField5FromParent = this.GetInheritanceButonValue(TextBoxCustomField5);
                dataObjectAsRoyalBase.CustomField6FromParent = this.GetInheritanceButonValue(TextBoxCustomField6);
                dataObjectAsRoyalBase.CustomField7FromParent = this.GetInheritanceButonValue(TextBoxCustomField7);
                dataObjectAsRoyalBase.CustomField8FromParent = this.GetInheritanceButonValue(TextBoxCustomField8);
                dataObjectAsRoyalBase.CustomField9FromParent = this.GetInheritanceButonValue(TextBoxCustomField9);
                dataObjectAsRoyalBase.CustomField10FromParent = this.GetInheritanceButonValue(TextBoxCustomField10);
                dataObjectAsRoyalBase.CustomField11FromParent = this.GetInheritanceButonValue(TextBoxCustomField11);
                dataObjectAsRoyalBase.CustomField12FromParent = this.GetInheritanceButonValue(TextBoxCustomField12);
                dataObjectAsRoyalBase.CustomField13FromParent = this.GetInheritanceButonValue(TextBoxCustomField13);
                dataObjectAsRoyalBase.CustomField14FromParent = this.GetInheritanceButonValue(TextBoxCustomField14);
                dataObjectAsRoyalBase.CustomField15FromParent = this.GetInheritanceButonValue(TextBoxCustomField15);
                dataObjectAsRoyalBase.CustomField16FromParent = this.GetInheritanceButonValue(TextBoxCustomField16);
                dataObjectAsRoyalBase.CustomField17FromParent = this.GetInheritanceButonValue(TextBoxCustomField17);
                dataObjectAsRoyalBase.CustomField18FromParent = this.GetInheritanceButonValue(TextBoxCustomField18);
                dataObjectAsRoyalBase.CustomField19FromParent = this.GetInheritanceButonValue(TextBoxCustomField19);
                dataObjectAsRoyalBase.CustomField20FromParent = this.GetInheritanceButonValue(TextBoxCustomField20);
            }
        }

        /// <summary>
        /// Static factory that returns a new page; the constructor's layout and override
        /// registration run on each call.
        /// </summary>
        public static CustomFieldsPage Create()
        {
            return new CustomFieldsPage();
        }

        /// <summary>
        /// Fixed page title; unlike the labels, it is not passed through Localizer here.
        /// </summary>
        public static string GetPageName()
        {
            return "Custom Fields";
        }

        /// <summary>
        /// Small 16x16 icon for the page; the header uses the 48x48 one.
        /// </summary>
        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageCustomFields_16x16;
        }

        /// <summary>
        /// Shared Enter handler wired to all twenty editors in the designer layout, despite its
        /// name. It selects the whole text on focus, so typing replaces the value.
        /// </summary>
        private void TextBoxCustomField1_Enter(object sender, EventArgs e)
        {
            // The cast relies on every editor being TextEdit-based; ButtonEdit derives from
            // TextEdit in DevExpress.
            var textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            TextEditHelper.SelectAllText(textEdit);
        }

        /// <summary>
        /// Reacts to a bulk-edit override being toggled by enabling the matching editor only while
        /// the override is checked.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1)
        {
            // The base handling runs first, then the matching editor's Enabled state follows the
            // override.
            base.OnOverrideChanged(eventArgs1);

            // Cases match the ids registered in the constructor, in no particular order. For
            // example, unchecking "CustomField3" disables TextBoxCustomField3, and an id that
            // matches no case changes nothing.
            switch (eventArgs1.Override.Id)
            {
                case "CustomField8":
                    this.TextBoxCustomField8.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField20":
                    this.TextBoxCustomField20.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField3":
                    this.TextBoxCustomField3.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField9":
                    this.TextBoxCustomField9.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField2":
                    this.TextBoxCustomField2.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField6":
                    this.TextBoxCustomField6.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField1":
                    this.TextBoxCustomField1.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField5":
                    this.TextBoxCustomField5.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField4":
                    this.TextBoxCustomField4.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField7":
                    this.TextBoxCustomField7.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField10":
                    this.TextBoxCustomField10.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField11":
                    this.TextBoxCustomField11.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField15":
                    this.TextBoxCustomField15.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField12":
                    this.TextBoxCustomField12.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField13":
                    this.TextBoxCustomField13.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField17":
                    this.TextBoxCustomField17.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField14":
                    this.TextBoxCustomField14.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField18":
                    this.TextBoxCustomField18.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField19":
                    this.TextBoxCustomField19.Enabled = eventArgs1.Override.Checked;
                    break;
                case "CustomField16":
                    this.TextBoxCustomField16.Enabled = eventArgs1.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Syncs the two menu checks with the current editor's flag just before the menu shows. For
        /// example, a Tag of true checks "from parent" and unchecks "local value".
        /// </summary>
        private void PopupMenuInheritance_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Uses the editor stored by the Glyph click, which is why that click must set
            // currentButtonEditinheritanceMenu before ShowPopup.
            var mybutton = GetInheritanceButton(currentButtonEditinheritanceMenu);

            if (mybutton == null)
            {
                return;
            }
            // The unboxing cast needs the Tag to already hold a bool, as set by
            // SetInheritanceButonValue during SetPageFromObject.
            this.BarCheckItemLocalValue.Checked = !(bool)mybutton.Tag;
            this.BarCheckItemFromParent.Checked = (bool)mybutton.Tag;
        }

        /// <summary>
        /// Finds the inheritance toggle as the first Glyph-kind button among the editor's buttons,
        /// in collection order. It returns null when none exists, which callers treat as "no
        /// inheritance".
        /// </summary>
        private EditorButton GetInheritanceButton(ButtonEdit myInheritanceEdit)
        {
            // Plain editors carry their Glyph button from the designer, and protected editors get
            // one added in SetPageFromObject.
            foreach (EditorButton button in myInheritanceEdit.Properties.Buttons)
            {
                if (button.Kind == ButtonPredefines.Glyph)
                {
                    return button;
                }
            }
            return null;
        }

        /// <summary>
        /// Choosing "local value" sets both checks by hand so exactly one stays checked. It then
        /// clears the current editor's flag, making the editor editable again.
        /// </summary>
        private void BarCheckItemLocalValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarCheckItemLocalValue.Checked = true;
            BarCheckItemFromParent.Checked = false;
            // Writes false into the Glyph button Tag and turns ReadOnly off for the editor
            // recorded at the last Glyph click.
            SetInheritanceButonValue(currentButtonEditinheritanceMenu, false);
        }

        /// <summary>
        /// Choosing "from parent" sets the flag to true, which also makes the current editor
        /// read-only.
        /// </summary>
        private void BarCheckItemFromParent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarCheckItemLocalValue.Checked = false;
            BarCheckItemFromParent.Checked = true;
            SetInheritanceButonValue(currentButtonEditinheritanceMenu, true);
        }

        /// <summary>
        /// Shared ButtonClick handler for all twenty editors. It reacts only to the Glyph button
        /// and ignores the others, such as those SetupEditControl adds to protected editors.
        /// </summary>
        private void TextBoxCustomField1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The soft cast turns a sender that is not a ButtonEdit into an early return rather
            // than an exception.
            var inheritEdit = sender as ButtonEdit;

            if (inheritEdit == null)
            {
                return;
            }

            // Only the Glyph kind opens the inheritance menu; other buttons keep their own
            // behaviour.
            if (e.Button.Kind != ButtonPredefines.Glyph)
            {
                return;
            }

            // Stored before the menu opens, because BeforePopup and the item handlers read this
            // field rather than the sender.
            currentButtonEditinheritanceMenu = inheritEdit;
            // The view info gives the clicked button's bounds in the editor's client coordinates.
            var buttonObjectinfo = (inheritEdit.GetViewInfo() as ButtonEditViewInfo).ButtonInfoByButton(e.Button);

            // PointToScreen shifts the button's top-right corner into screen coordinates. For
            // example, an editor at screen (300, 200) with a button right edge of 219 and top of 0
            // opens the menu at (519, 200).
            this.PopupMenuInheritance.ShowPopup(inheritEdit.PointToScreen(new System.Drawing.Point(buttonObjectinfo.Bounds.Right, buttonObjectinfo.Bounds.Top)));


        }

        /// <summary>
        /// Stores the inherit flag as a boxed bool in the Glyph button Tag and mirrors it on the
        /// editor. When true, the editor is read-only because the value comes from the parent
        /// folder. Editors without a Glyph button are left unchanged.
        /// </summary>
        private void SetInheritanceButonValue(ButtonEdit inheritEdit, bool value)
        {
            // The button is looked up by kind each time, so no button reference is kept between
            // calls.
            var button = GetInheritanceButton(inheritEdit);
            if (button == null)
            {
                return;
            }

            if (button.Tag == null)
            {
                button.Tag = value;
            }
            else
            {
                button.Tag = value;
            }

            // ReadOnly rather than Enabled is used here, because Enabled is driven by the
            // bulk-edit override in OnOverrideChanged.
            inheritEdit.Properties.ReadOnly = value;
        }

        /// <summary>
        /// Returns the inherit flag kept in the Glyph button Tag, or false when the editor has no
        /// such button.
        /// </summary>
        private bool GetInheritanceButonValue(ButtonEdit inheritEdit)
        {
            var button = GetInheritanceButton(inheritEdit);
            if (button == null)
            {
                return false;
            }

            // The cast requires the Tag to have been set to a bool by SetInheritanceButonValue; a
            // Tag of true means the value is inherited from the parent.
            return (bool)button.Tag;

        }

        /// <summary>
        /// Releases the container, and with it the bar manager and popup menu, only on explicit
        /// disposal. The base then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal before InitializeComponent has created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each editor's Tag holds its field id for OnOverrideChanged, and all
        /// editors share one ButtonClick handler and one Enter handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomFieldsPage));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem4 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem5 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem6 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem7 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem8 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem17 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem9 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem18 = new ToolTipTitleItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem19 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem10 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem20 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem21 = new ToolTipTitleItem();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem11 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem22 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem23 = new ToolTipTitleItem();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem12 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem24 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem25 = new ToolTipTitleItem();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem13 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem26 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem27 = new ToolTipTitleItem();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem14 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem28 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem29 = new ToolTipTitleItem();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem15 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem30 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SuperToolTip superToolTip16 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem31 = new ToolTipTitleItem();
            ToolTipItem toolTipItem16 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem16 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem32 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SuperToolTip superToolTip17 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem33 = new ToolTipTitleItem();
            ToolTipItem toolTipItem17 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem17 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem34 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            SuperToolTip superToolTip18 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem35 = new ToolTipTitleItem();
            ToolTipItem toolTipItem18 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem18 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem36 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SuperToolTip superToolTip19 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem37 = new ToolTipTitleItem();
            ToolTipItem toolTipItem19 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem19 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem38 = new ToolTipTitleItem();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SuperToolTip superToolTip20 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem39 = new ToolTipTitleItem();
            ToolTipItem toolTipItem20 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem20 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem40 = new ToolTipTitleItem();
            this.LayoutControlMain = new LayoutControl();
            this.TextBoxCustomField20 = new PasswordButtonEdit();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.BarCheckItemLocalValue = new BarCheckItem();
            this.BarCheckItemFromParent = new BarCheckItem();
            this.TextBoxCustomField19 = new PasswordButtonEdit();
            this.TextBoxCustomField18 = new PasswordButtonEdit();
            this.TextBoxCustomField17 = new PasswordButtonEdit();
            this.TextBoxCustomField16 = new PasswordButtonEdit();
            this.TextBoxCustomField15 = new PasswordButtonEdit();
            this.TextBoxCustomField14 = new PasswordButtonEdit();
            this.TextBoxCustomField13 = new PasswordButtonEdit();
            this.TextBoxCustomField12 = new PasswordButtonEdit();
            this.TextBoxCustomField11 = new PasswordButtonEdit();
            this.TextBoxCustomField10 = new ButtonEdit();
            this.TextBoxCustomField9 = new ButtonEdit();
            this.TextBoxCustomField8 = new ButtonEdit();
            this.TextBoxCustomField7 = new ButtonEdit();
            this.TextBoxCustomField6 = new ButtonEdit();
            this.TextBoxCustomField5 = new ButtonEdit();
            this.TextBoxCustomField4 = new ButtonEdit();
            this.TextBoxCustomField3 = new ButtonEdit();
            this.TextBoxCustomField2 = new ButtonEdit();
            this.TextBoxCustomField1 = new ButtonEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.LayoutControlGroupStandard = new LayoutControlGroup();
            this.LayoutControlItemCustomField1 = new LayoutControlItem();
            this.LayoutControlItemCustomField2 = new LayoutControlItem();
            this.LayoutControlItemCustomField3 = new LayoutControlItem();
            this.LayoutControlItemCustomField4 = new LayoutControlItem();
            this.LayoutControlItemCustomField5 = new LayoutControlItem();
            this.LayoutControlItemCustomField6 = new LayoutControlItem();
            this.LayoutControlItemCustomField7 = new LayoutControlItem();
            this.LayoutControlItemCustomField8 = new LayoutControlItem();
            this.LayoutControlItemCustomField9 = new LayoutControlItem();
            this.LayoutControlItemCustomField10 = new LayoutControlItem();
            this.LayoutControlGroupProtected = new LayoutControlGroup();
            this.LayoutControlItemCustomField11 = new LayoutControlItem();
            this.LayoutControlItemCustomField12 = new LayoutControlItem();
            this.LayoutControlItemCustomField13 = new LayoutControlItem();
            this.LayoutControlItemCustomField15 = new LayoutControlItem();
            this.LayoutControlItemCustomField17 = new LayoutControlItem();
            this.LayoutControlItemCustomField19 = new LayoutControlItem();
            this.LayoutControlItemCustomField20 = new LayoutControlItem();
            this.LayoutControlItemCustomField14 = new LayoutControlItem();
            this.LayoutControlItemCustomField16 = new LayoutControlItem();
            this.LayoutControlItemCustomField18 = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.PopupMenuInheritance = new PopupMenu(this.components);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((ISupportInitialize)(this.TextBoxCustomField20.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField19.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField18.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField17.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField16.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField15.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField14.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField13.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField12.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField11.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField10.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField9.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField8.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField7.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField6.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField5.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField4.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField3.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField2.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxCustomField1.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupStandard)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField1)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField2)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField3)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField4)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField5)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField6)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField7)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField8)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField9)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField10)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupProtected)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField11)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField12)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField13)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField15)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField17)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField19)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField20)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField14)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField16)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField18)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((ISupportInitialize)(this.PopupMenuInheritance)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField20);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField19);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField18);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField17);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField16);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField15);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField14);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField13);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField12);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField11);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField10);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField9);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField8);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField7);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField6);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField5);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField4);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField3);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField2);
            this.LayoutControlMain.Controls.Add(this.TextBoxCustomField1);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1491, 139, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlMain.Root = this.layoutControlGroup1;
            this.LayoutControlMain.Size = new Size(480, 365);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // TextBoxCustomField20
            // 
            this.TextBoxCustomField20.Location = new Point(245, 306);
            this.TextBoxCustomField20.MenuManager = this.barManager1;
            this.TextBoxCustomField20.Name = "TextBoxCustomField20";
            this.TextBoxCustomField20.Size = new Size(219, 20);
            this.TextBoxCustomField20.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Protected Custom Field";
            toolTipItem1.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.TextBoxCustomField20.SuperTip = superToolTip1;
            this.TextBoxCustomField20.TabIndex = 9;
            this.TextBoxCustomField20.Tag = "CustomField20";
            this.TextBoxCustomField20.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField20.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.BarCheckItemLocalValue, this.BarCheckItemFromParent });
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(10, 10);
            this.barDockControlTop.Size = new Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(10, 375);
            this.barDockControlBottom.Size = new Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(10, 10);
            this.barDockControlLeft.Size = new Size(0, 365);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(490, 10);
            this.barDockControlRight.Size = new Size(0, 365);
            // 
            // BarCheckItemLocalValue
            // 
            this.BarCheckItemLocalValue.Caption = "Use specified Custom Field";
            this.BarCheckItemLocalValue.Checked = true;
            this.BarCheckItemLocalValue.Id = 0;
            this.BarCheckItemLocalValue.Name = "BarCheckItemLocalValue";
            this.BarCheckItemLocalValue.ItemClick += new ItemClickEventHandler(this.BarCheckItemLocalValue_ItemClick);
            // 
            // BarCheckItemFromParent
            // 
            this.BarCheckItemFromParent.Caption = "Use Custom Field from parent folder";
            this.BarCheckItemFromParent.Id = 1;
            this.BarCheckItemFromParent.Name = "BarCheckItemFromParent";
            this.BarCheckItemFromParent.ItemClick += new ItemClickEventHandler(this.BarCheckItemFromParent_ItemClick);
            // 
            // TextBoxCustomField19
            // 
            this.TextBoxCustomField19.Location = new Point(12, 306);
            this.TextBoxCustomField19.MenuManager = this.barManager1;
            this.TextBoxCustomField19.Name = "TextBoxCustomField19";
            this.TextBoxCustomField19.Size = new Size(221, 20);
            this.TextBoxCustomField19.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Protected Custom Field";
            toolTipItem2.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.TextBoxCustomField19.SuperTip = superToolTip2;
            this.TextBoxCustomField19.TabIndex = 8;
            this.TextBoxCustomField19.Tag = "CustomField19";
            this.TextBoxCustomField19.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField19.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField18
            // 
            this.TextBoxCustomField18.Location = new Point(245, 258);
            this.TextBoxCustomField18.MenuManager = this.barManager1;
            this.TextBoxCustomField18.Name = "TextBoxCustomField18";
            this.TextBoxCustomField18.Size = new Size(219, 20);
            this.TextBoxCustomField18.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Protected Custom Field";
            toolTipItem3.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.TextBoxCustomField18.SuperTip = superToolTip3;
            this.TextBoxCustomField18.TabIndex = 7;
            this.TextBoxCustomField18.Tag = "CustomField18";
            this.TextBoxCustomField18.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField18.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField17
            // 
            this.TextBoxCustomField17.Location = new Point(12, 258);
            this.TextBoxCustomField17.MenuManager = this.barManager1;
            this.TextBoxCustomField17.Name = "TextBoxCustomField17";
            this.TextBoxCustomField17.Size = new Size(221, 20);
            this.TextBoxCustomField17.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "Protected Custom Field";
            toolTipItem4.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.TextBoxCustomField17.SuperTip = superToolTip4;
            this.TextBoxCustomField17.TabIndex = 6;
            this.TextBoxCustomField17.Tag = "CustomField17";
            this.TextBoxCustomField17.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField17.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField16
            // 
            this.TextBoxCustomField16.Location = new Point(245, 210);
            this.TextBoxCustomField16.MenuManager = this.barManager1;
            this.TextBoxCustomField16.Name = "TextBoxCustomField16";
            this.TextBoxCustomField16.Size = new Size(219, 20);
            this.TextBoxCustomField16.StyleController = this.LayoutControlMain;
            toolTipTitleItem9.Text = "Protected Custom Field";
            toolTipItem5.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.TextBoxCustomField16.SuperTip = superToolTip5;
            this.TextBoxCustomField16.TabIndex = 5;
            this.TextBoxCustomField16.Tag = "CustomField16";
            this.TextBoxCustomField16.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField16.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField15
            // 
            this.TextBoxCustomField15.Location = new Point(12, 210);
            this.TextBoxCustomField15.MenuManager = this.barManager1;
            this.TextBoxCustomField15.Name = "TextBoxCustomField15";
            this.TextBoxCustomField15.Size = new Size(221, 20);
            this.TextBoxCustomField15.StyleController = this.LayoutControlMain;
            toolTipTitleItem11.Text = "Protected Custom Field";
            toolTipItem6.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.TextBoxCustomField15.SuperTip = superToolTip6;
            this.TextBoxCustomField15.TabIndex = 4;
            this.TextBoxCustomField15.Tag = "CustomField15";
            this.TextBoxCustomField15.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField15.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField14
            // 
            this.TextBoxCustomField14.Location = new Point(245, 162);
            this.TextBoxCustomField14.MenuManager = this.barManager1;
            this.TextBoxCustomField14.Name = "TextBoxCustomField14";
            this.TextBoxCustomField14.Size = new Size(219, 20);
            this.TextBoxCustomField14.StyleController = this.LayoutControlMain;
            toolTipTitleItem13.Text = "Protected Custom Field";
            toolTipItem7.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = resources.GetString("toolTipItem7.Text");
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.TextBoxCustomField14.SuperTip = superToolTip7;
            this.TextBoxCustomField14.TabIndex = 3;
            this.TextBoxCustomField14.Tag = "CustomField14";
            this.TextBoxCustomField14.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField14.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField13
            // 
            this.TextBoxCustomField13.Location = new Point(12, 162);
            this.TextBoxCustomField13.MenuManager = this.barManager1;
            this.TextBoxCustomField13.Name = "TextBoxCustomField13";
            this.TextBoxCustomField13.Size = new Size(221, 20);
            this.TextBoxCustomField13.StyleController = this.LayoutControlMain;
            toolTipTitleItem15.Text = "Protected Custom Field";
            toolTipItem8.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = resources.GetString("toolTipItem8.Text");
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.TextBoxCustomField13.SuperTip = superToolTip8;
            this.TextBoxCustomField13.TabIndex = 2;
            this.TextBoxCustomField13.Tag = "CustomField13";
            this.TextBoxCustomField13.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField13.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField12
            // 
            this.TextBoxCustomField12.Location = new Point(245, 114);
            this.TextBoxCustomField12.MenuManager = this.barManager1;
            this.TextBoxCustomField12.Name = "TextBoxCustomField12";
            this.TextBoxCustomField12.Size = new Size(219, 20);
            this.TextBoxCustomField12.StyleController = this.LayoutControlMain;
            toolTipTitleItem17.Text = "Protected Custom Field";
            toolTipItem9.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = resources.GetString("toolTipItem9.Text");
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.TextBoxCustomField12.SuperTip = superToolTip9;
            this.TextBoxCustomField12.TabIndex = 1;
            this.TextBoxCustomField12.Tag = "CustomField12";
            this.TextBoxCustomField12.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField12.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField11
            // 
            this.TextBoxCustomField11.EditValue = "";
            this.TextBoxCustomField11.Location = new Point(12, 114);
            this.TextBoxCustomField11.MenuManager = this.barManager1;
            this.TextBoxCustomField11.Name = "TextBoxCustomField11";
            this.TextBoxCustomField11.Size = new Size(221, 20);
            this.TextBoxCustomField11.StyleController = this.LayoutControlMain;
            toolTipTitleItem19.Text = "Protected Custom Field";
            toolTipItem10.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = resources.GetString("toolTipItem10.Text");
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "You can change the caption of the custom fields in the Options dialog.";
            superToolTip10.Items.Add(toolTipTitleItem19);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.TextBoxCustomField11.SuperTip = superToolTip10;
            this.TextBoxCustomField11.TabIndex = 0;
            this.TextBoxCustomField11.Tag = "CustomField11";
            this.TextBoxCustomField11.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField11.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField10
            // 
            this.TextBoxCustomField10.Location = new Point(243, 306);
            this.TextBoxCustomField10.MenuManager = this.barManager1;
            this.TextBoxCustomField10.Name = "TextBoxCustomField10";
            this.TextBoxCustomField10.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", false, null, true) });
            this.TextBoxCustomField10.Size = new Size(221, 20);
            this.TextBoxCustomField10.StyleController = this.LayoutControlMain;
            toolTipTitleItem21.Text = "Custom Field";
            toolTipItem11.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            toolTipTitleItem22.LeftIndent = 6;
            toolTipTitleItem22.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip11.Items.Add(toolTipTitleItem21);
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipTitleItem22);
            this.TextBoxCustomField10.SuperTip = superToolTip11;
            this.TextBoxCustomField10.TabIndex = 9;
            this.TextBoxCustomField10.Tag = "CustomField10";
            this.TextBoxCustomField10.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField10.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField9
            // 
            this.TextBoxCustomField9.Location = new Point(12, 306);
            this.TextBoxCustomField9.MenuManager = this.barManager1;
            this.TextBoxCustomField9.Name = "TextBoxCustomField9";
            this.TextBoxCustomField9.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", false, null, true) });
            this.TextBoxCustomField9.Size = new Size(219, 20);
            this.TextBoxCustomField9.StyleController = this.LayoutControlMain;
            toolTipTitleItem23.Text = "Custom Field";
            toolTipItem12.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = resources.GetString("toolTipItem12.Text");
            toolTipTitleItem24.LeftIndent = 6;
            toolTipTitleItem24.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip12.Items.Add(toolTipTitleItem23);
            superToolTip12.Items.Add(toolTipItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipTitleItem24);
            this.TextBoxCustomField9.SuperTip = superToolTip12;
            this.TextBoxCustomField9.TabIndex = 8;
            this.TextBoxCustomField9.Tag = "CustomField9";
            this.TextBoxCustomField9.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField9.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField8
            // 
            this.TextBoxCustomField8.Location = new Point(243, 258);
            this.TextBoxCustomField8.MenuManager = this.barManager1;
            this.TextBoxCustomField8.Name = "TextBoxCustomField8";
            this.TextBoxCustomField8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject3, "", false, null, true) });
            this.TextBoxCustomField8.Size = new Size(221, 20);
            this.TextBoxCustomField8.StyleController = this.LayoutControlMain;
            toolTipTitleItem25.Text = "Custom Field";
            toolTipItem13.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = resources.GetString("toolTipItem13.Text");
            toolTipTitleItem26.LeftIndent = 6;
            toolTipTitleItem26.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip13.Items.Add(toolTipTitleItem25);
            superToolTip13.Items.Add(toolTipItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipTitleItem26);
            this.TextBoxCustomField8.SuperTip = superToolTip13;
            this.TextBoxCustomField8.TabIndex = 7;
            this.TextBoxCustomField8.Tag = "CustomField8";
            this.TextBoxCustomField8.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField8.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField7
            // 
            this.TextBoxCustomField7.Location = new Point(12, 258);
            this.TextBoxCustomField7.MenuManager = this.barManager1;
            this.TextBoxCustomField7.Name = "TextBoxCustomField7";
            this.TextBoxCustomField7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject4, "", false, null, true) });
            this.TextBoxCustomField7.Size = new Size(219, 20);
            this.TextBoxCustomField7.StyleController = this.LayoutControlMain;
            toolTipTitleItem27.Text = "Custom Field";
            toolTipItem14.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = resources.GetString("toolTipItem14.Text");
            toolTipTitleItem28.LeftIndent = 6;
            toolTipTitleItem28.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip14.Items.Add(toolTipTitleItem27);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipTitleItem28);
            this.TextBoxCustomField7.SuperTip = superToolTip14;
            this.TextBoxCustomField7.TabIndex = 6;
            this.TextBoxCustomField7.Tag = "CustomField7";
            this.TextBoxCustomField7.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField7.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField6
            // 
            this.TextBoxCustomField6.Location = new Point(243, 210);
            this.TextBoxCustomField6.MenuManager = this.barManager1;
            this.TextBoxCustomField6.Name = "TextBoxCustomField6";
            this.TextBoxCustomField6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject5, "", false, null, true) });
            this.TextBoxCustomField6.Size = new Size(221, 20);
            this.TextBoxCustomField6.StyleController = this.LayoutControlMain;
            toolTipTitleItem29.Text = "Custom Field";
            toolTipItem15.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = resources.GetString("toolTipItem15.Text");
            toolTipTitleItem30.LeftIndent = 6;
            toolTipTitleItem30.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip15.Items.Add(toolTipTitleItem29);
            superToolTip15.Items.Add(toolTipItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipTitleItem30);
            this.TextBoxCustomField6.SuperTip = superToolTip15;
            this.TextBoxCustomField6.TabIndex = 5;
            this.TextBoxCustomField6.Tag = "CustomField6";
            this.TextBoxCustomField6.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField6.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField5
            // 
            this.TextBoxCustomField5.Location = new Point(12, 210);
            this.TextBoxCustomField5.MenuManager = this.barManager1;
            this.TextBoxCustomField5.Name = "TextBoxCustomField5";
            this.TextBoxCustomField5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject6, "", false, null, true) });
            this.TextBoxCustomField5.Size = new Size(219, 20);
            this.TextBoxCustomField5.StyleController = this.LayoutControlMain;
            toolTipTitleItem31.Text = "Custom Field";
            toolTipItem16.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = resources.GetString("toolTipItem16.Text");
            toolTipTitleItem32.LeftIndent = 6;
            toolTipTitleItem32.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip16.Items.Add(toolTipTitleItem31);
            superToolTip16.Items.Add(toolTipItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipTitleItem32);
            this.TextBoxCustomField5.SuperTip = superToolTip16;
            this.TextBoxCustomField5.TabIndex = 4;
            this.TextBoxCustomField5.Tag = "CustomField5";
            this.TextBoxCustomField5.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField5.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField4
            // 
            this.TextBoxCustomField4.Location = new Point(243, 162);
            this.TextBoxCustomField4.MenuManager = this.barManager1;
            this.TextBoxCustomField4.Name = "TextBoxCustomField4";
            this.TextBoxCustomField4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject7, "", false, null, true) });
            this.TextBoxCustomField4.Size = new Size(221, 20);
            this.TextBoxCustomField4.StyleController = this.LayoutControlMain;
            toolTipTitleItem33.Text = "Custom Field";
            toolTipItem17.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = resources.GetString("toolTipItem17.Text");
            toolTipTitleItem34.LeftIndent = 6;
            toolTipTitleItem34.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip17.Items.Add(toolTipTitleItem33);
            superToolTip17.Items.Add(toolTipItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem17);
            superToolTip17.Items.Add(toolTipTitleItem34);
            this.TextBoxCustomField4.SuperTip = superToolTip17;
            this.TextBoxCustomField4.TabIndex = 3;
            this.TextBoxCustomField4.Tag = "CustomField4";
            this.TextBoxCustomField4.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField4.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField3
            // 
            this.TextBoxCustomField3.Location = new Point(12, 162);
            this.TextBoxCustomField3.MenuManager = this.barManager1;
            this.TextBoxCustomField3.Name = "TextBoxCustomField3";
            this.TextBoxCustomField3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject8, "", false, null, true) });
            this.TextBoxCustomField3.Size = new Size(219, 20);
            this.TextBoxCustomField3.StyleController = this.LayoutControlMain;
            toolTipTitleItem35.Text = "Custom Field";
            toolTipItem18.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem18.Appearance.Options.UseImage = true;
            toolTipItem18.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = resources.GetString("toolTipItem18.Text");
            toolTipTitleItem36.LeftIndent = 6;
            toolTipTitleItem36.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip18.Items.Add(toolTipTitleItem35);
            superToolTip18.Items.Add(toolTipItem18);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            superToolTip18.Items.Add(toolTipTitleItem36);
            this.TextBoxCustomField3.SuperTip = superToolTip18;
            this.TextBoxCustomField3.TabIndex = 2;
            this.TextBoxCustomField3.Tag = "CustomField3";
            this.TextBoxCustomField3.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField3.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField2
            // 
            this.TextBoxCustomField2.Location = new Point(243, 114);
            this.TextBoxCustomField2.MenuManager = this.barManager1;
            this.TextBoxCustomField2.Name = "TextBoxCustomField2";
            this.TextBoxCustomField2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject9, "", false, null, true) });
            this.TextBoxCustomField2.Size = new Size(221, 20);
            this.TextBoxCustomField2.StyleController = this.LayoutControlMain;
            toolTipTitleItem37.Text = "Custom Field";
            toolTipItem19.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem19.Appearance.Options.UseImage = true;
            toolTipItem19.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = resources.GetString("toolTipItem19.Text");
            toolTipTitleItem38.LeftIndent = 6;
            toolTipTitleItem38.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip19.Items.Add(toolTipTitleItem37);
            superToolTip19.Items.Add(toolTipItem19);
            superToolTip19.Items.Add(toolTipSeparatorItem19);
            superToolTip19.Items.Add(toolTipTitleItem38);
            this.TextBoxCustomField2.SuperTip = superToolTip19;
            this.TextBoxCustomField2.TabIndex = 1;
            this.TextBoxCustomField2.Tag = "CustomField2";
            this.TextBoxCustomField2.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField2.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // TextBoxCustomField1
            // 
            this.TextBoxCustomField1.Location = new Point(12, 114);
            this.TextBoxCustomField1.Name = "TextBoxCustomField1";
            this.TextBoxCustomField1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject10, "", false, null, true) });
            this.TextBoxCustomField1.Size = new Size(219, 20);
            this.TextBoxCustomField1.StyleController = this.LayoutControlMain;
            toolTipTitleItem39.Text = "Custom Field";
            toolTipItem20.Appearance.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.Image = ResourceCatalog.PageCustomFields_32x32;
            toolTipItem20.LeftIndent = 6;
            toolTipTitleItem40.LeftIndent = 6;
            toolTipTitleItem40.Text = "You can change the caption for the custom field in the Options dialog.";
            superToolTip20.Items.Add(toolTipTitleItem39);
            superToolTip20.Items.Add(toolTipItem20);
            superToolTip20.Items.Add(toolTipSeparatorItem20);
            superToolTip20.Items.Add(toolTipTitleItem40);
            this.TextBoxCustomField1.SuperTip = superToolTip20;
            this.TextBoxCustomField1.TabIndex = 0;
            this.TextBoxCustomField1.Tag = "CustomField1";
            this.TextBoxCustomField1.ButtonClick += new ButtonPressedEventHandler(this.TextBoxCustomField1_ButtonClick);
            this.TextBoxCustomField1.Enter += new EventHandler(this.TextBoxCustomField1_Enter);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.tabbedControlGroup1, this.EmptySpaceItemInfo });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new LayoutPadding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new Size(480, 365);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new Point(0, 64);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new LayoutPadding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.LayoutControlGroupStandard;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new Size(470, 291);
            this.tabbedControlGroup1.Spacing = new LayoutPadding(0, 0, 0, 0);
            this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { this.LayoutControlGroupStandard, this.LayoutControlGroupProtected });
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // LayoutControlGroupStandard
            // 
            this.LayoutControlGroupStandard.CustomizationFormText = "Standard";
            this.LayoutControlGroupStandard.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemCustomField1, this.LayoutControlItemCustomField2, this.LayoutControlItemCustomField3, this.LayoutControlItemCustomField4, this.LayoutControlItemCustomField5, this.LayoutControlItemCustomField6, this.LayoutControlItemCustomField7, this.LayoutControlItemCustomField8, this.LayoutControlItemCustomField9, this.LayoutControlItemCustomField10 });
            this.LayoutControlGroupStandard.Location = new Point(0, 0);
            this.LayoutControlGroupStandard.Name = "LayoutControlGroupStandard";
            this.LayoutControlGroupStandard.Size = new Size(464, 263);
            this.LayoutControlGroupStandard.Text = "&Standard";
            // 
            // LayoutControlItemCustomField1
            // 
            this.LayoutControlItemCustomField1.Control = this.TextBoxCustomField1;
            this.LayoutControlItemCustomField1.CustomizationFormText = "Custom Field 1:";
            this.LayoutControlItemCustomField1.Location = new Point(0, 0);
            this.LayoutControlItemCustomField1.Name = "LayoutControlItemCustomField1";
            this.LayoutControlItemCustomField1.Size = new Size(231, 48);
            this.LayoutControlItemCustomField1.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField1.Text = "Custom Field &1:";
            this.LayoutControlItemCustomField1.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField1.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField2
            // 
            this.LayoutControlItemCustomField2.Control = this.TextBoxCustomField2;
            this.LayoutControlItemCustomField2.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemCustomField2.Location = new Point(231, 0);
            this.LayoutControlItemCustomField2.Name = "LayoutControlItemCustomField2";
            this.LayoutControlItemCustomField2.Size = new Size(233, 48);
            this.LayoutControlItemCustomField2.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField2.Text = "Custom Field &2:";
            this.LayoutControlItemCustomField2.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField2.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField3
            // 
            this.LayoutControlItemCustomField3.Control = this.TextBoxCustomField3;
            this.LayoutControlItemCustomField3.CustomizationFormText = "Custom Field &3:";
            this.LayoutControlItemCustomField3.Location = new Point(0, 48);
            this.LayoutControlItemCustomField3.Name = "LayoutControlItemCustomField3";
            this.LayoutControlItemCustomField3.Size = new Size(231, 48);
            this.LayoutControlItemCustomField3.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField3.Text = "Custom Field &3:";
            this.LayoutControlItemCustomField3.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField3.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField4
            // 
            this.LayoutControlItemCustomField4.Control = this.TextBoxCustomField4;
            this.LayoutControlItemCustomField4.CustomizationFormText = "Custom Field &4:";
            this.LayoutControlItemCustomField4.Location = new Point(231, 48);
            this.LayoutControlItemCustomField4.Name = "LayoutControlItemCustomField4";
            this.LayoutControlItemCustomField4.Size = new Size(233, 48);
            this.LayoutControlItemCustomField4.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField4.Text = "Custom Field &4:";
            this.LayoutControlItemCustomField4.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField4.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField5
            // 
            this.LayoutControlItemCustomField5.Control = this.TextBoxCustomField5;
            this.LayoutControlItemCustomField5.CustomizationFormText = "Custom Field &5:";
            this.LayoutControlItemCustomField5.Location = new Point(0, 96);
            this.LayoutControlItemCustomField5.Name = "LayoutControlItemCustomField5";
            this.LayoutControlItemCustomField5.Size = new Size(231, 48);
            this.LayoutControlItemCustomField5.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField5.Text = "Custom Field &5:";
            this.LayoutControlItemCustomField5.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField5.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField6
            // 
            this.LayoutControlItemCustomField6.Control = this.TextBoxCustomField6;
            this.LayoutControlItemCustomField6.CustomizationFormText = "Custom Field &6:";
            this.LayoutControlItemCustomField6.Location = new Point(231, 96);
            this.LayoutControlItemCustomField6.Name = "LayoutControlItemCustomField6";
            this.LayoutControlItemCustomField6.Size = new Size(233, 48);
            this.LayoutControlItemCustomField6.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField6.Text = "Custom Field &6:";
            this.LayoutControlItemCustomField6.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField6.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField7
            // 
            this.LayoutControlItemCustomField7.Control = this.TextBoxCustomField7;
            this.LayoutControlItemCustomField7.CustomizationFormText = "Custom Field &7:";
            this.LayoutControlItemCustomField7.Location = new Point(0, 144);
            this.LayoutControlItemCustomField7.Name = "LayoutControlItemCustomField7";
            this.LayoutControlItemCustomField7.Size = new Size(231, 48);
            this.LayoutControlItemCustomField7.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField7.Text = "Custom Field &7:";
            this.LayoutControlItemCustomField7.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField7.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField8
            // 
            this.LayoutControlItemCustomField8.Control = this.TextBoxCustomField8;
            this.LayoutControlItemCustomField8.CustomizationFormText = "Custom Field &8:";
            this.LayoutControlItemCustomField8.Location = new Point(231, 144);
            this.LayoutControlItemCustomField8.Name = "LayoutControlItemCustomField8";
            this.LayoutControlItemCustomField8.Size = new Size(233, 48);
            this.LayoutControlItemCustomField8.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField8.Text = "Custom Field &8:";
            this.LayoutControlItemCustomField8.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField8.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField9
            // 
            this.LayoutControlItemCustomField9.Control = this.TextBoxCustomField9;
            this.LayoutControlItemCustomField9.CustomizationFormText = "Custom Field &9:";
            this.LayoutControlItemCustomField9.Location = new Point(0, 192);
            this.LayoutControlItemCustomField9.Name = "LayoutControlItemCustomField9";
            this.LayoutControlItemCustomField9.Size = new Size(231, 71);
            this.LayoutControlItemCustomField9.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
            this.LayoutControlItemCustomField9.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField9.Text = "Custom Field &9:";
            this.LayoutControlItemCustomField9.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField9.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField10
            // 
            this.LayoutControlItemCustomField10.Control = this.TextBoxCustomField10;
            this.LayoutControlItemCustomField10.CustomizationFormText = "Custom Field 1&0:";
            this.LayoutControlItemCustomField10.Location = new Point(231, 192);
            this.LayoutControlItemCustomField10.Name = "LayoutControlItemCustomField10";
            this.LayoutControlItemCustomField10.Size = new Size(233, 71);
            this.LayoutControlItemCustomField10.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField10.Text = "Custom Field 1&0:";
            this.LayoutControlItemCustomField10.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField10.TextSize = new Size(80, 13);
            // 
            // LayoutControlGroupProtected
            // 
            this.LayoutControlGroupProtected.CustomizationFormText = "Protected";
            this.LayoutControlGroupProtected.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemCustomField11, this.LayoutControlItemCustomField12, this.LayoutControlItemCustomField13, this.LayoutControlItemCustomField15, this.LayoutControlItemCustomField17, this.LayoutControlItemCustomField19, this.LayoutControlItemCustomField20, this.LayoutControlItemCustomField14, this.LayoutControlItemCustomField16, this.LayoutControlItemCustomField18 });
            this.LayoutControlGroupProtected.Location = new Point(0, 0);
            this.LayoutControlGroupProtected.Name = "LayoutControlGroupProtected";
            this.LayoutControlGroupProtected.Size = new Size(464, 263);
            this.LayoutControlGroupProtected.Text = "&Protected";
            // 
            // LayoutControlItemCustomField11
            // 
            this.LayoutControlItemCustomField11.Control = this.TextBoxCustomField11;
            this.LayoutControlItemCustomField11.CustomizationFormText = "Custom Field &11:";
            this.LayoutControlItemCustomField11.Location = new Point(0, 0);
            this.LayoutControlItemCustomField11.Name = "LayoutControlItemCustomField11";
            this.LayoutControlItemCustomField11.Size = new Size(233, 48);
            this.LayoutControlItemCustomField11.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField11.Text = "Custom Field &11:";
            this.LayoutControlItemCustomField11.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField11.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField12
            // 
            this.LayoutControlItemCustomField12.Control = this.TextBoxCustomField12;
            this.LayoutControlItemCustomField12.CustomizationFormText = "Custom Field 1&2:";
            this.LayoutControlItemCustomField12.Location = new Point(233, 0);
            this.LayoutControlItemCustomField12.Name = "LayoutControlItemCustomField12";
            this.LayoutControlItemCustomField12.Size = new Size(231, 48);
            this.LayoutControlItemCustomField12.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField12.Text = "Custom Field 1&2:";
            this.LayoutControlItemCustomField12.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField12.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField13
            // 
            this.LayoutControlItemCustomField13.Control = this.TextBoxCustomField13;
            this.LayoutControlItemCustomField13.CustomizationFormText = "Custom Field 1&3:";
            this.LayoutControlItemCustomField13.Location = new Point(0, 48);
            this.LayoutControlItemCustomField13.Name = "LayoutControlItemCustomField13";
            this.LayoutControlItemCustomField13.Size = new Size(233, 48);
            this.LayoutControlItemCustomField13.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField13.Text = "Custom Field 1&3:";
            this.LayoutControlItemCustomField13.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField13.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField15
            // 
            this.LayoutControlItemCustomField15.Control = this.TextBoxCustomField15;
            this.LayoutControlItemCustomField15.CustomizationFormText = "Custom Field 1&5:";
            this.LayoutControlItemCustomField15.Location = new Point(0, 96);
            this.LayoutControlItemCustomField15.Name = "LayoutControlItemCustomField15";
            this.LayoutControlItemCustomField15.Size = new Size(233, 48);
            this.LayoutControlItemCustomField15.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField15.Text = "Custom Field 1&5:";
            this.LayoutControlItemCustomField15.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField15.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField17
            // 
            this.LayoutControlItemCustomField17.Control = this.TextBoxCustomField17;
            this.LayoutControlItemCustomField17.CustomizationFormText = "Custom Field 1&7:";
            this.LayoutControlItemCustomField17.Location = new Point(0, 144);
            this.LayoutControlItemCustomField17.Name = "LayoutControlItemCustomField17";
            this.LayoutControlItemCustomField17.Size = new Size(233, 48);
            this.LayoutControlItemCustomField17.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField17.Text = "Custom Field 1&7:";
            this.LayoutControlItemCustomField17.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField17.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField19
            // 
            this.LayoutControlItemCustomField19.Control = this.TextBoxCustomField19;
            this.LayoutControlItemCustomField19.CustomizationFormText = "Custom Field 1&9:";
            this.LayoutControlItemCustomField19.Location = new Point(0, 192);
            this.LayoutControlItemCustomField19.Name = "LayoutControlItemCustomField19";
            this.LayoutControlItemCustomField19.Size = new Size(233, 71);
            this.LayoutControlItemCustomField19.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField19.Text = "Custom Field 1&9:";
            this.LayoutControlItemCustomField19.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField19.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField20
            // 
            this.LayoutControlItemCustomField20.Control = this.TextBoxCustomField20;
            this.LayoutControlItemCustomField20.CustomizationFormText = "Custom Field 2&0:";
            this.LayoutControlItemCustomField20.Location = new Point(233, 192);
            this.LayoutControlItemCustomField20.Name = "LayoutControlItemCustomField20";
            this.LayoutControlItemCustomField20.Size = new Size(231, 71);
            this.LayoutControlItemCustomField20.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField20.Text = "Custom Field 2&0:";
            this.LayoutControlItemCustomField20.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField20.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField14
            // 
            this.LayoutControlItemCustomField14.Control = this.TextBoxCustomField14;
            this.LayoutControlItemCustomField14.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemCustomField14.Location = new Point(233, 48);
            this.LayoutControlItemCustomField14.Name = "LayoutControlItemCustomField14";
            this.LayoutControlItemCustomField14.Size = new Size(231, 48);
            this.LayoutControlItemCustomField14.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField14.Text = "Custom Field 1&4:";
            this.LayoutControlItemCustomField14.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField14.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField16
            // 
            this.LayoutControlItemCustomField16.Control = this.TextBoxCustomField16;
            this.LayoutControlItemCustomField16.CustomizationFormText = "Custom Field 1&6:";
            this.LayoutControlItemCustomField16.Location = new Point(233, 96);
            this.LayoutControlItemCustomField16.Name = "LayoutControlItemCustomField16";
            this.LayoutControlItemCustomField16.Size = new Size(231, 48);
            this.LayoutControlItemCustomField16.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField16.Text = "Custom Field 1&6:";
            this.LayoutControlItemCustomField16.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField16.TextSize = new Size(80, 13);
            // 
            // LayoutControlItemCustomField18
            // 
            this.LayoutControlItemCustomField18.Control = this.TextBoxCustomField18;
            this.LayoutControlItemCustomField18.CustomizationFormText = "Custom Field 1&8:";
            this.LayoutControlItemCustomField18.Location = new Point(233, 144);
            this.LayoutControlItemCustomField18.Name = "LayoutControlItemCustomField18";
            this.LayoutControlItemCustomField18.Size = new Size(231, 48);
            this.LayoutControlItemCustomField18.Spacing = new LayoutPadding(4, 4, 4, 4);
            this.LayoutControlItemCustomField18.Text = "Custom Field 1&8:";
            this.LayoutControlItemCustomField18.TextLocation = Locations.Top;
            this.LayoutControlItemCustomField18.TextSize = new Size(80, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageCustomFields_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(470, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new LayoutPadding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new Size(80, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // PopupMenuInheritance
            // 
            this.PopupMenuInheritance.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.BarCheckItemLocalValue), new LinkPersistInfo(this.BarCheckItemFromParent) });
            this.PopupMenuInheritance.Manager = this.barManager1;
            this.PopupMenuInheritance.MenuCaption = "Inheritance";
            this.PopupMenuInheritance.Name = "PopupMenuInheritance";
            this.PopupMenuInheritance.ShowCaption = true;
            this.PopupMenuInheritance.BeforePopup += new CancelEventHandler(this.PopupMenuInheritance_BeforePopup);
            // 
            // CustomFieldsPage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new Size(0, 0);
            this.Name = "CustomFieldsPage";
            this.Size = new Size(500, 385);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)(this.TextBoxCustomField20.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField19.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField18.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField17.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField16.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField15.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField14.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField13.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField12.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField11.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField10.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField9.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField8.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField7.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField6.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField5.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField4.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField3.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField2.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxCustomField1.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupStandard)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField1)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField2)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField3)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField4)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField5)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField6)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField7)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField8)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField9)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField10)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupProtected)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField11)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField12)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField13)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField15)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField17)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField19)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField20)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField14)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField16)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCustomField18)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((ISupportInitialize)(this.PopupMenuInheritance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
