/*
 * Edits the serial-port settings of a RoyalSSHConnection in a property page built from DevExpress
 * layout controls. SetPageFromObject copies the object's port name, handshake, baud rate, data
 * bits, stop bits and parity into the editors, and UpdateObjectFromPage writes them back. Because
 * of that round trip, the combo item lists built in InitializeComponent define the numbers stored
 * for handshake, stop bits and parity. LoadLanguageAndResources replaces the designer's English
 * captions and tooltips with translated ones. RefreshAvailability covers the page with a message
 * unless the Terminal page reports a serial connection type. OnOverrideChanged enables each editor
 * from its bulk-edit override checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace App.Extensions
{
	internal class SerialPortPage2 : PropertyPageBase
	{
		#region Variables

		// Other
		private IContainer components;

		private LayoutControl LayoutControlMain;
		/// <summary>
		/// The option combos save their SelectedIndex, not their text, so their item order is part
		/// of the stored format; for example Parity "Even" is saved as 2.
		/// </summary>
		private ComboBoxEdit ComboBoxEditParity;
		private ComboBoxEdit ComboBoxEditStopBits;
		/// <summary>
		/// Limited to 5 through 8 by MinValue and MaxValue in InitializeComponent.
		/// </summary>
		private SpinEdit SpinEditDataBits;
		private ComboBoxEdit ComboBoxEditHandshake;
		private SpinEdit SpinEditBaudRate;
		/// <summary>
		/// Refresh button; its layout item is created with ContentVisible set to false, so it is
		/// not shown.
		/// </summary>
		private SimpleButton simpleButton1;
		/// <summary>
		/// Unlike the other combos, this one keeps its text editor enabled, so a name that is not
		/// in the detected list can be typed or loaded.
		/// </summary>
		private ComboBoxEdit ComboBoxEditPortName;
		private LayoutControlGroup LayoutControlGroup1;
		private LayoutControlItem LayoutControlItemPortName;
		private LayoutControlItem LayoutControlItemHandshake;
		private LayoutControlItem LayoutControlItemRefresh;
		private LayoutControlItem LayoutControlItemBaudRate;
		private LayoutControlItem LayoutControlItemDataBits;
		private LayoutControlItem LayoutControlItemStopBits;
		private LayoutControlItem LayoutControlItemParity;
		private EmptySpaceItem emptySpaceItem1;
		private EmptySpaceItem EmptySpaceItemInfo;
		#endregion

		public SerialPortPage2()
		{
			InitializeComponent();
		}

		#region PropertyPage Overrides
		/// <summary>
		/// Overwrites the designer's English captions and tooltips with translated text. The
		/// accelerator ampersand stays in the labels and is stripped for the tooltip titles.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			// Full page image
			EmptySpaceItemInfo.Image = PageImages.PageSerial_48x48;

			// Page text
			EmptySpaceItemInfo.Text = Localizer.Translate("With the settings below you can control the serial port configuration and how to communicate with the device connected to the serial port.");

			// Labels
			LayoutControlItemPortName.Text = Localizer.Translate("Port &Name").AppendColon();
			ComboBoxEditPortName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Port &Name").StripAccelerator(), Localizer.Translate("Set the port for communications."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The port name must begin with COM."), "");
			LayoutControlItemHandshake.Text = Localizer.Translate("&Handshake").AppendColon();
			ComboBoxEditHandshake.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Handshake").StripAccelerator(), Localizer.Translate("Set the handshaking protocol for serial port transmission of data."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			LayoutControlItemBaudRate.Text = Localizer.Translate("Baud &Rate").AppendColon();
			SpinEditBaudRate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Baud &Rate").StripAccelerator(), Localizer.Translate("Set the serial baud rate."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			LayoutControlItemDataBits.Text = Localizer.Translate("Data &Bits").AppendColon();
			SpinEditDataBits.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Data &Bits").StripAccelerator(), Localizer.Translate("Set the standard length of data bits per byte."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The range of values for this setting is from 5 through 8."), "");
			LayoutControlItemStopBits.Text = Localizer.Translate("&Stop Bits").AppendColon();
			ComboBoxEditStopBits.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Stop Bits").StripAccelerator(), Localizer.Translate("Set the standard number of stopbits per byte."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The default value is One."), "");
			LayoutControlItemParity.Text = Localizer.Translate("&Parity").AppendColon();
			ComboBoxEditParity.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Parity").StripAccelerator(), Localizer.Translate("Set the parity-checking protocol."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns a new page object
		/// </summary>
		public static SerialPortPage2 CreatePage()
		{
			return new SerialPortPage2();
		}

		/// <summary>
		/// Returns the page title
		/// </summary>
		public static string GetPageTitle()
		{
			return Localizer.Translate("Serial Port");
		}

		/// <summary>
		/// Returns the page image
		/// </summary>
		public static Image GetPageImage()
		{
			return PageImages.PageSerial_16x16;
		}

		#endregion

		/// <summary>
		/// Registers one bulk-edit override per field, then checks the type and fills the editors.
		/// Any object other than RoyalSSHConnection raises an exception that names its actual type.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			// Bulk edit overrides
			AddOverride("PortName", Localizer.Translate("Port &Name").StripAccelerator(), "PortName", false);
			AddOverride("Handshake", Localizer.Translate("&Handshake").StripAccelerator(), "Handshake", false);
			AddOverride("BaudRate", Localizer.Translate("Baud &Rate").StripAccelerator(), "BaudRate", false);
			AddOverride("DataBits", Localizer.Translate("Data &Bits").StripAccelerator(), "DataBits", false);
			AddOverride("StopBits", Localizer.Translate("&Stop Bits").StripAccelerator(), "StopBits", false);
			AddOverride("Parity", Localizer.Translate("&Parity").StripAccelerator(), "Parity", false);

			if (dataObject is RoyalSSHConnection == false)
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

			// The clamp bounds below match the editors: indices 0 to 3 for the four handshake
			// items and the four stop-bit items, 0 to 4 for the five parity items, and 5 to 8 for
			// data bits. Baud rate is copied without a clamp.
			RoyalSSHConnection settings = dataObject as RoyalSSHConnection;

			// Serial Port Name
			ComboBoxEditPortName.Properties.Items.AddRange(SerialPort.GetPortNames());
			
			// The text is set after the detected names are added. A saved name for a port that is
			// absent now still shows, even though it is not among the items.
			ComboBoxEditPortName.Text = settings.PortName;
			
			// Handshake
			ComboBoxEditHandshake.SelectedIndex = RangeHelper.Clamp(settings.Handshake, 0, 3 , 0);

			// Baud Rate
			SpinEditBaudRate.Value = settings.BaudRate;

			// DataBits
			SpinEditDataBits.Value = RangeHelper.Clamp(settings.DataBits, 5, 8, 8);
			
			// StopBits
			ComboBoxEditStopBits.SelectedIndex = RangeHelper.Clamp(settings.StopBits, 0, 3, 1);

			// Parity
			ComboBoxEditParity.SelectedIndex = RangeHelper.Clamp(settings.Parity, 0, 4, 0);
		}

		/// <summary>
		/// Mirrors SetPageFromObject: the same type check, then each editor is written back into
		/// the object. Spin values are decimals and are cast to int, and combo selections are
		/// stored as indices.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			if (dataObject is RoyalSSHConnection == false)
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

			RoyalSSHConnection settings = dataObject as RoyalSSHConnection;

			settings.PortName = this.ComboBoxEditPortName.Text;
			
			settings.Handshake = this.ComboBoxEditHandshake.SelectedIndex;
			
			settings.BaudRate = (int)this.SpinEditBaudRate.Value;
			
			settings.DataBits = (int)this.SpinEditDataBits.Value;
			
			settings.StopBits = this.ComboBoxEditStopBits.SelectedIndex;
			
			settings.Parity = this.ComboBoxEditParity.SelectedIndex;
		}

		public override void RefreshAvailability()
		{
			base.RefreshAvailability();

			// Check if we can use the serial port controls
			string connectionType = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string;
			// The connection type is read from the page titled Terminal and compared after
			// lowering it. For example, "SerialPort" becomes "serialport", starts with "serial"
			// and clears the overlay, while "Telnet" shows the unavailable message instead.
			if (!connectionType.ToLower().StartsWith("putty") && connectionType.ToLower().StartsWith("serial"))
				SetPageMessage("", null, false);				// Don't display the overlay
			else
				SetPageMessage(Localizer.Translate("Serial port options are not available because the current terminal connection isn't configured to connect to a serial port."), null, true);
		}

		/// <summary>
		/// Runs when a bulk-edit override checkbox changes; the checkbox state becomes the Enabled
		/// state of the matching editor.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			 base.OnOverrideChanged(eventArgs);

			 // These ids must match the first argument passed to AddOverride. An id
			 // without a case here leaves its editor's Enabled state unchanged.
			 switch (eventArgs.Override.Id)
			 {
				 case "PortName":
					 this.ComboBoxEditPortName.Enabled = eventArgs.Override.Checked;
					 break;
				 
				 case "Handshake":
					 this.ComboBoxEditHandshake.Enabled = eventArgs.Override.Checked;
					 break;

				 case "BaudRate":
					 this.SpinEditBaudRate.Enabled = eventArgs.Override.Checked;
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

			 }
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Builds the layout: a header item with image and wrapped text 64 pixels tall, then a
		/// two-column grid of labelled editors in rows 32 pixels tall. The Parity row and an empty
		/// item fill the remaining height. The editor defaults set here (COM1, 9600 baud, 8 data
		/// bits) last only until SetPageFromObject overwrites them.
		/// </summary>
		private void InitializeComponent()
		{
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.ComboBoxEditParity = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
			this.SpinEditDataBits = new DevExpress.XtraEditors.SpinEdit();
			this.ComboBoxEditHandshake = new DevExpress.XtraEditors.ComboBoxEdit();
			this.SpinEditBaudRate = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.ComboBoxEditPortName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemPortName = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemHandshake = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemBaudRate = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemDataBits = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemStopBits = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemParity = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditParity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditStopBits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditDataBits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditHandshake.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditBaudRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPortName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHandshake)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBaudRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDataBits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemStopBits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemParity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditParity);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditStopBits);
			this.LayoutControlMain.Controls.Add(this.SpinEditDataBits);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditHandshake);
			this.LayoutControlMain.Controls.Add(this.SpinEditBaudRate);
			this.LayoutControlMain.Controls.Add(this.simpleButton1);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditPortName);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.LayoutControlGroup1;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.ComboBoxEditParity.Location = new System.Drawing.Point(94, 166);
			this.ComboBoxEditParity.Name = "ComboBoxEditParity";
			this.ComboBoxEditParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditParity.Properties.Items.AddRange(new object[] {
			"None",
			"Odd",
			"Even",
			"Mark",
			"Space"});
			this.ComboBoxEditParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditParity.Size = new System.Drawing.Size(112, 20);
			this.ComboBoxEditParity.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof (SerialPortPage2));
			toolTipTitleItem1.Text = "Parity";
			toolTipItem1.Appearance.Image = ((Image) (resources.GetObject("resource.Image")));
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.Image = ((Image) (resources.GetObject("toolTipItem1.Image")));
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Set the parity-checking protocol.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.ComboBoxEditParity.SuperTip = superToolTip1;
			this.ComboBoxEditParity.TabIndex = 5;
			this.ComboBoxEditStopBits.Location = new System.Drawing.Point(334, 134);
			this.ComboBoxEditStopBits.Name = "ComboBoxEditStopBits";
			this.ComboBoxEditStopBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditStopBits.Properties.Items.AddRange(new object[] {
			"None",
			"One",
			"Two",
			"OnePointFive"});
			this.ComboBoxEditStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditStopBits.Size = new System.Drawing.Size(112, 20);
			this.ComboBoxEditStopBits.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			toolTipTitleItem2.Text = "Stop Bits";
			toolTipItem2.Appearance.Image = ((Image) (resources.GetObject("resource.Image1")));
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ((Image) (resources.GetObject("toolTipItem2.Image")));
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Set the standard number of stopbits per byte.";
			toolTipTitleItem3.LeftIndent = 6;
			toolTipTitleItem3.Text = "The default value is One.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			superToolTip2.Items.Add(toolTipSeparatorItem1);
			superToolTip2.Items.Add(toolTipTitleItem3);
			this.ComboBoxEditStopBits.SuperTip = superToolTip2;
			this.ComboBoxEditStopBits.TabIndex = 4;
			this.SpinEditDataBits.EditValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.SpinEditDataBits.Location = new System.Drawing.Point(94, 134);
			this.SpinEditDataBits.Name = "SpinEditDataBits";
			this.SpinEditDataBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditDataBits.Properties.Mask.EditMask = "d";
			this.SpinEditDataBits.Properties.MaxValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.SpinEditDataBits.Properties.MinValue = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.SpinEditDataBits.Size = new System.Drawing.Size(112, 20);
			this.SpinEditDataBits.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			toolTipTitleItem4.Text = "Data Bits";
			toolTipItem3.Appearance.Image = ((Image) (resources.GetObject("resource.Image2")));
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ((Image) (resources.GetObject("toolTipItem3.Image")));
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Set the standard length of data bits per byte.";
			toolTipTitleItem5.LeftIndent = 6;
			toolTipTitleItem5.Text = "The range of values for this setting is from 5 through 8.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem2);
			superToolTip3.Items.Add(toolTipTitleItem5);
			this.SpinEditDataBits.SuperTip = superToolTip3;
			this.SpinEditDataBits.TabIndex = 3;
			this.ComboBoxEditHandshake.Location = new System.Drawing.Point(94, 102);
			this.ComboBoxEditHandshake.Name = "ComboBoxEditHandshake";
			this.ComboBoxEditHandshake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditHandshake.Properties.Items.AddRange(new object[] {
			"None",
			"XOnXOff",
			"RTS/CTS",
			"DSR/DTR"});
			this.ComboBoxEditHandshake.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditHandshake.Size = new System.Drawing.Size(112, 20);
			this.ComboBoxEditHandshake.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			toolTipTitleItem6.Text = "Handshake";
			toolTipItem4.Appearance.Image = ((Image) (resources.GetObject("resource.Image3")));
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ((Image) (resources.GetObject("toolTipItem4.Image")));
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Set the handshaking protocol for serial port transmission of data.";
			superToolTip4.Items.Add(toolTipTitleItem6);
			superToolTip4.Items.Add(toolTipItem4);
			this.ComboBoxEditHandshake.SuperTip = superToolTip4;
			this.ComboBoxEditHandshake.TabIndex = 1;
			this.SpinEditBaudRate.EditValue = new decimal(new int[] {
			9600,
			0,
			0,
			0});
			this.SpinEditBaudRate.Location = new System.Drawing.Point(334, 102);
			this.SpinEditBaudRate.Name = "SpinEditBaudRate";
			this.SpinEditBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditBaudRate.Properties.Mask.EditMask = "d";
			this.SpinEditBaudRate.Size = new System.Drawing.Size(112, 20);
			this.SpinEditBaudRate.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			toolTipTitleItem7.Text = "Baud Rate";
			toolTipItem5.Appearance.Image = ((Image) (resources.GetObject("resource.Image4")));
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ((Image) (resources.GetObject("toolTipItem5.Image")));
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Set the serial baud rate.";
			superToolTip5.Items.Add(toolTipTitleItem7);
			superToolTip5.Items.Add(toolTipItem5);
			this.SpinEditBaudRate.SuperTip = superToolTip5;
			this.SpinEditBaudRate.TabIndex = 2;
			this.simpleButton1.Location = new System.Drawing.Point(274, 69);
			this.simpleButton1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(172, 22);
			this.simpleButton1.StyleController = this.LayoutControlMain;
			this.simpleButton1.TabIndex = 12;
			this.simpleButton1.Text = "Refresh";
			this.ComboBoxEditPortName.EditValue = "COM1";
			this.ComboBoxEditPortName.Location = new System.Drawing.Point(94, 70);
			this.ComboBoxEditPortName.Name = "ComboBoxEditPortName";
			this.ComboBoxEditPortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditPortName.Size = new System.Drawing.Size(112, 20);
			this.ComboBoxEditPortName.StyleController = this.LayoutControlMain;
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			toolTipTitleItem8.Text = "Port Name";
			toolTipItem6.Appearance.Image = ((Image) (resources.GetObject("resource.Image5")));
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ((Image) (resources.GetObject("toolTipItem6.Image")));
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Set the port for communications.";
			toolTipTitleItem9.LeftIndent = 6;
			toolTipTitleItem9.Text = "The port name must begin with COM.";
			superToolTip6.Items.Add(toolTipTitleItem8);
			superToolTip6.Items.Add(toolTipItem6);
			superToolTip6.Items.Add(toolTipSeparatorItem3);
			superToolTip6.Items.Add(toolTipTitleItem9);
			this.ComboBoxEditPortName.SuperTip = superToolTip6;
			this.ComboBoxEditPortName.TabIndex = 0;
			this.LayoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.LayoutControlGroup1.CustomizationFormText = "Root";
			this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.LayoutControlGroup1.GroupBordersVisible = false;
			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.EmptySpaceItemInfo,
			this.LayoutControlItemPortName,
			this.LayoutControlItemRefresh,
			this.LayoutControlItemHandshake,
			this.LayoutControlItemBaudRate,
			this.LayoutControlItemDataBits,
			this.LayoutControlItemStopBits,
			this.LayoutControlItemParity,
			this.emptySpaceItem1});
			this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroup1.Name = "LayoutControlGroup1";
			this.LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.LayoutControlGroup1.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlGroup1.Text = "LayoutControlGroup1";
			this.LayoutControlGroup1.TextVisible = false;
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "With the settings below you can control the serial port configuration and how to " +
				"communicate with the device connected to the serial port.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(161, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "With the settings below you can control the serial port configuration and how to" +
				" communicate with the device connected to the serial port.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(57, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.LayoutControlItemPortName.Control = this.ComboBoxEditPortName;
			this.LayoutControlItemPortName.CustomizationFormText = "Port &Name:";
			this.LayoutControlItemPortName.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemPortName.Name = "LayoutControlItemPortName";
			this.LayoutControlItemPortName.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemPortName.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemPortName.Text = "Port &Name:";
			this.LayoutControlItemPortName.TextSize = new System.Drawing.Size(57, 13);
			this.LayoutControlItemRefresh.ContentVisible = false;
			this.LayoutControlItemRefresh.Control = this.simpleButton1;
			this.LayoutControlItemRefresh.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LayoutControlItemRefresh.CustomizationFormText = "LayoutControlItemRefresh";
			this.LayoutControlItemRefresh.Location = new System.Drawing.Point(240, 64);
			this.LayoutControlItemRefresh.Name = "LayoutControlItemRefresh";
			this.LayoutControlItemRefresh.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemRefresh.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 0, 0);
			this.LayoutControlItemRefresh.Text = "LayoutControlItemRefresh";
			this.LayoutControlItemRefresh.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemRefresh.TextToControlDistance = 0;
			this.LayoutControlItemRefresh.TextVisible = false;
			this.LayoutControlItemRefresh.TrimClientAreaToControl = false;
			this.LayoutControlItemHandshake.Control = this.ComboBoxEditHandshake;
			this.LayoutControlItemHandshake.CustomizationFormText = "&Handshake:";
			this.LayoutControlItemHandshake.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemHandshake.Name = "LayoutControlItemHandshake";
			this.LayoutControlItemHandshake.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemHandshake.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemHandshake.Text = "&Handshake:";
			this.LayoutControlItemHandshake.TextSize = new System.Drawing.Size(57, 13);
			this.LayoutControlItemBaudRate.Control = this.SpinEditBaudRate;
			this.LayoutControlItemBaudRate.CustomizationFormText = "Baud &Rate:";
			this.LayoutControlItemBaudRate.Location = new System.Drawing.Point(240, 96);
			this.LayoutControlItemBaudRate.Name = "LayoutControlItemBaudRate";
			this.LayoutControlItemBaudRate.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemBaudRate.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemBaudRate.Text = "Baud &Rate:";
			this.LayoutControlItemBaudRate.TextSize = new System.Drawing.Size(57, 13);
			this.LayoutControlItemDataBits.Control = this.SpinEditDataBits;
			this.LayoutControlItemDataBits.CustomizationFormText = "Data &Bits:";
			this.LayoutControlItemDataBits.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemDataBits.Name = "LayoutControlItemDataBits";
			this.LayoutControlItemDataBits.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemDataBits.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemDataBits.Text = "Data &Bits:";
			this.LayoutControlItemDataBits.TextSize = new System.Drawing.Size(57, 13);
			this.LayoutControlItemStopBits.Control = this.ComboBoxEditStopBits;
			this.LayoutControlItemStopBits.CustomizationFormText = "&Stop Bits:";
			this.LayoutControlItemStopBits.Location = new System.Drawing.Point(240, 128);
			this.LayoutControlItemStopBits.Name = "LayoutControlItemStopBits";
			this.LayoutControlItemStopBits.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemStopBits.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemStopBits.Text = "&Stop Bits:";
			this.LayoutControlItemStopBits.TextSize = new System.Drawing.Size(57, 13);
			this.LayoutControlItemParity.Control = this.ComboBoxEditParity;
			this.LayoutControlItemParity.CustomizationFormText = "&Parity:";
			this.LayoutControlItemParity.Location = new System.Drawing.Point(0, 160);
			this.LayoutControlItemParity.Name = "LayoutControlItemParity";
			this.LayoutControlItemParity.Size = new System.Drawing.Size(240, 170);
			this.LayoutControlItemParity.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
			this.LayoutControlItemParity.Text = "&Parity:";
			this.LayoutControlItemParity.TextSize = new System.Drawing.Size(57, 13);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(240, 160);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(240, 170);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			this.Name = "SerialPortPage";
			this.Size = new System.Drawing.Size(500, 350);
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditParity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditStopBits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditDataBits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditHandshake.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditBaudRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPortName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHandshake)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBaudRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDataBits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemStopBits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemParity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
