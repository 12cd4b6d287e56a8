/*
 * Edits the serial-port settings of a RoyalSSHConnection as one page of a property dialog.
 * SetPageFromObject registers a bulk-edit override per setting, checks the object type and fills
 * the editors with clamped values. UpdateObjectFromPage copies the editors back onto the same
 * object, and the value -1 stands for "no timeout" in both directions. OnOverrideChanged and the
 * two checkbox handlers only switch editors on or off. RefreshAvailability shows a notice when
 * another page's connection type isn't serial. Combo positions are stored as integers, so the
 * order of each list's items is part of the stored data.
 */
namespace App.Import.Csv
{
    using App.ExternalApp.Pages;
    using App.PortForwarding;
    using App.RemoteTunnels;
    using App.Vnc.Pages;
    using App.Web.Pages;
    using Backstage.Import;
    using gallelia.DradaVik.Shell;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraLayout;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using UiHelpers;

    /// <summary>
    /// The page keeps no copy of the settings apart from its editors. The editors are the only
    /// state that SetPageFromObject writes and UpdateObjectFromPage reads, so a value the user
    /// changes lives in its control until it is saved.
    /// </summary>
    internal class SerialPortPage : PropertyPageBase
    {
        /// <summary>
        /// Container that Dispose releases when it is non-null, before the base page is disposed.
        /// </summary>
        private IContainer icontainer_1;
        private LayoutControlGroup LayoutControlGroup1;
        private LayoutControl LayoutControlMain;
        /// <summary>
        /// Editable combo. Its list is filled at load time from SerialPort.GetPortNames, but typed
        /// text is kept as it is, so a port that isn't present on this machine can still be shown
        /// and saved.
        /// </summary>
        private ComboBoxEdit ComboBoxEditPortName;
        private LayoutControlItem LayoutControlItemPortName;
        private SpinEdit SpinEditBaudRate;
        private LayoutControlItem LayoutControlItemBaudRate;
        /// <summary>
        /// Bounded to 5 through 8 by its MinValue and MaxValue, which are the same bounds
        /// SetPageFromObject clamps the stored value to.
        /// </summary>
        private SpinEdit SpinEditDataBits;
        /// <summary>
        /// List-only combo whose selected position, 0 to 3, is the stored Handshake value.
        /// </summary>
        private ComboBoxEdit ComboBoxEditHandshake;
        private LayoutControlItem LayoutControlItemHandshake;
        private LayoutControlItem LayoutControlItemDataBits;
        /// <summary>
        /// Editable combo. Its two list entries are the two-character texts backslash-n and
        /// backslash-r, not control characters.
        /// </summary>
        private ComboBoxEdit ComboBoxEditNewLine;
        private LayoutControlItem LayoutControlItemNewLine;
        /// <summary>
        /// Button captioned "Refresh", placed by LayoutControlItemRefresh beside the port name.
        /// </summary>
        private SimpleButton simpleButton1;
        private LayoutControlItem LayoutControlItemRefresh;
        private ComboBoxEdit ComboBoxEditStopBits;
        private LayoutControlItem LayoutControlItemStopBits;
        /// <summary>
        /// When unchecked, the write timeout is saved as -1. When checked, the value of
        /// SpinEditWriteTimeout is saved.
        /// </summary>
        private CheckEdit CheckEditWriteTimeout;
        /// <summary>
        /// When unchecked, the read timeout is saved as -1. When checked, the value of
        /// SpinEditReadTimeout is saved.
        /// </summary>
        private CheckEdit CheckEditReadTimeout;
        private LayoutControlItem LayoutControlItemReadTimeout;
        private LayoutControlItem LayoutControlItemWriteTimeout;
        private SpinEdit SpinEditReadTimeout;
        private LayoutControlItem LayoutControlItemReadTimeoutEdit;
        private SpinEdit SpinEditWriteTimeout;
        private LayoutControlItem LayoutControlItemWriteTimeoutEdit;
        /// <summary>
        /// List-only combo whose selected position, 0 to 4, is the stored Parity value.
        /// </summary>
        private ComboBoxEdit ComboBoxEditParity;
        private LayoutControlItem LayoutControlItemParity;
        /// <summary>
        /// Header row across the top of the layout, showing the page image and a wrapped
        /// description.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// Only builds the controls with their initial values: COM1, 9600 baud, 8 data bits,
        /// backslash-n, and disabled 15000 ms timeouts. The connection's own values arrive later
        /// through SetPageFromObject.
        /// </summary>
        public SerialPortPage()
        {
            this.InitializeComponent_1();
        }

