/*
 * Builds a property page that edits a ConnectionSettings object. SetPageFromObject stores the
 * loaded settings, chooses which info text, insert-mode drop-down and browse button to show, and
 * fills the memo with the entries. UpdateObjectFromPage later writes the chosen insert mode and
 * the trimmed, non-blank memo lines back, and it reads the stored settings, so it needs
 * SetPageFromObject to run first. A directory picker limited to computers supplies names, either
 * appended to the memo by the browse button or returned one at a time by BrowseForSingleEntry. In
 * picker mode without multiple entries, the page does not wait for the user: it stores a new
 * picker and accepts the host dialog at once.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik.Shell;
using App.RemoteTunnels;
using App.Performance.Settings2;
using App.Connections.Model;
using App.Dialogs;
using App.Web.Pages;
using Resources;
using App.ExternalApp.Pages;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;

namespace App.PortForwarding
{
	internal class UriEditorPage : PropertyPageBase
	{
		/// <summary>
		/// The designer items are replaced with translated texts in the same order. Index 0 means
		/// separate connections and index 1 a single connection, and both SetPageFromObject and
		/// UpdateObjectFromPage depend on that order.
		/// </summary>
		public UriEditorPage()
		{
			this.InitializeComponents();
			this.ComboBoxEditInsertMode.Properties.Items.Clear();
			this.ComboBoxEditInsertMode.Properties.Items.Add(Localizer.Translate("Create a separate connection for each entry"));
			this.ComboBoxEditInsertMode.Properties.Items.Add(Localizer.Translate("Create a single connection with all entries"));
			this.LayoutControlItemInsertMode.Text = Localizer.Translate("&Insert Mode:");
			this.SimpleButtonBrowseNetwork.Text = Localizer.Translate("&Browse Network...");
		}

		/// <summary>
		/// After the base call, any object that is not a ConnectionSettings leaves the page
		/// unchanged. Otherwise, the multiple-entries flag and the editor kind together choose one
		/// of three layouts. For example, multiple entries with the Text editor and InsertMode
		/// SingleConnection selects index 1 and shows the drop-down.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			ConnectionSettings settings = dataObject as ConnectionSettings;
			if (settings == null)
			{
				return;
			}
			this.connectionSettings = settings;
			this.LayoutControlItemNetworkBrowser.Visibility = (settings.ShowNetworkBrowser ? LayoutVisibility.Always : LayoutVisibility.Never);
			// When EntryType is blank, the designer label "&Entries" stays; for EntryType "Hosts"
			// the translated format gives a label like "Entries (Hosts):".
			if (!string.IsNullOrWhiteSpace(settings.EntryType))
			{
				this.LayoutControlItemEntries.Text = string.Format(Localizer.Translate("Entries ({0}):"), settings.EntryType);
			}
			if (settings.ConnectionAllowsMultipleEntries)
			{
				// An editor kind other than Text or Picker leaves the info text and the drop-down
				// as they were.
				ConnectionSettings.EditorKind editMode = settings.EditMode;
				if (editMode != ConnectionSettings.EditorKind.Text)
				{
					if (editMode == ConnectionSettings.EditorKind.Picker)
					{
						this.EmptySpaceItemInfo.Text = ConnectionSettings.MultipleEntriesInfo;
						this.LayoutControlItemInsertMode.Visibility = LayoutVisibility.Never;
					}
				}
				else
				{
					// With several entries allowed and text editing, the user decides whether the
					// entries become one connection or many.
					this.EmptySpaceItemInfo.Text = ConnectionSettings.InsertModeInfo;
					this.ComboBoxEditInsertMode.SelectedIndex = ((this.connectionSettings.InsertMode == ConnectionSettings.InsertModeKind.SingleConnection) ? 1 : 0);
					this.LayoutControlItemInsertMode.Visibility = LayoutVisibility.Always;
				}
			}
			else
			{
				switch (settings.EditMode)
				{
				// Without multiple entries, text mode forces index 0 and hides the drop-down, so
				// UpdateObjectFromPage writes SeparateConnections for this case.
				case ConnectionSettings.EditorKind.Text:
					this.EmptySpaceItemInfo.Text = ConnectionSettings.BulkAddInfo;
					this.ComboBoxEditInsertMode.SelectedIndex = 0;
					this.LayoutControlItemInsertMode.Visibility = LayoutVisibility.Never;
					break;
				case ConnectionSettings.EditorKind.Picker:
					// The picker is created but not shown here. It is stored on the loaded
					// settings, and the host accepts right away, so the caller receives the picker
					// through UpdateObjectFromPage instead of typed entries.
					this.connectionSettings.ObjectPicker = UriEditorPage.CreateObjectPicker();
					this.Host.AcceptDialog();
					break;
				}
			}
			// The memo is filled in every branch, including picker mode, so existing entries stay
			// visible.
			this.MemoEditEntries.Lines = settings.Entries.ToArray();
		}

		/// <summary>
		/// Writes into dataObject but checks for a picker on the object stored by
		/// SetPageFromObject, which need not be the same instance.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			ConnectionSettings settings = dataObject as ConnectionSettings;
			if (settings == null)
			{
				return;
			}
			// When a picker was stored during load, only it is copied across, and the target's
			// insert mode and entries are left as they were.
			if (this.connectionSettings.ObjectPicker != null)
			{
				settings.ObjectPicker = this.connectionSettings.ObjectPicker;
				return;
			}
			// Any index other than 0, including -1 when nothing is selected, maps to
			// SingleConnection.
			settings.InsertMode = ((this.ComboBoxEditInsertMode.SelectedIndex == 0) ? ConnectionSettings.InsertModeKind.SeparateConnections : ConnectionSettings.InsertModeKind.SingleConnection);
			// The list is rebuilt in memo order: blank or whitespace-only lines are dropped and
			// the rest are trimmed, so "  host1 " becomes "host1". Duplicates are kept.
			settings.Entries.Clear();
			foreach (string text in this.MemoEditEntries.Lines)
			{
				if (!string.IsNullOrWhiteSpace(text))
				{
					settings.Entries.Add(text.Trim());
				}
			}
		}

		/// <summary>
		/// The static factory, title and icon let a host create and label the page without first
		/// holding an instance.
		/// </summary>
		public static UriEditorPage CreatePage()
		{
			return new UriEditorPage();
		}

		public static string GetPageTitle()
		{
			return "URI Editor";
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.EditAdd_16x16;
		}

		/// <summary>
		/// Opens a multi-select picker and appends the names of the picked objects after the
		/// existing memo lines, which are kept as they are. Cancel, a null selection or an empty
		/// selection changes nothing, and the using block disposes the dialog in every case.
		/// </summary>
		private void SimpleButtonBrowseNetwork_Click(object sender, EventArgs e)
		{
			using (DirectoryObjectPickerDialog dialog = UriEditorPage.CreateObjectPicker())
			{
				dialog.MultiSelect = true;
				if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && dialog.SelectedObjects != null)
				{
					if (dialog.SelectedObjects.Length != 0)
					{
						List<string> pickedNames = new List<string>();
						foreach (PickedObject pickedObject in dialog.SelectedObjects)
						{
							pickedNames.Add(pickedObject.Name);
						}
						List<string> entries = this.MemoEditEntries.Lines.ToList<string>();
						entries.AddRange(pickedNames);
						this.MemoEditEntries.Lines = entries.ToArray();
					}
				}
			}
		}

		/// <summary>
		/// Returns the name only when exactly one object was picked. Cancel, a null selection or
		/// any other count gives an empty string, so callers test for empty rather than null.
		/// </summary>
		public static string BrowseForSingleEntry(IWin32Window owner)
		{
			using (DirectoryObjectPickerDialog dialog = UriEditorPage.CreateObjectPicker())
			{
				dialog.MultiSelect = false;
				if (dialog.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
				{
					PickedObject[] selectedObjects = dialog.SelectedObjects;
					if (selectedObjects == null)
					{
						return string.Empty;
					}
					if (selectedObjects.Length == 1)
					{
						return selectedObjects[0].Name;
					}
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Computers are both the only allowed type and the default type. All locations are
		/// allowed, and browsing starts in the enterprise domain. MultiSelect defaults to false, so
		/// callers that want several picks switch it on.
		/// </summary>
		public static DirectoryObjectPickerDialog CreateObjectPicker()
		{
			return new DirectoryObjectPickerDialog
			{
				AllowedObjectTypes = ObjectTypeFlags.Computers,
				DefaultObjectTypes = ObjectTypeFlags.Computers,
				AllowedLocations = LocationFlags.All,
				DefaultLocations = LocationFlags.EnterpriseDomain,
				MultiSelect = false
			};
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose and only when it
		/// exists, and the base disposal runs in every case.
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
		/// Creates the controls, then wraps all property setting between BeginInit/SuspendLayout
		/// and the matching EndInit/ResumeLayout, so that layout runs once at the end instead of
		/// after each change.
		/// </summary>
		private void InitializeComponents()
		{
			this.LayoutControlMain = new LayoutControl();
			this.SimpleButtonBrowseNetwork = new SimpleButton();
			this.MemoEditEntries = new MemoEdit();
			this.ComboBoxEditInsertMode = new ComboBoxEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlItemInsertMode = new LayoutControlItem();
			this.LayoutControlItemEntries = new LayoutControlItem();
			this.LayoutControlItemNetworkBrowser = new LayoutControlItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlMain).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((ISupportInitialize)this.MemoEditEntries.Properties).BeginInit();
			((ISupportInitialize)this.ComboBoxEditInsertMode.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInsertMode).BeginInit();
			((ISupportInitialize)this.LayoutControlItemEntries).BeginInit();
			((ISupportInitialize)this.LayoutControlItemNetworkBrowser).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.SimpleButtonBrowseNetwork);
			this.LayoutControlMain.Controls.Add(this.MemoEditEntries);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditInsertMode);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new Point(0, 0);
			this.LayoutControlMain.Margin = new Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1233, 408, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.CustomSize;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new Size(500, 350);
			this.LayoutControlMain.TabIndex = 5;
			this.LayoutControlMain.Text = "layoutControl1";
			this.SimpleButtonBrowseNetwork.Location = new Point(344, 322);
			this.SimpleButtonBrowseNetwork.MaximumSize = new Size(150, 0);
			this.SimpleButtonBrowseNetwork.Name = "SimpleButtonBrowseNetwork";
			this.SimpleButtonBrowseNetwork.Size = new Size(150, 22);
			this.SimpleButtonBrowseNetwork.StyleController = this.LayoutControlMain;
			this.SimpleButtonBrowseNetwork.TabIndex = 6;
			this.SimpleButtonBrowseNetwork.Text = "&Browse Network ...";
			this.SimpleButtonBrowseNetwork.Click += this.SimpleButtonBrowseNetwork_Click;
			this.MemoEditEntries.Location = new Point(6, 118);
			this.MemoEditEntries.Name = "MemoEditEntries";
			this.MemoEditEntries.Size = new Size(488, 192);
			this.MemoEditEntries.StyleController = this.LayoutControlMain;
			this.MemoEditEntries.TabIndex = 5;
			this.MemoEditEntries.UseOptimizedRendering = true;
			// These untranslated texts are cleared and re-added translated by the constructor. The
			// initial EditValue remains until SetPageFromObject sets SelectedIndex.
			this.ComboBoxEditInsertMode.EditValue = "Create a single connection with all entries";
			this.ComboBoxEditInsertMode.Location = new Point(71, 70);
			this.ComboBoxEditInsertMode.Name = "ComboBoxEditInsertMode";
			this.ComboBoxEditInsertMode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditInsertMode.Properties.Items.AddRange(new object[]
			{
				"Create a separate connection for each entry",
				"Create a single connection with all entries"
			});
			// Typing is disabled, so the user can only choose one of the two items, and
			// SelectedIndex stays at 0 or 1 once a choice is made.
			this.ComboBoxEditInsertMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditInsertMode.Size = new Size(423, 20);
			this.ComboBoxEditInsertMode.StyleController = this.LayoutControlMain;
			this.ComboBoxEditInsertMode.TabIndex = 4;
			this.Root.CustomizationFormText = "layoutControlGroup1";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			// The items are stacked vertically: info at y 0 (64 high), insert mode at 64 (32),
			// entries at 96 (220) and the browse button at 316 (34). Together they fill the
			// 350-pixel height of Root.
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemInsertMode,
				this.LayoutControlItemEntries,
				this.LayoutControlItemNetworkBrowser,
				this.EmptySpaceItemInfo
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(500, 350);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemInsertMode.Control = this.ComboBoxEditInsertMode;
			this.LayoutControlItemInsertMode.CustomizationFormText = "Insert &Mode:";
			this.LayoutControlItemInsertMode.Location = new Point(0, 64);
			this.LayoutControlItemInsertMode.Name = "LayoutControlItemInsertMode";
			this.LayoutControlItemInsertMode.Size = new Size(500, 32);
			this.LayoutControlItemInsertMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemInsertMode.Text = "Insert &Mode:";
			this.LayoutControlItemInsertMode.TextSize = new Size(62, 13);
			this.LayoutControlItemEntries.Control = this.MemoEditEntries;
			this.LayoutControlItemEntries.CustomizationFormText = "&Entries";
			this.LayoutControlItemEntries.Location = new Point(0, 96);
			this.LayoutControlItemEntries.Name = "LayoutControlItemEntries";
			this.LayoutControlItemEntries.Size = new Size(500, 220);
			this.LayoutControlItemEntries.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemEntries.Text = "&Entries";
			this.LayoutControlItemEntries.TextLocation = Locations.Top;
			this.LayoutControlItemEntries.TextSize = new Size(33, 13);
			this.LayoutControlItemNetworkBrowser.Control = this.SimpleButtonBrowseNetwork;
			this.LayoutControlItemNetworkBrowser.ControlAlignment = ContentAlignment.MiddleRight;
			this.LayoutControlItemNetworkBrowser.CustomizationFormText = "layoutControlItem3";
			this.LayoutControlItemNetworkBrowser.Location = new Point(0, 316);
			this.LayoutControlItemNetworkBrowser.Name = "LayoutControlItemNetworkBrowser";
			this.LayoutControlItemNetworkBrowser.Size = new Size(500, 34);
			this.LayoutControlItemNetworkBrowser.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemNetworkBrowser.Text = "LayoutControlItemNetworkBrowser";
			this.LayoutControlItemNetworkBrowser.TextSize = new Size(0, 0);
			this.LayoutControlItemNetworkBrowser.TextToControlDistance = 0;
			this.LayoutControlItemNetworkBrowser.TextVisible = false;
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			// HTML captions and word wrap let the long info strings wrap beside the 48x48 status
			// icon instead of being cut off on one line.
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "This connection allows you to enter multiple hosts.";
			this.EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_48x48;
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			// Equal minimum and maximum heights of 64, with custom constraints, keep the info band
			// at a fixed height while its width follows the page.
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(500, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "This connection allows you to enter multiple hosts.";
			this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// Sizes are given for 96 DPI and scaled by the screen DPI.
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new Size(0, 0);
			base.Name = "UriEditorPage";
			base.Size = new Size(500, 350);
			// Index 0 puts the layout control at the front of the page's z-order, above any
			// controls the base page adds.
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlMain).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)this.MemoEditEntries.Properties).EndInit();
			((ISupportInitialize)this.ComboBoxEditInsertMode.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlItemInsertMode).EndInit();
			((ISupportInitialize)this.LayoutControlItemEntries).EndInit();
			((ISupportInitialize)this.LayoutControlItemNetworkBrowser).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The settings last loaded by SetPageFromObject; UpdateObjectFromPage reads its
		/// ObjectPicker, so this field must be set before saving.
		/// </summary>
		private ConnectionSettings connectionSettings;

		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private ComboBoxEdit ComboBoxEditInsertMode;

		private LayoutControlItem LayoutControlItemInsertMode;

		private MemoEdit MemoEditEntries;

		private LayoutControlItem LayoutControlItemEntries;

		private SimpleButton SimpleButtonBrowseNetwork;

		private LayoutControlItem LayoutControlItemNetworkBrowser;

		private EmptySpaceItem EmptySpaceItemInfo;
	}
}
