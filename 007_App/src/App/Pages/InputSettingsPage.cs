/*
 * Provides a property page that edits the keyboard and mouse settings of a RoyalVNCConnection
 * object, including bulk-edit overrides. LoadLanguageAndResources fills in the captions, tooltips
 * and the two combo box item lists. SetPageFromObject then copies the connection's five values
 * into the editors and registers overrides, and UpdateObjectFromPage copies the values back. The
 * plugin found for the connection decides whether the three-button emulation row is hidden or gets
 * its own override. OnOverrideChanged enables or disables each editor as its override is toggled,
 * keyed by the same id strings passed to AddOverride.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using App.ExternalApp.Pages;
using App.Extensions;
using DisplayOptions;
using App.ObjectMetadata;
using UiHelpers;
using App.Web.Pages;
using App.Vnc.Pages;

namespace App.Pages
{
	/// <summary>
	/// Editors and layout items are built in InitializeComponent, and the static CreatePage,
	/// GetPageTitle and GetPageImage members supply a new page, its caption and its 16x16 icon.
	/// </summary>
	internal class InputSettingsPage : PropertyPageBase
	{
		public InputSettingsPage()
		{
			this.InitializeComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			((BaseLayoutItem)this.EmptySpaceItemInfo).Text = StringExtensions2.Unprotect("Configure keyboard and mouse settings for this TightVNC connection. Set up mouse shape, mouse button behavior or view only mode (where keyboard and mouse input is disabled).");
			((LayoutControlItem)this.EmptySpaceItemInfo).Image = ImageResources.PageInput_48x48;
			this.CheckEditViewOnly.Text = StringExtensions2.Unprotect("&View Only");
			((BaseControl)this.CheckEditViewOnly).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&View Only")), StringExtensions2.Unprotect("The remote session is a view only session and does not accept any mouse or keyboard input."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			this.CheckEditSwapMouseButtons.Text = StringExtensions2.Unprotect("&Swap Mouse Buttons");
			((BaseControl)this.CheckEditSwapMouseButtons).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Swap Mouse Buttons")), StringExtensions2.Unprotect("If checked, mouse buttons 2 and 3 will be swapped in the remote session."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			this.CheckEditEmulateThreeButtonMouse.Text = StringExtensions2.Unprotect("&Emulate Three Mouse Buttons");
			((BaseControl)this.CheckEditEmulateThreeButtonMouse).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Emulate Three Mouse Buttons")), StringExtensions2.Unprotect("Emulates three mouse buttons with 2-button click."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Text = StringExtensions2.Unprotect("&Mouse Cursor").AppendColon();
			// Clearing the list before AddRange keeps a repeated call from adding the same entries
			// twice.
			this.ComboBoxEditMouseCursor.Properties.Items.Clear();
			// The item order is the stored encoding, so a RemoteCursorMode of 2 selects "Do not
			// show remote cursor".
			this.ComboBoxEditMouseCursor.Properties.Items.AddRange(new object[]
			{
				StringExtensions2.Unprotect("Track remote cursor locally"),
				StringExtensions2.Unprotect("Let remote server deal with cursor"),
				StringExtensions2.Unprotect("Do not show remote cursor")
			});
			((BaseControl)this.ComboBoxEditMouseCursor).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Mouse Cursor")), StringExtensions2.Unprotect("Configure how the mouse cursor is handled."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Text = StringExtensions2.Unprotect("&Local Cursor Shape").AppendColon();
			this.ComboBoxEditLocalCursorShape.Properties.Items.Clear();
			// LocalCursorShape indices run from 0 for "Do not show" to 3 for "Small dot", and the
			// designer's default EditValue "Normal dot" is index 1.
			this.ComboBoxEditLocalCursorShape.Properties.Items.AddRange(new object[]
			{
				StringExtensions2.Unprotect("Do not show"),
				StringExtensions2.Unprotect("Normal dot"),
				StringExtensions2.Unprotect("Arrow"),
				StringExtensions2.Unprotect("Small dot")
			});
			((BaseControl)this.ComboBoxEditLocalCursorShape).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Local Cursor Shape")), StringExtensions2.Unprotect("Configure the shape of the local cursor."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
		}

		/// <summary>
		/// Throws for any object that is not a RoyalVNCConnection, after the base page has already
		/// been given it.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			if (!(dataObject is RoyalDocumentLibrary.RoyalVNCConnection))
			{
				throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.", new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalDocumentLibrary.RoyalVNCConnection royalVNCConnection = (RoyalDocumentLibrary.RoyalVNCConnection)dataObject;
			// The plugin lookup only steers the three-button row further down; a result that is
			// not an IConnectionPlugin becomes null and fails both type tests below.
			IConnectionPlugin plugin = PluginManager.Instance.FindPluginFor(royalVNCConnection) as IConnectionPlugin;
			this.CheckEditSwapMouseButtons.Checked = royalVNCConnection.SwapMouseButtons;
			this.CheckEditEmulateThreeButtonMouse.Checked = royalVNCConnection.EmulateThreeMouseButtons;
			this.CheckEditViewOnly.Checked = royalVNCConnection.ViewOnly;
			// Setting SelectedIndex relies on the items added in LoadLanguageAndResources. The
			// bounds 0 to 2 and 0 to 3 match the three and four items. The last argument is 0 here
			// and 1 for the shape, the index of "Normal dot".
			this.ComboBoxEditMouseCursor.SelectedIndex = RangeHelper.Clamp(royalVNCConnection.RemoteCursorMode, 0, 2, 0);
			this.ComboBoxEditLocalCursorShape.SelectedIndex = RangeHelper.Clamp(royalVNCConnection.LocalCursorShape, 0, 3, 1);
			// Each id given to AddOverride must match a case in OnOverrideChanged, or toggling
			// that override leaves its editor's enabled state unchanged.
			this.AddOverride("ViewOnly", CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&View Only")), "ViewOnly", false);
			this.AddOverride("SwapMouseButtons", CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Swap Mouse Buttons")), "SwapMouseButtons", false);
			// There are three cases. TightVncPlugin hides the emulation row and registers no
			// override for it. UltraVncPlugin keeps the row and registers one. Any other plugin,
			// or none, leaves the row visible with no override.
			if (plugin is TightVncPlugin)
			{
				((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else if (plugin is UltraVncPlugin)
			{
				this.AddOverride("EmulateThreeMouseButtons", CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Emulate Three Mouse Buttons")), "EmulateThreeMouseButtons", false);
			}
			this.AddOverride("RemoteCursorMode", CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Mouse Cursor")), "RemoteCursorMode", false);
			this.AddOverride("LocalCursorShape", CytaTro.Utils.StringExtensions.StripAccelerator(StringExtensions2.Unprotect("&Local Cursor Shape")), "LocalCursorShape", false);
		}

		/// <summary>
		/// Writes all five editor values back every time, including EmulateThreeMouseButtons when
		/// its row is hidden. Combo indices go straight into the integer properties, so the item
		/// order from LoadLanguageAndResources is what gets stored.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalDocumentLibrary.RoyalVNCConnection))
			{
				throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.", new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalDocumentLibrary.RoyalVNCConnection royalVNCConnection = (RoyalDocumentLibrary.RoyalVNCConnection)dataObject;
			royalVNCConnection.SwapMouseButtons = this.CheckEditSwapMouseButtons.Checked;
			royalVNCConnection.EmulateThreeMouseButtons = this.CheckEditEmulateThreeButtonMouse.Checked;
			royalVNCConnection.ViewOnly = this.CheckEditViewOnly.Checked;
			royalVNCConnection.RemoteCursorMode = this.ComboBoxEditMouseCursor.SelectedIndex;
			royalVNCConnection.LocalCursorShape = this.ComboBoxEditLocalCursorShape.SelectedIndex;
		}

		public static InputSettingsPage CreatePage()
		{
			return new InputSettingsPage();
		}

		public static string GetPageTitle()
		{
			return StringExtensions2.Unprotect("Input");
		}

		public static Image GetPageImage()
		{
			return ImageResources.PageInput_16x16;
		}

		/// <summary>
		/// A checked override enables its editor and a cleared one disables it; a null id or an id
		/// with no matching case changes nothing.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string id;
			if ((id = e.Override.Id) != null)
			{
				if (!(id == "SwapMouseButtons"))
				{
					if (!(id == "EmulateThreeMouseButtons"))
					{
						if (!(id == "ViewOnly"))
						{
							if (!(id == "RemoteCursorMode"))
							{
								if (!(id == "LocalCursorShape"))
								{
									return;
								}
								((Control)this.ComboBoxEditLocalCursorShape).Enabled = e.Override.Checked;
							}
							else
							{
								((Control)this.ComboBoxEditMouseCursor).Enabled = e.Override.Checked;
							}
						}
						else
						{
							((Control)this.CheckEditViewOnly).Enabled = e.Override.Checked;
						}
					}
					else
					{
						((Control)this.CheckEditEmulateThreeButtonMouse).Enabled = e.Override.Checked;
					}
				}
				else
				{
					((Control)this.CheckEditSwapMouseButtons).Enabled = e.Override.Checked;
				}
			}
		}

		/// <summary>
		/// Releases the components container only on an explicit dispose, then lets the base class
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the rows are stacked at y 0, 64, 95, 126, 157 and 189, and the last row
		/// is 141 high, so 189 + 141 = 330 fills the Root group exactly. Tab indexes 0 to 4 are set
		/// by hand because EnableAutoTabOrder is off. BeginInit and EndInit bracket the setup so
		/// the layout is computed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.LayoutControlMain = new LayoutControl();
			this.CheckEditViewOnly = new CheckEdit();
			this.CheckEditEmulateThreeButtonMouse = new CheckEdit();
			this.ComboBoxEditLocalCursorShape = new ComboBoxEdit();
			this.ComboBoxEditMouseCursor = new ComboBoxEdit();
			this.CheckEditSwapMouseButtons = new CheckEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlItemSwapMouseButtons = new LayoutControlItem();
			this.LayoutControlItemMouseCursor = new LayoutControlItem();
			this.LayoutControlItemLocalCursorShape = new LayoutControlItem();
			this.LayoutControlItemEmulateThreeMouseButtons = new LayoutControlItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlMain).BeginInit();
			((Control)this.LayoutControlMain).SuspendLayout();
			((ISupportInitialize)this.CheckEditViewOnly.Properties).BeginInit();
			((ISupportInitialize)this.CheckEditEmulateThreeButtonMouse.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditLocalCursorShape.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditMouseCursor.Properties).BeginInit();
			((ISupportInitialize)this.CheckEditSwapMouseButtons.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSwapMouseButtons).BeginInit();
			((ISupportInitialize)this.LayoutControlItemMouseCursor).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLocalCursorShape).BeginInit();
			((ISupportInitialize)this.LayoutControlItemEmulateThreeMouseButtons).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			((Control)this.LayoutControlMain).Controls.Add(this.CheckEditViewOnly);
			((Control)this.LayoutControlMain).Controls.Add(this.CheckEditEmulateThreeButtonMouse);
			((Control)this.LayoutControlMain).Controls.Add(this.ComboBoxEditLocalCursorShape);
			((Control)this.LayoutControlMain).Controls.Add(this.ComboBoxEditMouseCursor);
			((Control)this.LayoutControlMain).Controls.Add(this.CheckEditSwapMouseButtons);
			((Control)this.LayoutControlMain).Dock = DockStyle.Fill;
			((Control)this.LayoutControlMain).Location = new Point(10, 10);
			((Control)this.LayoutControlMain).Margin = new Padding(562, 122, 562, 122);
			((Control)this.LayoutControlMain).Name = "LayoutControlMain";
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
			((Control)this.LayoutControlMain).Size = new Size(480, 330);
			((Control)this.LayoutControlMain).TabIndex = 0;
			((Control)this.LayoutControlMain).Text = "layoutControl1";
			((BaseControl)this.CheckEditViewOnly).AutoSizeInLayoutControl = true;
			((Control)this.CheckEditViewOnly).Location = new Point(111, 70);
			((Control)this.CheckEditViewOnly).Name = "CheckEditViewOnly";
			this.CheckEditViewOnly.Properties.Caption = "&View Only (keyboard and mouse input disabled)";
			((Control)this.CheckEditViewOnly).Size = new Size(249, 19);
			((BaseControl)this.CheckEditViewOnly).StyleController = this.LayoutControlMain;
			((Control)this.CheckEditViewOnly).TabIndex = 0;
			((BaseControl)this.CheckEditEmulateThreeButtonMouse).AutoSizeInLayoutControl = true;
			((Control)this.CheckEditEmulateThreeButtonMouse).Location = new Point(111, 132);
			((Control)this.CheckEditEmulateThreeButtonMouse).Name = "CheckEditEmulateThreeButtonMouse";
			this.CheckEditEmulateThreeButtonMouse.Properties.Caption = "&Emulate Three Mouse Buttons";
			((Control)this.CheckEditEmulateThreeButtonMouse).Size = new Size(165, 19);
			((BaseControl)this.CheckEditEmulateThreeButtonMouse).StyleController = this.LayoutControlMain;
			((Control)this.CheckEditEmulateThreeButtonMouse).TabIndex = 2;
			((BaseEdit)this.ComboBoxEditLocalCursorShape).EditValue = "Normal dot";
			((Control)this.ComboBoxEditLocalCursorShape).Location = new Point(111, 195);
			((Control)this.ComboBoxEditLocalCursorShape).Name = "ComboBoxEditLocalCursorShape";
			this.ComboBoxEditLocalCursorShape.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditLocalCursorShape.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.ComboBoxEditLocalCursorShape).Size = new Size(357, 20);
			((BaseControl)this.ComboBoxEditLocalCursorShape).StyleController = this.LayoutControlMain;
			((Control)this.ComboBoxEditLocalCursorShape).TabIndex = 4;
			((Control)this.ComboBoxEditMouseCursor).Location = new Point(111, 163);
			((Control)this.ComboBoxEditMouseCursor).Name = "ComboBoxEditMouseCursor";
			this.ComboBoxEditMouseCursor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditMouseCursor.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.ComboBoxEditMouseCursor).Size = new Size(357, 20);
			((BaseControl)this.ComboBoxEditMouseCursor).StyleController = this.LayoutControlMain;
			((Control)this.ComboBoxEditMouseCursor).TabIndex = 3;
			((BaseControl)this.CheckEditSwapMouseButtons).AutoSizeInLayoutControl = true;
			((Control)this.CheckEditSwapMouseButtons).Location = new Point(111, 101);
			((Control)this.CheckEditSwapMouseButtons).Name = "CheckEditSwapMouseButtons";
			this.CheckEditSwapMouseButtons.Properties.Caption = "&Swap Mouse Buttons";
			((Control)this.CheckEditSwapMouseButtons).Size = new Size(122, 19);
			((BaseControl)this.CheckEditSwapMouseButtons).StyleController = this.LayoutControlMain;
			((Control)this.CheckEditSwapMouseButtons).TabIndex = 1;
			((BaseLayoutItem)this.Root).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem)this.Root).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			((BaseLayoutItem)this.Root).CustomizationFormText = "Root";
			((LayoutGroup)this.Root).EnableIndentsWithoutBorders = DefaultBoolean.True;
			((LayoutGroup)this.Root).GroupBordersVisible = false;
			((DevExpress.XtraLayout.Utils.BaseItemCollection)this.Root.Items).AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemSwapMouseButtons,
				this.LayoutControlItemMouseCursor,
				this.LayoutControlItemLocalCursorShape,
				this.LayoutControlItemEmulateThreeMouseButtons,
				this.EmptySpaceItemInfo,
				this.layoutControlItem1
			});
			((BaseLayoutItem)this.Root).Location = new Point(0, 0);
			((BaseLayoutItem)this.Root).Name = "Root";
			((BaseLayoutItem)this.Root).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((BaseLayoutItem)this.Root).Size = new Size(480, 330);
			((BaseLayoutItem)this.Root).Text = "Root";
			((BaseLayoutItem)this.Root).TextVisible = false;
			this.LayoutControlItemSwapMouseButtons.Control = this.CheckEditSwapMouseButtons;
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).CustomizationFormText = " ";
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).Location = new Point(0, 95);
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).Name = "LayoutControlItemSwapMouseButtons";
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).Size = new Size(480, 31);
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).Text = " ";
			((BaseLayoutItem)this.LayoutControlItemSwapMouseButtons).TextSize = new Size(96, 13);
			this.LayoutControlItemMouseCursor.Control = this.ComboBoxEditMouseCursor;
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).CustomizationFormText = "&Mouse cursor:";
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Location = new Point(0, 157);
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Name = "LayoutControlItemMouseCursor";
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Size = new Size(480, 32);
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).Text = "&Mouse Cursor:";
			((BaseLayoutItem)this.LayoutControlItemMouseCursor).TextSize = new Size(96, 13);
			this.LayoutControlItemLocalCursorShape.Control = this.ComboBoxEditLocalCursorShape;
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).CustomizationFormText = "&Local cursor shape:";
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Location = new Point(0, 189);
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Name = "LayoutControlItemLocalCursorShape";
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Size = new Size(480, 141);
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).Text = "&Local Cursor Shape:";
			((BaseLayoutItem)this.LayoutControlItemLocalCursorShape).TextSize = new Size(96, 13);
			this.LayoutControlItemEmulateThreeMouseButtons.Control = this.CheckEditEmulateThreeButtonMouse;
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).CustomizationFormText = " ";
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Location = new Point(0, 126);
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Name = "LayoutControlItemEmulateThreeMouseButtons";
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Size = new Size(480, 31);
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).Text = " ";
			((BaseLayoutItem)this.LayoutControlItemEmulateThreeMouseButtons).TextSize = new Size(96, 13);
			((LayoutControlItem)this.EmptySpaceItemInfo).AllowHotTrack = false;
			((BaseLayoutItem)this.EmptySpaceItemInfo).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem)this.EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			((BaseLayoutItem)this.EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			((BaseLayoutItem)this.EmptySpaceItemInfo).CustomizationFormText = "Configure keyboard and mouse settings for this TightVNC connection. Set up mouse shape, mouse button behavior or view only mode (where keyboard and mouse input is disabled).";
			((LayoutControlItem)this.EmptySpaceItemInfo).ImageToTextDistance = 10;
			((BaseLayoutItem)this.EmptySpaceItemInfo).Location = new Point(0, 0);
			((BaseLayoutItem)this.EmptySpaceItemInfo).MaxSize = new Size(0, 64);
			((BaseLayoutItem)this.EmptySpaceItemInfo).MinSize = new Size(104, 64);
			((BaseLayoutItem)this.EmptySpaceItemInfo).Name = "EmptySpaceItemInfo";
			((BaseLayoutItem)this.EmptySpaceItemInfo).Size = new Size(480, 64);
			((LayoutControlItem)this.EmptySpaceItemInfo).SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem)this.EmptySpaceItemInfo).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			((BaseLayoutItem)this.EmptySpaceItemInfo).Text = "Configure keyboard and mouse settings for this TightVNC connection. Set up mouse shape, mouse button behavior or view only mode (where keyboard and mouse input is disabled).";
			((BaseLayoutItem)this.EmptySpaceItemInfo).TextSize = new Size(96, 0);
			((BaseLayoutItem)this.EmptySpaceItemInfo).TextVisible = true;
			this.layoutControlItem1.Control = this.CheckEditViewOnly;
			((BaseLayoutItem)this.layoutControlItem1).CustomizationFormText = "LayoutControlItemViewOnly";
			((BaseLayoutItem)this.layoutControlItem1).Location = new Point(0, 64);
			((BaseLayoutItem)this.layoutControlItem1).Name = "layoutControlItem1";
			((BaseLayoutItem)this.layoutControlItem1).Size = new Size(480, 31);
			((BaseLayoutItem)this.layoutControlItem1).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			((BaseLayoutItem)this.layoutControlItem1).Text = " ";
			((BaseLayoutItem)this.layoutControlItem1).TextSize = new Size(96, 13);
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new Size(0, 0);
			base.Name = "InputPage";
			base.Size = new Size(500, 350);
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlMain).EndInit();
			((Control)this.LayoutControlMain).ResumeLayout(false);
			((ISupportInitialize)this.CheckEditViewOnly.Properties).EndInit();
			((ISupportInitialize)this.CheckEditEmulateThreeButtonMouse.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditLocalCursorShape.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditMouseCursor.Properties).EndInit();
			((ISupportInitialize)this.CheckEditSwapMouseButtons.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlItemSwapMouseButtons).EndInit();
			((ISupportInitialize)this.LayoutControlItemMouseCursor).EndInit();
			((ISupportInitialize)this.LayoutControlItemLocalCursorShape).EndInit();
			((ISupportInitialize)this.LayoutControlItemEmulateThreeMouseButtons).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// These ids equal the literals passed to AddOverride and compared in OnOverrideChanged, so
		/// a change to one must be made in all three places.
		/// </summary>
		private const string OverrideIdSwapMouseButtons = "SwapMouseButtons";

		private const string OverrideIdEmulateThreeMouseButtons = "EmulateThreeMouseButtons";

		private const string OverrideIdRemoteCursorMode = "RemoteCursorMode";

		private const string OverrideIdLocalCursorShape = "LocalCursorShape";

		private const string OverrideIdViewOnly = "ViewOnly";

		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private CheckEdit CheckEditSwapMouseButtons;

		private LayoutControlItem LayoutControlItemSwapMouseButtons;

		private ComboBoxEdit ComboBoxEditLocalCursorShape;

		private ComboBoxEdit ComboBoxEditMouseCursor;

		private LayoutControlItem LayoutControlItemMouseCursor;

		private LayoutControlItem LayoutControlItemLocalCursorShape;

		private CheckEdit CheckEditEmulateThreeButtonMouse;

		/// <summary>
		/// Its Visibility is set to Never in SetPageFromObject for TightVncPlugin connections,
		/// which hides CheckEditEmulateThreeButtonMouse.
		/// </summary>
		private LayoutControlItem LayoutControlItemEmulateThreeMouseButtons;

		private CheckEdit CheckEditViewOnly;

		/// <summary>
		/// Hosts CheckEditViewOnly as the first editor row, directly below the info banner.
		/// </summary>
		private LayoutControlItem layoutControlItem1;

		/// <summary>
		/// Shows the page description and the 48x48 image in a banner at the top, held at 64 pixels
		/// high by its equal MinSize and MaxSize heights.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;
	}
}
