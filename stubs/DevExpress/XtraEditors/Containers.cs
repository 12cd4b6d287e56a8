// Stand-in for DevExpress.XtraEditors containers and lists (SplitContainerControl, the list box controls),
// XtraMessageBox, FilterControl and WindowsFormsSettings: the WinForms SplitContainer, ListBox, CheckedListBox
// and MessageBox with the DevExpress names and settings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	/// <summary>A SplitContainer; Horizontal = true puts the panels side by side.</summary>
	public class SplitContainerControl : SplitContainer, ISupportInitialize
	{
		SplitPanelVisibility panelVisibility;
		SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
		bool horizontal = true;

		public SplitContainerControl() { Orientation = Orientation.Vertical; }

		public bool Horizontal { get { return horizontal; } set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }

		public SplitPanelVisibility PanelVisibility
		{
			get { return panelVisibility; }
			set
			{
				panelVisibility = value;
				Panel1Collapsed = value == SplitPanelVisibility.Panel2;
				Panel2Collapsed = value == SplitPanelVisibility.Panel1;
			}
		}

		public int SplitterPosition
		{
			get { return SplitterDistance; }
			set
			{
				int max = (Orientation == Orientation.Vertical ? Width : Height) - Panel2MinSize - SplitterWidth;
				if (value >= Panel1MinSize && value <= Math.Max(Panel1MinSize, max)) SplitterDistance = value;
			}
		}

		public new SplitFixedPanel FixedPanel
		{
			get { return fixedPanel; }
			set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
		}

		public Rectangle SplitterBounds { get { return SplitterRectangle; } }
		/// <summary>
		/// Collapsing hides Panel2 when FixedPanel is Panel2 and hides Panel1 otherwise, and
		/// CollapsePanel is never read. In DevExpress, Collapsed acts on the panel that
		/// CollapsePanel names.
		/// </summary>
		public bool Collapsed { get { return Panel1Collapsed || Panel2Collapsed; } set { if (value) PanelVisibility = fixedPanel == SplitFixedPanel.Panel2 ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Panel2; else PanelVisibility = SplitPanelVisibility.Both; } }
		public SplitFixedPanel CollapsePanel { get; set; }
		public bool ShowCaption { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SplitGroupPanel : Panel
	{
		public bool ShowCaption { get; set; }
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
	}

	public class BaseListBoxControl : ListBox, ISupportInitialize
	{
		readonly AppearanceObject appearance = new AppearanceObject();

		public BaseListBoxControl() { appearance.Changed += (s, e) => appearance.ApplyTo(this); IntegralHeight = false; }

		public AppearanceObject Appearance { get { return appearance; } }
		/// <summary>
		/// StyleController, BorderStyle, IncrementalSearch, HotTrackItems, SuperTip and LookAndFeel
		/// are only stored, and the WinForms list box never uses them. DevExpress applies them to
		/// styling, type-ahead search, hot tracking and tooltips.
		/// </summary>
		public IStyleController StyleController { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public bool IncrementalSearch { get; set; }
		public bool HotTrackItems { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
		public void UnSelectAll() { ClearSelected(); }
		public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }

		/// <summary>The list is read again when the list already shown is set once more (its items may have changed).</summary>
		public new object DataSource
		{
			get { return base.DataSource; }
			set
			{
				if (value != null && ReferenceEquals(base.DataSource, value) && BindingContext != null) ((CurrencyManager)BindingContext[value]).Refresh();
				else base.DataSource = value;
			}
		}
		public string GetItemText(int index) { return GetItemText(GetItem(index)); }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class ListBoxControl : BaseListBoxControl
	{
	}

	/// <summary>A list box that draws each item's image from ImageList at the index its ImageIndexMember gives.</summary>
	public class ImageListBoxControl : ListBoxControl
	{
		object imageList;

		public ImageListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 18; }

		protected override ObjectCollection CreateItemCollection() { return new ImageListBoxItemCollection(this); }
		public new ImageListBoxItemCollection Items { get { return (ImageListBoxItemCollection)base.Items; } }

		public object ImageList { get { return imageList; } set { imageList = value; Invalidate(); } }
		public string ImageIndexMember { get; set; }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				object item = Items[e.Index];
				Image img = ImageOf(item);
				int x = e.Bounds.X + 2;
				if (img != null) { e.Graphics.DrawImage(img, x, e.Bounds.Y + (e.Bounds.Height - Math.Min(img.Height, e.Bounds.Height)) / 2, Math.Min(img.Width, 16), Math.Min(img.Height, e.Bounds.Height)); x += 20; }
				TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}

		Image ImageOf(object item)
		{
			ImageListBoxItem listItem = item as ImageListBoxItem;
			if (listItem == null && (string.IsNullOrEmpty(ImageIndexMember) || item == null)) return null;
			PropertyDescriptor pd = listItem != null ? null : TypeDescriptor.GetProperties(item).Find(ImageIndexMember, true);
			if (listItem == null && pd == null) return null;
			int index;
			try { index = listItem != null ? listItem.ImageIndex : Convert.ToInt32(pd.GetValue(item)); } catch (Exception) { return null; }
			ImageList list = imageList as ImageList;
			ImageCollection coll = imageList as ImageCollection;
			if (list != null) return index >= 0 && index < list.Images.Count ? list.Images[index] : null;
			if (coll != null) return coll.Images[index];
			SharedImageCollection shared = imageList as SharedImageCollection;
			return shared != null ? shared.ImageSource.Images[index] : null;
		}
	}

	public class BaseCheckedListBoxControl : CheckedListBox, ISupportInitialize
	{
		readonly AppearanceObject appearance = new AppearanceObject();

		public BaseCheckedListBoxControl() { appearance.Changed += (s, e) => appearance.ApplyTo(this); IntegralHeight = false; CheckOnClick = true; }

		public AppearanceObject Appearance { get { return appearance; } }
		public IStyleController StyleController { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public bool IncrementalSearch { get; set; }
		public bool HotTrackItems { get; set; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
		public void UnSelectAll() { ClearSelected(); }
		public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
		public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
		public void BeginInit() { }
		public void EndInit() { }

		protected override ListBox.ObjectCollection CreateItemCollection() { return new CheckedListBoxItemCollection(this); }
		public new CheckedListBoxItemCollection Items { get { return (CheckedListBoxItemCollection)base.Items; } }
		/// <summary>
		/// This ItemCheck is raised from OnItemCheck, which WinForms calls before the list stores
		/// the new state, so GetItemChecked inside a handler still returns the old value.
		/// DevExpress raises ItemCheck after the change. The new state is in e.State.
		/// </summary>
		public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

		/// <summary>Keeps a CheckedListBoxItem's CheckState in step with its check box, then raises ItemCheck.</summary>
		protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
		{
			CheckedListBoxItem item = ice.Index >= 0 && ice.Index < Items.Count ? Items[ice.Index] : null;
			if (item != null) item.SetCheckState(ice.NewValue);
			base.OnItemCheck(ice);
			if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
		}
	}

	public class CheckedListBoxControl : BaseCheckedListBoxControl
	{
	}

	public class XtraMessageBox
	{
		/// <summary>
		/// Every overload shows the plain WinForms MessageBox, so AllowCustomLookAndFeel and any
		/// UserLookAndFeel argument have no effect. DevExpress shows its own skinned dialog
		/// instead.
		/// </summary>
		public static bool AllowCustomLookAndFeel { get; set; }
		public static DialogResult Show(string text) { return MessageBox.Show(text); }
		public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
		public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
		public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
		public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
		public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
	}

	/// <summary>A filter editor: the criteria text in a TextBox.</summary>
	public class FilterControl : Control
	{
		readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true };
		public FilterControl() { Controls.Add(box); }
		public object SourceControl { get; set; }
		public bool ShowOperandTypeIcon { get; set; }
		public bool ShowGroupCommandsIcon { get; set; }
		public bool AllowAggregateEditing { get; set; }
		public FilterEditorViewMode ViewMode { get; set; }
		public string FilterString { get { return box.Text; } set { box.Text = value; } }
		public DevExpress.Data.Filtering.CriteriaOperator FilterCriteria
		{
			get { return DevExpress.Data.Filtering.CriteriaOperator.Parse(box.Text); }
			set { box.Text = ReferenceEquals(value, null) ? string.Empty : value.ToString(); }
		}
		/// <summary>
		/// This does nothing and SourceControl is never read, so the criteria reach no control. In
		/// DevExpress, ApplyFilter applies the filter to the source control.
		/// </summary>
		public void ApplyFilter() { }
	}

	public static class WindowsFormsSettings
	{
		public static bool AllowDpiScale { get; set; }
		public static bool AllowAutoScale { get; set; }
		public static DefaultBoolean AllowFormSkins { get; set; }
		public static DefaultBoolean AllowHoverAnimation { get; set; }
		public static bool AllowPixelScrolling { get; set; }
		public static bool EnableFormSkins() { return true; }
		public static DefaultBoolean ShowTouchScrollBarOnMouseMove { get; set; }
		public static Font DefaultFont { get { return AppearanceObject.DefaultFont; } set { AppearanceObject.DefaultFont = value; } }
		public static Font DefaultMenuFont { get; set; }
		public static Utils.ToolTipController DefaultToolTipController { get { return Utils.ToolTipController.DefaultController; } }
		/// <summary>
		/// These three do nothing in this stub. In DevExpress, SetDPIAware makes the process
		/// DPI-aware, and ForceDirectXPaint switches controls to DirectX rendering.
		/// </summary>
		public static void SetDPIAware() { }
		public static void EnableMdiFormSkins() { }
		public static void ForceDirectXPaint() { }
	}
}