        /// <summary>
        /// Each label and its editor's tooltip come from the same source string. The label adds a
        /// colon and the tooltip title strips the accelerator, so renaming a setting means changing
        /// both calls. Every editor gets a new SuperTip here, replacing the one built in
        /// InitializeComponent_1.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            // The base page's resources load first, and the assignments below touch only this
            // page's own controls.
            base.LoadLanguageAndResources();
            // The header uses the 48x48 image, while GetPageIcon returns the 16x16 image of the
            // same page.
            this.EmptySpaceItemInfo.Image = (Image) PageImages.PageSerial_48x48;
            this.EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("With the settings below you can control the serial port configuration and how to communicate with the device connected to the serial port.");
            this.LayoutControlItemPortName.Text = StringGuidExtensions.WithAppGuid("Port &Name").AppendColon();
            this.ComboBoxEditPortName.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Port &Name").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the port for communications."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("The port name must begin with COM."), "");
            this.LayoutControlItemHandshake.Text = StringGuidExtensions.WithAppGuid("&Handshake").AppendColon();
            this.ComboBoxEditHandshake.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Handshake").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the handshaking protocol for serial port transmission of data."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
            this.LayoutControlItemBaudRate.Text = StringGuidExtensions.WithAppGuid("Baud &Rate").AppendColon();
            this.SpinEditBaudRate.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Baud &Rate").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the serial baud rate."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
            this.LayoutControlItemNewLine.Text = StringGuidExtensions.WithAppGuid("New &Line").AppendColon();
            this.ComboBoxEditNewLine.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("New &Line").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the value that represents the end of a line."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
            this.LayoutControlItemDataBits.Text = StringGuidExtensions.WithAppGuid("Data &Bits").AppendColon();
            this.SpinEditDataBits.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Data &Bits").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the standard length of data bits per byte."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("The range of values for this setting is from 5 through 8."), "");
            this.LayoutControlItemParity.Text = StringGuidExtensions.WithAppGuid("&Parity").AppendColon();
            this.ComboBoxEditParity.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Parity").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the parity-checking protocol."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
            this.LayoutControlItemStopBits.Text = StringGuidExtensions.WithAppGuid("&Stop Bits").AppendColon();
            this.ComboBoxEditStopBits.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Stop Bits").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the standard number of stopbits per byte."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("The default value is One."), "");
            // The checkboxes carry their captions in their own Text because their layout items
            // hide the label (TextVisible is false in InitializeComponent_1).
            this.CheckEditReadTimeout.Text = StringGuidExtensions.WithAppGuid("R&ead Timeout");
            this.CheckEditReadTimeout.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("R&ead Timeout").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the number of milliseconds before a time-out occurs when a read operation does not finish."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("If unchecked, the read timeouts are suppressed."), "");
            // The spin edit below each checkbox is labelled only "Value", and its tooltip reuses
            // the checkbox's title so both show the same heading.
            this.LayoutControlItemReadTimeoutEdit.Text = StringGuidExtensions.WithAppGuid("Value").AppendColon();
            this.SpinEditReadTimeout.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("R&ead Timeout").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the number of milliseconds before a time-out occurs when a read operation does not finish."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
            this.CheckEditWriteTimeout.Text = StringGuidExtensions.WithAppGuid("&Write Timeout");
            this.CheckEditWriteTimeout.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Write Timeout").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the number of milliseconds before a time-out occurs when a write operation does not finish."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("If unchecked, the write timeouts are suppressed."), "");
            this.LayoutControlItemWriteTimeoutEdit.Text = StringGuidExtensions.WithAppGuid("Value").AppendColon();
            this.SpinEditWriteTimeout.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Write Timeout").StripAccelerator(), StringGuidExtensions.WithAppGuid("Set the number of milliseconds before a time-out occurs when a write operation does not finish."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
        }

        /// <summary>
        /// Static factory that goes with GetPageName and GetPageIcon. Each call returns a new page
        /// whose editors hold only their initial values until SetPageFromObject runs.
        /// </summary>
        public static SerialPortPage CreatePage()
        {
            return new SerialPortPage();
        }

        /// <summary>
        /// The page name goes through the same WithAppGuid wrapper as the captions in
        /// LoadLanguageAndResources.
        /// </summary>
        public static string GetPageName()
        {
            return StringGuidExtensions.WithAppGuid("Serial Port");
        }

        public static Image GetPageIcon()
        {
            return PageImages.PageSerial_16x16;
        }

        /// <summary>
        /// Runs in three steps: register the overrides, reject any object that isn't a
        /// RoyalSSHConnection, then copy each property into its editor. Index-based properties are
        /// clamped into their list's range, and a timeout of -1 leaves its checkbox unchecked.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // Each override id must match a case label in OnOverrideChanged. Without a match,
            // toggling that override enables or disables nothing.
            base.AddOverride("PortName", StringGuidExtensions.WithAppGuid("Port &Name").StripAccelerator(), "PortName", false);
            base.AddOverride("Handshake", StringGuidExtensions.WithAppGuid("&Handshake").StripAccelerator(), "Handshake", false);
            base.AddOverride("BaudRate", StringGuidExtensions.WithAppGuid("Baud &Rate").StripAccelerator(), "BaudRate", false);
            base.AddOverride("NewLine", StringGuidExtensions.WithAppGuid("New &Line").StripAccelerator(), "NewLine", false);
            base.AddOverride("DataBits", StringGuidExtensions.WithAppGuid("Data &Bits").StripAccelerator(), "DataBits", false);
            base.AddOverride("Parity", StringGuidExtensions.WithAppGuid("&Parity").StripAccelerator(), "Parity", false);
            base.AddOverride("StopBits", StringGuidExtensions.WithAppGuid("&Stop Bits").StripAccelerator(), "StopBits", false);
            base.AddOverride("ReadTimeout", StringGuidExtensions.WithAppGuid("R&ead Timeout").StripAccelerator(), "ReadTimeout", false);
            base.AddOverride("WriteTimeout", StringGuidExtensions.WithAppGuid("&Write Timeout").StripAccelerator(), "WriteTimeout", false);
            // The is test also accepts types derived from RoyalSSHConnection. Any other object
            // throws, with its runtime type name in the message.
            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            RoyalSSHConnection royalssHConnection = dataObject as RoyalSSHConnection;
            // AddRange appends to whatever the list already holds. Text is set after the list is
            // filled, and because this combo accepts free text, a stored name absent from the list
            // is still displayed.
            this.ComboBoxEditPortName.Properties.Items.AddRange((object[]) SerialPort.GetPortNames());
            this.ComboBoxEditPortName.Text = royalssHConnection.PortName;
            // Each Clamp range is the combo's index range: four handshake items give 0 to 3, five
            // parity items give 0 to 4, and four stop-bit items give 0 to 3. Adding or removing
            // items in InitializeComponent_1 requires changing these bounds. The last argument for
            // stop bits is 1, the position of "One".
            this.ComboBoxEditHandshake.SelectedIndex = RangeHelper.Clamp(royalssHConnection.Handshake, 0, 3, 0);
            // Unlike the other numeric settings, the baud rate is copied without clamping.
            this.SpinEditBaudRate.Value = royalssHConnection.BaudRate;
            this.ComboBoxEditNewLine.Text = royalssHConnection.NewLine;
            // The bounds 5 to 8 equal SpinEditDataBits' MinValue and MaxValue. The last argument,
            // 8, is also the designer's initial value.
            this.SpinEditDataBits.Value = RangeHelper.Clamp(royalssHConnection.DataBits, 5, 8, 8);
            // For example, a stored Parity of 2 selects "Even", the third item of None, Odd, Even,
            // Mark, Space.
            this.ComboBoxEditParity.SelectedIndex = RangeHelper.Clamp(royalssHConnection.Parity, 0, 4, 0);
            this.ComboBoxEditStopBits.SelectedIndex = RangeHelper.Clamp(royalssHConnection.StopBits, 0, 3, 1);
            // -1 marks "no timeout". The checkbox starts unchecked from the designer, so setting
            // Checked to false again raises no CheckedChanged, and the spin edit stays disabled
            // with its initial 15000.
            if (royalssHConnection.ReadTimeout == -1)
            {
                this.CheckEditReadTimeout.Checked = false;
            }
            else
            {
                // Setting Checked to true raises CheckedChanged, which enables the spin edit
                // unless the page is in Imported mode. The stored value, for example 2000, is then
                // copied into the spin edit.
                this.CheckEditReadTimeout.Checked = true;
                this.SpinEditReadTimeout.Value = royalssHConnection.ReadTimeout;
            }
            if (royalssHConnection.WriteTimeout == -1)
            {
                this.CheckEditWriteTimeout.Checked = false;
            }
            else
            {
                // Same order as for the read timeout: check the box first, which enables the spin
                // edit, then copy the value.
                this.CheckEditWriteTimeout.Checked = true;
                this.SpinEditWriteTimeout.Value = royalssHConnection.WriteTimeout;
            }
        }

        /// <summary>
        /// Mirror of SetPageFromObject on the same object. This method writes all nine properties
        /// whichever overrides are checked, and it turns an unchecked timeout box back into -1.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // The base update runs before the type check, and the check throws the same message as
            // in SetPageFromObject.
            base.UpdateObjectFromPage(ref dataObject);
            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            RoyalSSHConnection royalssHConnection = dataObject as RoyalSSHConnection;
            royalssHConnection.PortName = this.ComboBoxEditPortName.Text;
            // Handshake, Parity and StopBits combos disable typing, so the stored value can only
            // be a list position. For example, choosing "RequestToSend" stores 2.
            royalssHConnection.Handshake = this.ComboBoxEditHandshake.SelectedIndex;
            // The "d" mask limits the spin edit to whole numbers, so the cast from decimal to int
            // drops no fraction.
            royalssHConnection.BaudRate = (int) this.SpinEditBaudRate.Value;
            // The combo's text is saved as shown. Choosing the first list entry stores the two
            // characters backslash and n, not a line feed.
            royalssHConnection.NewLine = this.ComboBoxEditNewLine.Text;
            royalssHConnection.DataBits = (int) this.SpinEditDataBits.Value;
            royalssHConnection.Parity = this.ComboBoxEditParity.SelectedIndex;
            royalssHConnection.StopBits = this.ComboBoxEditStopBits.SelectedIndex;
            // Inverse of the load logic. With the box checked and 15000 in the spin edit, 15000 is
            // written. With the box unchecked, -1 is written whatever the spin edit holds. A
            // checked value lies between the spin edit's bounds of 500 and 65535.
            royalssHConnection.ReadTimeout = this.CheckEditReadTimeout.Checked ? ((int) this.SpinEditReadTimeout.Value) : -1;
            royalssHConnection.WriteTimeout = this.CheckEditWriteTimeout.Checked ? ((int) this.SpinEditWriteTimeout.Value) : -1;
        }

        /// <summary>
        /// Reads the "ConnectionType" value that the host reports for the page named "Terminal".
        /// The result only sets or clears a notice on this page and leaves the editors unchanged.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();
            // The value is lower-cased before StartsWith, so "Serial", "SERIAL" or any value
            // beginning with those letters all count as serial.
            if (!((base.Host.GetInformationFromOtherPropertyPage(StringGuidExtensions.WithAppGuid("Terminal"), "ConnectionType") as string).ToLower()).StartsWith("serial"))
            {
                // When the connection type isn't serial, the notice is shown with true as the
                // third argument. The else branch calls SetPageMessage with empty text and false,
                // the opposite of this call.
                base.SetPageMessage(StringGuidExtensions.WithAppGuid("Serial port options are not available because the current terminal connection isn't configured to connect to a serial port."), null, true);
            }
            else
            {
                base.SetPageMessage("", null, false);
            }
        }

        /// <summary>
        /// The base handler runs first, then the override's Id picks the editors whose Enabled
        /// follows the override's Checked state. An Id with no case label passes through with no
        /// effect.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);
            string id = eventArgs.Override.Id;
            switch (id)
            {
                case "BaudRate":
                    this.SpinEditBaudRate.Enabled = eventArgs.Override.Checked;
                    break;

                case "Handshake":
                    this.ComboBoxEditHandshake.Enabled = eventArgs.Override.Checked;
                    break;

                case "NewLine":
                    this.ComboBoxEditNewLine.Enabled = eventArgs.Override.Checked;
                    break;

                case "DataBits":
                    this.SpinEditDataBits.Enabled = eventArgs.Override.Checked;
                    break;

                case "Parity":
                    this.ComboBoxEditParity.Enabled = eventArgs.Override.Checked;
                    break;

                case "StopBits":
                    this.ComboBoxEditStopBits.Enabled = eventArgs.Override.Checked;
                    break;

                case "PortName":
                    this.ComboBoxEditPortName.Enabled = eventArgs.Override.Checked;
                    break;

                // Both timeout cases switch the checkbox and its spin edit together, so the
                // override enables the pair as a unit, whatever the checkbox's Checked state is.
                case "WriteTimeout":
                    this.CheckEditWriteTimeout.Enabled = eventArgs.Override.Checked;
                    this.SpinEditWriteTimeout.Enabled = eventArgs.Override.Checked;
                    break;

                case "ReadTimeout":
                    this.CheckEditReadTimeout.Enabled = eventArgs.Override.Checked;
                    this.SpinEditReadTimeout.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// In Imported edit mode the handler returns at once, leaving Enabled as OnOverrideChanged
        /// set it. Otherwise the read timeout spin edit is usable exactly when the box is checked.
        /// </summary>
        private void CheckEditReadTimeout_CheckedChanged(object sender, EventArgs e)
        {
            if (base.EditMode == PageEditMode.Imported)
            {
                return;
            }
            this.SpinEditReadTimeout.Enabled = this.CheckEditReadTimeout.Checked;
        }

        /// <summary>
        /// Same rule as the read timeout handler, applied to the write timeout pair.
        /// </summary>
        private void CheckEditWriteTimeout_CheckedChanged(object sender, EventArgs e)
        {
            if (base.EditMode == PageEditMode.Imported)
            {
                return;
            }
            this.SpinEditWriteTimeout.Enabled = this.CheckEditWriteTimeout.Checked;
        }

        /// <summary>
        /// When disposing is true, the call comes from Dispose(), so the container is released. The
        /// base Dispose always runs, whichever path is taken.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.icontainer_1 != null))
            {
                this.icontainer_1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page in a fixed order. It creates the tooltip parts and every control, opens
        /// each control's initialization and suspends layout, sets properties and places items,
        /// then ends initialization and resumes layout. The tooltips built here are replaced
        /// whenever LoadLanguageAndResources runs.
        /// </summary>
        private void InitializeComponent_1()
        {
            // Each editor's tooltip gets a title item and a text item. The six tooltips with a
            // separator (items 9, 13, 17, 21, 25 and 33) add a second text item after it, and the
            // separators themselves are added without any settings.
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem item3 = new ToolTipTitleItem();
            ToolTipItem item4 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem item5 = new ToolTipTitleItem();
            ToolTipItem item6 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem item7 = new ToolTipTitleItem();
            ToolTipItem item8 = new ToolTipItem();
            ToolTipSeparatorItem item9 = new ToolTipSeparatorItem();
            ToolTipTitleItem item10 = new ToolTipTitleItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem item11 = new ToolTipTitleItem();
            ToolTipItem item12 = new ToolTipItem();
            ToolTipSeparatorItem item13 = new ToolTipSeparatorItem();
            ToolTipTitleItem item14 = new ToolTipTitleItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem item15 = new ToolTipTitleItem();
            ToolTipItem item16 = new ToolTipItem();
            ToolTipSeparatorItem item17 = new ToolTipSeparatorItem();
            ToolTipTitleItem item18 = new ToolTipTitleItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem item19 = new ToolTipTitleItem();
            ToolTipItem item20 = new ToolTipItem();
            ToolTipSeparatorItem item21 = new ToolTipSeparatorItem();
            ToolTipTitleItem item22 = new ToolTipTitleItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem item23 = new ToolTipTitleItem();
            ToolTipItem item24 = new ToolTipItem();
            ToolTipSeparatorItem item25 = new ToolTipSeparatorItem();
            ToolTipTitleItem item26 = new ToolTipTitleItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem item27 = new ToolTipTitleItem();
            ToolTipItem item28 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem item29 = new ToolTipTitleItem();
            ToolTipItem item30 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem item31 = new ToolTipTitleItem();
            ToolTipItem item32 = new ToolTipItem();
            ToolTipSeparatorItem item33 = new ToolTipSeparatorItem();
            ToolTipTitleItem item34 = new ToolTipTitleItem();
            // All controls and layout items exist before any BeginInit, so each one can be opened
            // for batched initialization below.
            this.LayoutControlGroup1 = new LayoutControlGroup();
            this.LayoutControlMain = new LayoutControl();
            this.ComboBoxEditParity = new ComboBoxEdit();
            this.SpinEditWriteTimeout = new SpinEdit();
            this.SpinEditReadTimeout = new SpinEdit();
            this.CheckEditWriteTimeout = new CheckEdit();
            this.CheckEditReadTimeout = new CheckEdit();
            this.ComboBoxEditStopBits = new ComboBoxEdit();
            this.ComboBoxEditNewLine = new ComboBoxEdit();
            this.SpinEditDataBits = new SpinEdit();
            this.ComboBoxEditHandshake = new ComboBoxEdit();
            this.SpinEditBaudRate = new SpinEdit();
            this.simpleButton1 = new SimpleButton();
            this.ComboBoxEditPortName = new ComboBoxEdit();
            this.LayoutControlItemPortName = new LayoutControlItem();
            this.LayoutControlItemHandshake = new LayoutControlItem();
            this.LayoutControlItemNewLine = new LayoutControlItem();
            this.LayoutControlItemRefresh = new LayoutControlItem();
            this.LayoutControlItemBaudRate = new LayoutControlItem();
            this.LayoutControlItemDataBits = new LayoutControlItem();
            this.LayoutControlItemStopBits = new LayoutControlItem();
            this.LayoutControlItemReadTimeout = new LayoutControlItem();
            this.LayoutControlItemWriteTimeout = new LayoutControlItem();
            this.LayoutControlItemReadTimeoutEdit = new LayoutControlItem();
            this.LayoutControlItemWriteTimeoutEdit = new LayoutControlItem();
            this.LayoutControlItemParity = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.LayoutControlMain).BeginInit();
            // Suspending layout keeps the many property changes below from triggering a relayout
            // each time. It is resumed near the end with ResumeLayout(false).
            this.LayoutControlMain.SuspendLayout();
            // Each Properties.BeginInit has a matching Properties.EndInit at the end of the
            // method, and the pairs must stay balanced when editors are added or removed.
            this.ComboBoxEditParity.Properties.BeginInit();
            this.SpinEditWriteTimeout.Properties.BeginInit();
            this.SpinEditReadTimeout.Properties.BeginInit();
            this.CheckEditWriteTimeout.Properties.BeginInit();
            this.CheckEditReadTimeout.Properties.BeginInit();
            this.ComboBoxEditStopBits.Properties.BeginInit();
            this.ComboBoxEditNewLine.Properties.BeginInit();
            this.SpinEditDataBits.Properties.BeginInit();
            this.ComboBoxEditHandshake.Properties.BeginInit();
            this.SpinEditBaudRate.Properties.BeginInit();
            this.ComboBoxEditPortName.Properties.BeginInit();
            ((ISupportInitialize)this.LayoutControlItemPortName).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemHandshake).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemNewLine).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemRefresh).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemBaudRate).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDataBits).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemStopBits).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemReadTimeout).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemWriteTimeout).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemReadTimeoutEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemWriteTimeoutEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemParity).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
            // Paired with the base.ResumeLayout(false) that ends the method.
            base.SuspendLayout();
            // Far alignment right-aligns every item label in the root group, so each label sits
            // against its editor.
            this.LayoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlGroup1.CustomizationFormText = "Root";
            this.LayoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroup1.GroupBordersVisible = false;
            // All thirteen layout items are direct children of the root group, and each one's cell
            // is set by its own Location and Size further down.
            this.LayoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemPortName, this.LayoutControlItemHandshake, this.LayoutControlItemNewLine, this.LayoutControlItemRefresh, this.LayoutControlItemBaudRate, this.LayoutControlItemDataBits, this.LayoutControlItemStopBits, this.LayoutControlItemReadTimeout, this.LayoutControlItemWriteTimeout, this.LayoutControlItemReadTimeoutEdit, this.LayoutControlItemWriteTimeoutEdit, this.LayoutControlItemParity, this.EmptySpaceItemInfo });
            this.LayoutControlGroup1.Location = new Point(0, 0);
            this.LayoutControlGroup1.Name = "LayoutControlGroup1";
            this.LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 480 by 330 matches LayoutControlMain's size. The page is 500 by 350, so the control
            // at location (10, 10) leaves 10 pixels on each side.
            this.LayoutControlGroup1.Size = new Size(480, 330);
            this.LayoutControlGroup1.Text = "LayoutControlGroup1";
            this.LayoutControlGroup1.TextVisible = false;
            // The end-user customization menu is turned off, and the customization form options
            // below hide its tree view, buttons and undo support.
            this.LayoutControlMain.AllowCustomizationMenu = false;
            // Editors become child controls of LayoutControlMain here, and each layout item below
            // binds one of them to its cell through its Control property.
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditParity);
            this.LayoutControlMain.Controls.Add(this.SpinEditWriteTimeout);
            this.LayoutControlMain.Controls.Add(this.SpinEditReadTimeout);
            this.LayoutControlMain.Controls.Add(this.CheckEditWriteTimeout);
            this.LayoutControlMain.Controls.Add(this.CheckEditReadTimeout);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditStopBits);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditNewLine);
            this.LayoutControlMain.Controls.Add(this.SpinEditDataBits);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditHandshake);
            this.LayoutControlMain.Controls.Add(this.SpinEditBaudRate);
            this.LayoutControlMain.Controls.Add(this.simpleButton1);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditPortName);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Margin = new Padding(41, 19, 41, 19);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            // Only the design-time customization window uses this rectangle, and runtime layout is
            // unaffected.
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(0x32d, 0x65, 250, 350));
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.LayoutControlGroup1;
            this.LayoutControlMain.Size = new Size(480, 330);
            this.LayoutControlMain.TabIndex = 4;
            this.LayoutControlMain.Text = "layoutControl1";
            this.ComboBoxEditParity.Location = new Point(0x5e, 0xa6);
            this.ComboBoxEditParity.Name = "ComboBoxEditParity";
            this.ComboBoxEditParity.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The order None, Odd, Even, Mark, Space matches the numeric values 0 to 4 of
            // System.IO.Ports.Parity. A stored index therefore lines up with that enum, and
            // reordering the items would change what existing stored values mean.
            this.ComboBoxEditParity.Properties.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            // DisableTextEditor leaves the list as the only input, so SelectedIndex always names
            // one of these five items.
            this.ComboBoxEditParity.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditParity.Size = new Size(0x71, 20);
            this.ComboBoxEditParity.StyleController = this.LayoutControlMain;
            item.Text = "Parity";
            item2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item2.Appearance.Options.UseImage = true;
            item2.Image = ResourceCatalog.StatusInformation_16x16;
            item2.LeftIndent = 6;
            item2.Text = "Set the parity-checking protocol.";
            superToolTip.Items.Add(item);
            superToolTip.Items.Add(item2);
            this.ComboBoxEditParity.SuperTip = superToolTip;
            this.ComboBoxEditParity.TabIndex = 0x12;
            // The decimal is built from low, middle and high words plus a flags word. 0x3a98 in
            // the low word with zero flags gives 15000. It starts disabled to match the unchecked
            // box above it.
            this.SpinEditWriteTimeout.EditValue = new decimal(new int[] { 0x3a98, 0, 0, 0 });
            this.SpinEditWriteTimeout.Enabled = false;
            this.SpinEditWriteTimeout.Location = new Point(0x14f, 0xf5);
            this.SpinEditWriteTimeout.Name = "SpinEditWriteTimeout";
            this.SpinEditWriteTimeout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditWriteTimeout.Properties.Mask.EditMask = "d";
            // Write timeout values run from 500 to 0xffff (65535) milliseconds, and the "d" mask
            // keeps them whole.
            this.SpinEditWriteTimeout.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.SpinEditWriteTimeout.Properties.MinValue = new decimal(new int[] { 500, 0, 0, 0 });
            this.SpinEditWriteTimeout.Size = new Size(0x6f, 20);
            this.SpinEditWriteTimeout.StyleController = this.LayoutControlMain;
            item3.Text = "Write Timeout Value";
            item4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item4.Appearance.Options.UseImage = true;
            item4.Image = ResourceCatalog.StatusInformation_16x16;
            item4.LeftIndent = 6;
            item4.Text = "Set the number of milliseconds before a time-out occurs when a write operation does not finish.";
            superToolTip2.Items.Add(item3);
            superToolTip2.Items.Add(item4);
            this.SpinEditWriteTimeout.SuperTip = superToolTip2;
            this.SpinEditWriteTimeout.TabIndex = 0x11;
            // Same initial value of 15000, disabled state and 500 to 65535 range as the write
            // timeout spin edit.
            this.SpinEditReadTimeout.EditValue = new decimal(new int[] { 0x3a98, 0, 0, 0 });
            this.SpinEditReadTimeout.Enabled = false;
            this.SpinEditReadTimeout.Location = new Point(0x5e, 0xf5);
            this.SpinEditReadTimeout.Name = "SpinEditReadTimeout";
            this.SpinEditReadTimeout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditReadTimeout.Properties.Mask.EditMask = "d";
            this.SpinEditReadTimeout.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.SpinEditReadTimeout.Properties.MinValue = new decimal(new int[] { 500, 0, 0, 0 });
            this.SpinEditReadTimeout.Size = new Size(0x71, 20);
            this.SpinEditReadTimeout.StyleController = this.LayoutControlMain;
            item5.Text = "Read Timeout Value";
            item6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item6.Appearance.Options.UseImage = true;
            item6.Image = ResourceCatalog.StatusInformation_16x16;
            item6.LeftIndent = 6;
            item6.Text = "Set the number of milliseconds before a time-out occurs when a read operation does not finish.";
            superToolTip3.Items.Add(item5);
            superToolTip3.Items.Add(item6);
            this.SpinEditReadTimeout.SuperTip = superToolTip3;
            this.SpinEditReadTimeout.TabIndex = 0x10;
            this.CheckEditWriteTimeout.Location = new Point(0x113, 0xd6);
            this.CheckEditWriteTimeout.Name = "CheckEditWriteTimeout";
            this.CheckEditWriteTimeout.Properties.Caption = "&Write Timeout:";
            this.CheckEditWriteTimeout.Size = new Size(0xab, 0x13);
            this.CheckEditWriteTimeout.StyleController = this.LayoutControlMain;
            item7.Text = "Write Timeout";
            item8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item8.Appearance.Options.UseImage = true;
            item8.Image = ResourceCatalog.StatusInformation_16x16;
            item8.LeftIndent = 6;
            item8.Text = "Set the number of milliseconds before a time-out occurs when a write operation does not finish.";
            item10.LeftIndent = 6;
            item10.Text = "If unchecked, the read timeouts are suppressed.";
            superToolTip4.Items.Add(item7);
            superToolTip4.Items.Add(item8);
            superToolTip4.Items.Add(item9);
            superToolTip4.Items.Add(item10);
            this.CheckEditWriteTimeout.SuperTip = superToolTip4;
            this.CheckEditWriteTimeout.TabIndex = 15;
            // The handler is attached after the checkbox is configured, so it also runs for
            // Checked changes made by SetPageFromObject.
            this.CheckEditWriteTimeout.CheckedChanged += new EventHandler(this.CheckEditWriteTimeout_CheckedChanged);
            this.CheckEditReadTimeout.Location = new Point(0x22, 0xd6);
            this.CheckEditReadTimeout.Name = "CheckEditReadTimeout";
            this.CheckEditReadTimeout.Properties.Caption = "R&ead Timeout:";
            this.CheckEditReadTimeout.Size = new Size(0xad, 0x13);
            this.CheckEditReadTimeout.StyleController = this.LayoutControlMain;
            item11.Text = "Read Timeout";
            item12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item12.Appearance.Options.UseImage = true;
            item12.Image = ResourceCatalog.StatusInformation_16x16;
            item12.LeftIndent = 6;
            item12.Text = "Set the number of milliseconds before a time-out occurs when a read operation does not finish.";
            item14.LeftIndent = 6;
            item14.Text = "If unchecked, the read timeouts are suppressed.";
            superToolTip5.Items.Add(item11);
            superToolTip5.Items.Add(item12);
            superToolTip5.Items.Add(item13);
            superToolTip5.Items.Add(item14);
            this.CheckEditReadTimeout.SuperTip = superToolTip5;
            this.CheckEditReadTimeout.TabIndex = 14;
            this.CheckEditReadTimeout.CheckedChanged += new EventHandler(this.CheckEditReadTimeout_CheckedChanged);
            this.ComboBoxEditStopBits.Location = new Point(0x14f, 0xa6);
            this.ComboBoxEditStopBits.Name = "ComboBoxEditStopBits";
            this.ComboBoxEditStopBits.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The order None, One, Two, OnePointFive matches System.IO.Ports.StopBits values 0 to
            // 3. This is why the clamp default of 1 in SetPageFromObject selects "One".
            this.ComboBoxEditStopBits.Properties.Items.AddRange(new object[] { "None", "One", "Two", "OnePointFive" });
            this.ComboBoxEditStopBits.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditStopBits.Size = new Size(0x6f, 20);
            this.ComboBoxEditStopBits.StyleController = this.LayoutControlMain;
            item15.Text = "Stop Bits";
            item16.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item16.Appearance.Options.UseImage = true;
            item16.Image = ResourceCatalog.StatusInformation_16x16;
            item16.LeftIndent = 6;
            item16.Text = "Set the standard number of stopbits per byte.";
            item18.LeftIndent = 6;
            item18.Text = "The default value is One.";
            superToolTip6.Items.Add(item15);
            superToolTip6.Items.Add(item16);
            superToolTip6.Items.Add(item17);
            superToolTip6.Items.Add(item18);
            this.ComboBoxEditStopBits.SuperTip = superToolTip6;
            this.ComboBoxEditStopBits.TabIndex = 13;
            // The verbatim string @"\n" is two characters, a backslash and n, and so are both list
            // entries. This combo keeps text editing enabled, so any other text can be typed.
            this.ComboBoxEditNewLine.EditValue = @"\n";
            this.ComboBoxEditNewLine.Location = new Point(0x5e, 0x86);
            this.ComboBoxEditNewLine.Name = "ComboBoxEditNewLine";
            this.ComboBoxEditNewLine.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditNewLine.Properties.Items.AddRange(new object[] { @"\n", @"\r" });
            this.ComboBoxEditNewLine.Size = new Size(0x71, 20);
            this.ComboBoxEditNewLine.StyleController = this.LayoutControlMain;
            item19.Text = "New Line";
            item20.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item20.Appearance.Options.UseImage = true;
            item20.Image = ResourceCatalog.StatusInformation_16x16;
            item20.LeftIndent = 6;
            item20.Text = @"Set the value that represents the end of a line.";
            item22.LeftIndent = 6;
            item22.Text = @"Default is \n";
            superToolTip7.Items.Add(item19);
            superToolTip7.Items.Add(item20);
            superToolTip7.Items.Add(item21);
            superToolTip7.Items.Add(item22);
            this.ComboBoxEditNewLine.SuperTip = superToolTip7;
            this.ComboBoxEditNewLine.TabIndex = 10;
            // Starts at 8, the upper end of the 5 to 8 range set just below.
            this.SpinEditDataBits.EditValue = new decimal(new int[] { 8, 0, 0, 0 });
            this.SpinEditDataBits.Location = new Point(0x14f, 0x86);
            this.SpinEditDataBits.Name = "SpinEditDataBits";
            this.SpinEditDataBits.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditDataBits.Properties.Mask.EditMask = "d";
            this.SpinEditDataBits.Properties.MaxValue = new decimal(new int[] { 8, 0, 0, 0 });
            this.SpinEditDataBits.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.SpinEditDataBits.Size = new Size(0x6f, 20);
            this.SpinEditDataBits.StyleController = this.LayoutControlMain;
            item23.Text = "Data Bits";
            item24.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item24.Appearance.Options.UseImage = true;
            item24.Image = ResourceCatalog.StatusInformation_16x16;
            item24.LeftIndent = 6;
            item24.Text = "Set the standard length of data bits per byte.";
            item26.LeftIndent = 6;
            item26.Text = "The range of values for this setting is from 5 through 8.";
            superToolTip8.Items.Add(item23);
            superToolTip8.Items.Add(item24);
            superToolTip8.Items.Add(item25);
            superToolTip8.Items.Add(item26);
            this.SpinEditDataBits.SuperTip = superToolTip8;
            this.SpinEditDataBits.TabIndex = 9;
            this.ComboBoxEditHandshake.Location = new Point(0x5e, 0x66);
            this.ComboBoxEditHandshake.Name = "ComboBoxEditHandshake";
            this.ComboBoxEditHandshake.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The order None, XOnXOff, RequestToSend, RequestToSendXOnXOff matches the values 0 to
            // 3 of System.IO.Ports.Handshake, which SetPageFromObject clamps to.
            this.ComboBoxEditHandshake.Properties.Items.AddRange(new object[] { "None", "XOnXOff", "RequestToSend", "RequestToSendXOnXOff" });
            this.ComboBoxEditHandshake.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditHandshake.Size = new Size(0x71, 20);
            this.ComboBoxEditHandshake.StyleController = this.LayoutControlMain;
            item27.Text = "Handshake";
            item28.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item28.Appearance.Options.UseImage = true;
            item28.Image = ResourceCatalog.StatusInformation_16x16;
            item28.LeftIndent = 6;
            item28.Text = "Set the handshaking protocol for serial port transmission of data.";
            superToolTip9.Items.Add(item27);
            superToolTip9.Items.Add(item28);
            this.ComboBoxEditHandshake.SuperTip = superToolTip9;
            this.ComboBoxEditHandshake.TabIndex = 8;
            // 0x2580 is 9600, the initial baud rate. Unlike the other spin edits, this one sets no
            // MinValue or MaxValue.
            this.SpinEditBaudRate.EditValue = new decimal(new int[] { 0x2580, 0, 0, 0 });
            this.SpinEditBaudRate.Location = new Point(0x14f, 0x66);
            this.SpinEditBaudRate.Name = "SpinEditBaudRate";
            this.SpinEditBaudRate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditBaudRate.Properties.Mask.EditMask = "d";
            this.SpinEditBaudRate.Size = new Size(0x6f, 20);
            this.SpinEditBaudRate.StyleController = this.LayoutControlMain;
            item29.Text = "Baud Rate";
            item30.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item30.Appearance.Options.UseImage = true;
            item30.Image = ResourceCatalog.StatusInformation_16x16;
            item30.LeftIndent = 6;
            item30.Text = "Set the serial baud rate.";
            superToolTip10.Items.Add(item29);
            superToolTip10.Items.Add(item30);
            this.SpinEditBaudRate.SuperTip = superToolTip10;
            this.SpinEditBaudRate.TabIndex = 7;
            this.simpleButton1.Location = new Point(0x113, 0x45);
            this.simpleButton1.Margin = new Padding(41, 19, 41, 19);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0xab, 0x16);
            this.simpleButton1.StyleController = this.LayoutControlMain;
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "Refresh";
            // COM1 is shown until SetPageFromObject adds the machine's ports and sets the stored
            // name.
            this.ComboBoxEditPortName.EditValue = "COM1";
            this.ComboBoxEditPortName.Location = new Point(0x5e, 70);
            this.ComboBoxEditPortName.Name = "ComboBoxEditPortName";
            this.ComboBoxEditPortName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditPortName.Size = new Size(0x71, 20);
            this.ComboBoxEditPortName.StyleController = this.LayoutControlMain;
            item31.Text = "Port Name";
            item32.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item32.Appearance.Options.UseImage = true;
            item32.Image = ResourceCatalog.StatusInformation_16x16;
            item32.LeftIndent = 6;
            item32.Text = "Set the port for communications.";
            item34.LeftIndent = 6;
            item34.Text = "The port name must begin with COM.";
            superToolTip11.Items.Add(item31);
            superToolTip11.Items.Add(item32);
            superToolTip11.Items.Add(item33);
            superToolTip11.Items.Add(item34);
            this.ComboBoxEditPortName.SuperTip = superToolTip11;
            this.ComboBoxEditPortName.TabIndex = 6;
            // The layout is a two-column grid. The left column starts at x 0 and is 241 wide
            // (0xf1); the right starts at x 241 and is 239 wide (0xef); together they are 480.
            // Rows are 32 tall from y 64: port and refresh, then handshake and baud at 96, new
            // line and data bits at 128, parity and stop bits at 160.
            this.LayoutControlItemPortName.Control = this.ComboBoxEditPortName;
            this.LayoutControlItemPortName.CustomizationFormText = "Port &Name:";
            this.LayoutControlItemPortName.Location = new Point(0, 0x40);
            this.LayoutControlItemPortName.Name = "LayoutControlItemPortName";
            this.LayoutControlItemPortName.Size = new Size(0xf1, 0x20);
            // 32 pixels (0x20) of spacing on the left and right and 4 on top and bottom set the
            // gap around each editor's cell.
            this.LayoutControlItemPortName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemPortName.Text = "Port &Name:";
            // All labelled items share a text width of 57 (0x39), which keeps their editors
            // starting at the same x within each column.
            this.LayoutControlItemPortName.TextSize = new Size(0x39, 13);
            this.LayoutControlItemHandshake.Control = this.ComboBoxEditHandshake;
            this.LayoutControlItemHandshake.CustomizationFormText = "&Handshake:";
            this.LayoutControlItemHandshake.Location = new Point(0, 0x60);
            this.LayoutControlItemHandshake.Name = "LayoutControlItemHandshake";
            this.LayoutControlItemHandshake.Size = new Size(0xf1, 0x20);
            this.LayoutControlItemHandshake.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemHandshake.Text = "&Handshake:";
            this.LayoutControlItemHandshake.TextSize = new Size(0x39, 13);
            this.LayoutControlItemNewLine.Control = this.ComboBoxEditNewLine;
            this.LayoutControlItemNewLine.CustomizationFormText = "New &Line:";
            this.LayoutControlItemNewLine.Location = new Point(0, 0x80);
            this.LayoutControlItemNewLine.Name = "LayoutControlItemNewLine";
            this.LayoutControlItemNewLine.Size = new Size(0xf1, 0x20);
            this.LayoutControlItemNewLine.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemNewLine.Text = "New &Line:";
            this.LayoutControlItemNewLine.TextSize = new Size(0x39, 13);
            // ContentVisible false keeps the Refresh cell in the grid while hiding the button it
            // hosts, and its label is hidden as well.
            this.LayoutControlItemRefresh.ContentVisible = false;
            this.LayoutControlItemRefresh.Control = this.simpleButton1;
            this.LayoutControlItemRefresh.ControlAlignment = ContentAlignment.MiddleCenter;
            this.LayoutControlItemRefresh.CustomizationFormText = "LayoutControlItemRefresh";
            this.LayoutControlItemRefresh.Location = new Point(0xf1, 0x40);
            this.LayoutControlItemRefresh.Name = "LayoutControlItemRefresh";
            this.LayoutControlItemRefresh.Size = new Size(0xef, 0x20);
            this.LayoutControlItemRefresh.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 0, 0);
            this.LayoutControlItemRefresh.Text = "LayoutControlItemRefresh";
            this.LayoutControlItemRefresh.TextSize = new Size(0, 0);
            this.LayoutControlItemRefresh.TextToControlDistance = 0;
            this.LayoutControlItemRefresh.TextVisible = false;
            this.LayoutControlItemRefresh.TrimClientAreaToControl = false;
            this.LayoutControlItemBaudRate.Control = this.SpinEditBaudRate;
            this.LayoutControlItemBaudRate.CustomizationFormText = "Baud &Rate:";
            this.LayoutControlItemBaudRate.Location = new Point(0xf1, 0x60);
            this.LayoutControlItemBaudRate.Name = "LayoutControlItemBaudRate";
            this.LayoutControlItemBaudRate.Size = new Size(0xef, 0x20);
            this.LayoutControlItemBaudRate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemBaudRate.Text = "Baud &Rate:";
            this.LayoutControlItemBaudRate.TextSize = new Size(0x39, 13);
            this.LayoutControlItemDataBits.Control = this.SpinEditDataBits;
            this.LayoutControlItemDataBits.CustomizationFormText = "Data &Bits:";
            this.LayoutControlItemDataBits.Location = new Point(0xf1, 0x80);
            this.LayoutControlItemDataBits.Name = "LayoutControlItemDataBits";
            this.LayoutControlItemDataBits.Size = new Size(0xef, 0x20);
            this.LayoutControlItemDataBits.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemDataBits.Text = "Data &Bits:";
            this.LayoutControlItemDataBits.TextSize = new Size(0x39, 13);
            this.LayoutControlItemStopBits.Control = this.ComboBoxEditStopBits;
            this.LayoutControlItemStopBits.CustomizationFormText = "&Stop Bits:";
            this.LayoutControlItemStopBits.Location = new Point(0xf1, 160);
            this.LayoutControlItemStopBits.Name = "LayoutControlItemStopBits";
            this.LayoutControlItemStopBits.Size = new Size(0xef, 0x20);
            this.LayoutControlItemStopBits.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemStopBits.Text = "&Stop Bits:";
            this.LayoutControlItemStopBits.TextSize = new Size(0x39, 13);
            this.LayoutControlItemReadTimeout.Control = this.CheckEditReadTimeout;
            this.LayoutControlItemReadTimeout.CustomizationFormText = "LayoutControlItemReadTimeout";
            // The checkbox row starts at y 192 and is 47 tall. Its top spacing of 20 separates the
            // timeout block from the fields above, and its label is hidden because the checkbox
            // shows its own caption.
            this.LayoutControlItemReadTimeout.Location = new Point(0, 0xc0);
            this.LayoutControlItemReadTimeout.Name = "LayoutControlItemReadTimeout";
            this.LayoutControlItemReadTimeout.Size = new Size(0xf1, 0x2f);
            this.LayoutControlItemReadTimeout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 20, 4);
            this.LayoutControlItemReadTimeout.Text = "LayoutControlItemReadTimeout";
            this.LayoutControlItemReadTimeout.TextSize = new Size(0, 0);
            this.LayoutControlItemReadTimeout.TextToControlDistance = 0;
            this.LayoutControlItemReadTimeout.TextVisible = false;
            this.LayoutControlItemWriteTimeout.Control = this.CheckEditWriteTimeout;
            this.LayoutControlItemWriteTimeout.CustomizationFormText = "LayoutControlItemWriteTimeout";
            this.LayoutControlItemWriteTimeout.Location = new Point(0xf1, 0xc0);
            this.LayoutControlItemWriteTimeout.Name = "LayoutControlItemWriteTimeout";
            this.LayoutControlItemWriteTimeout.Size = new Size(0xef, 0x2f);
            this.LayoutControlItemWriteTimeout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 20, 4);
            this.LayoutControlItemWriteTimeout.Text = "LayoutControlItemWriteTimeout";
            this.LayoutControlItemWriteTimeout.TextSize = new Size(0, 0);
            this.LayoutControlItemWriteTimeout.TextToControlDistance = 0;
            this.LayoutControlItemWriteTimeout.TextVisible = false;
            this.LayoutControlItemReadTimeoutEdit.Control = this.SpinEditReadTimeout;
            this.LayoutControlItemReadTimeoutEdit.CustomizationFormText = "Value:";
            // The value rows start at 239 (192 + 47) and are 91 tall, so they end at 330, the root
            // group's height.
            this.LayoutControlItemReadTimeoutEdit.Location = new Point(0, 0xef);
            this.LayoutControlItemReadTimeoutEdit.Name = "LayoutControlItemReadTimeoutEdit";
            this.LayoutControlItemReadTimeoutEdit.Size = new Size(0xf1, 0x5b);
            this.LayoutControlItemReadTimeoutEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemReadTimeoutEdit.Text = "Value:";
            this.LayoutControlItemReadTimeoutEdit.TextSize = new Size(0x39, 13);
            this.LayoutControlItemWriteTimeoutEdit.Control = this.SpinEditWriteTimeout;
            this.LayoutControlItemWriteTimeoutEdit.CustomizationFormText = "Value:";
            this.LayoutControlItemWriteTimeoutEdit.Location = new Point(0xf1, 0xef);
            this.LayoutControlItemWriteTimeoutEdit.Name = "LayoutControlItemWriteTimeoutEdit";
            this.LayoutControlItemWriteTimeoutEdit.Size = new Size(0xef, 0x5b);
            this.LayoutControlItemWriteTimeoutEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemWriteTimeoutEdit.Text = "Value:";
            this.LayoutControlItemWriteTimeoutEdit.TextSize = new Size(0x39, 13);
            this.LayoutControlItemParity.Control = this.ComboBoxEditParity;
            this.LayoutControlItemParity.CustomizationFormText = "&Parity:";
            this.LayoutControlItemParity.Location = new Point(0, 160);
            this.LayoutControlItemParity.Name = "LayoutControlItemParity";
            this.LayoutControlItemParity.Size = new Size(0xf1, 0x20);
            this.LayoutControlItemParity.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemParity.Text = "&Parity:";
            this.LayoutControlItemParity.TextSize = new Size(0x39, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            // Word wrapping lets the description flow over several lines inside the fixed 64-pixel
            // height beside the page image.
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "With the settings below you can control the serial port configuration and how to communicate with the device connected to the serial port.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            // With SizeConstraintsType.Custom these limits apply. Height is fixed at 64 by both
            // MinSize and MaxSize. A width of 0 in MaxSize sets no upper limit, and MinSize keeps
            // the width at least 161 (0xa1).
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 0x40);
            this.EmptySpaceItemInfo.MinSize = new Size(0xa1, 0x40);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 0x40);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "With the settings below you can control the serial port configuration and how to communicate with the device connected to the serial port.";
            this.EmptySpaceItemInfo.TextSize = new Size(0x39, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // Segoe UI 9 is the page's base font. DPI scaling is measured against 96, so on a
            // 144-DPI display the layout is scaled by 1.5.
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlMain);
            this.MinimumSize = new Size(0, 0);
            base.Name = "SerialPortPage";
            base.Size = new Size(500, 350);
            // Index 0 puts LayoutControlMain at the front of the z-order. WinForms docks children
            // from the back, so this Fill control takes whatever space other docked children of
            // the base page leave.
            base.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlGroup1).EndInit();
            ((ISupportInitialize)this.LayoutControlMain).EndInit();
            // Passing false resumes layout without forcing an immediate pass, and the pending
            // layout is applied later.
            this.LayoutControlMain.ResumeLayout(false);
            this.ComboBoxEditParity.Properties.EndInit();
            this.SpinEditWriteTimeout.Properties.EndInit();
            this.SpinEditReadTimeout.Properties.EndInit();
            this.CheckEditWriteTimeout.Properties.EndInit();
            this.CheckEditReadTimeout.Properties.EndInit();
            this.ComboBoxEditStopBits.Properties.EndInit();
            this.ComboBoxEditNewLine.Properties.EndInit();
            this.SpinEditDataBits.Properties.EndInit();
            this.ComboBoxEditHandshake.Properties.EndInit();
            this.SpinEditBaudRate.Properties.EndInit();
            this.ComboBoxEditPortName.Properties.EndInit();
            ((ISupportInitialize)this.LayoutControlItemPortName).EndInit();
            ((ISupportInitialize)this.LayoutControlItemHandshake).EndInit();
            ((ISupportInitialize)this.LayoutControlItemNewLine).EndInit();
            ((ISupportInitialize)this.LayoutControlItemRefresh).EndInit();
            ((ISupportInitialize)this.LayoutControlItemBaudRate).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDataBits).EndInit();
            ((ISupportInitialize)this.LayoutControlItemStopBits).EndInit();
            ((ISupportInitialize)this.LayoutControlItemReadTimeout).EndInit();
            ((ISupportInitialize)this.LayoutControlItemWriteTimeout).EndInit();
            ((ISupportInitialize)this.LayoutControlItemReadTimeoutEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlItemWriteTimeoutEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlItemParity).EndInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
            // Matches the base.SuspendLayout above. The page lays itself out after initialization
            // has finished for every control and layout item.
            base.ResumeLayout(false);
        }
    }
}
