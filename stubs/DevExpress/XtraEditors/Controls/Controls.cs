// Stand-in for DevExpress.XtraEditors.Controls (EditorButton, item collections, editor enums and event args).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, DropDown, Combo, Minus, Plus, OK, Delete, Undo, Redo, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10 }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum ShowDropDown { SingleClick, DoubleClick, Never }
	public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
	public enum BestFitMode { None, BestFit, BestFitResizePopup }

	public class EditorButton
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		bool visible = true, enabled = true;
		ButtonPredefines kind;
		string caption;
		Image image;

		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { this.kind = kind; Width = -1; }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
			: this(kind) { this.caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageLocation = imageLocation; this.image = image; }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
			: this(kind, caption, width, enabled, visible, isLeft, imageLocation, image)
		{
			Shortcut = shortcut; if (appearance != null) this.appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; EnableImageTransparency = enableImageTransparency;
		}
		/// <summary>
		/// Only the normal appearance is kept. The hovered, pressed and disabled appearances and
		/// toolTipAnchor are dropped, and IsLeft is always false. DevExpress stores an appearance
		/// for each button state.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
			: this(kind, caption, width, enabled, visible, false, imageLocation, image) { Shortcut = shortcut; if (appearance != null) this.appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
		/// <summary>
		/// As in the overload above, the hovered, pressed and disabled appearances are dropped.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, DefaultBoolean enableImageTransparency)
			: this(kind, caption, width, enabled, visible, isLeft, imageLocation, image) { Shortcut = shortcut; if (appearance != null) this.appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; EnableImageTransparency = enableImageTransparency == DefaultBoolean.True; }
		public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }

		internal event EventHandler Changed;
		void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

		public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
		public Image Image { get { return image; } set { image = value; OnChanged(); } }
		public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
		public int Width { get; set; }
		public bool IsLeft { get; set; }
		public bool IsDefaultButton { get; set; }
		public ImageLocation ImageLocation { get; set; }
		public KeyShortcut Shortcut { get; set; }
		public AppearanceObject Appearance { get { return appearance; } }
		public string ToolTip { get; set; }
		public object Tag { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public bool EnableImageTransparency { get; set; }
		public EditorButtonCollection Collection { get; internal set; }
		public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
	}

	public enum ToolTipAnchor { Default, Object, Cursor }

	public class EditorButtonCollection : CollectionBase
	{
		public event EventHandler CollectionChanged;

		public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
		public int Add(EditorButton button) { return List.Add(button); }
		public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) List.Add(b); }
		public void Insert(int index, EditorButton button) { List.Insert(index, button); }
		public void Remove(EditorButton button) { List.Remove(button); }
		public bool Contains(EditorButton button) { return List.Contains(button); }
		public int IndexOf(EditorButton button) { return List.IndexOf(button); }
		public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }

		protected override void OnInsertComplete(int index, object value)
		{
			EditorButton b = (EditorButton)value;
			b.Collection = this;
			b.Changed += OnButtonChanged;
			OnChanged();
		}

		protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Changed -= OnButtonChanged; OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
		void OnButtonChanged(object sender, EventArgs e) { OnChanged(); }
		void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
	}

	/// <summary>The items of a combo box; changes are reported to the editor that shows them.</summary>
	public class ComboBoxItemCollection : CollectionBase
	{
		int updateLevel;
		public event EventHandler CollectionChanged;

		public object this[int index] { get { return List[index]; } set { List[index] = value; } }
		public int Add(object item) { return List.Add(item); }
		public void AddRange(object[] items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
		public void AddRange(ICollection items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
		public void Insert(int index, object item) { List.Insert(index, item); }
		public void Remove(object item) { List.Remove(item); }
		public bool Contains(object item) { return List.Contains(item); }
		public int IndexOf(object item) { return List.IndexOf(item); }
		public void BeginUpdate() { updateLevel++; }
		public void EndUpdate() { if (--updateLevel == 0) OnChanged(); }

		protected override void OnInsertComplete(int index, object value) { OnChanged(); }
		protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
		protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
		void OnChanged() { if (updateLevel == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
	}

	public class ImageComboBoxItem
	{
		public ImageComboBoxItem() : this(string.Empty, null, -1) { }
		public ImageComboBoxItem(object value) : this(value == null ? string.Empty : value.ToString(), value, -1) { }
		public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
		public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
		public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
		public override string ToString() { return Description; }
	}

	public class ImageComboBoxItemCollection : ComboBoxItemCollection
	{
		public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }
		public void Add(ImageComboBoxItem item) { List.Add(item); }
		public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
		public ImageComboBoxItem GetItem(object value)
		{
			foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i;
			return null;
		}
	}

	public class CheckedListBoxItem
	{
		string description;
		CheckState checkState;
		internal Action<CheckedListBoxItem> Changed;

		public CheckedListBoxItem() { }
		public CheckedListBoxItem(object value) : this(value, false) { }
		public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
		public CheckedListBoxItem(object value, string description) : this(value, false) { Description = description; }
		public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; CheckState = checkState; }
		public object Value { get; set; }
		public string Description { get { return description; } set { description = value; if (Changed != null) Changed(this); } }
		public CheckState CheckState { get { return checkState; } set { if (checkState == value) return; checkState = value; if (Changed != null) Changed(this); } }
		internal void SetCheckState(CheckState value) { checkState = value; }
		/// <summary>
		/// Enabled is only stored: the WinForms CheckedListBox cannot disable a single item, so a
		/// disabled item can still be checked. DevExpress greys such an item out and blocks changes
		/// to its check state.
		/// </summary>
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
		public override string ToString() { return Description ?? (Value == null ? string.Empty : Value.ToString()); }
	}

	/// <summary>The items of a CheckedListBoxControl: a plain value is wrapped in a CheckedListBoxItem; the list shows
	/// each item's CheckState and Description, also when they are set later.</summary>
	public class CheckedListBoxItemCollection : CheckedListBox.ObjectCollection
	{
		readonly CheckedListBox owner;

		public CheckedListBoxItemCollection(CheckedListBox owner) : base(owner) { this.owner = owner; }

		public new CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)base[index]; } }

		public new int Add(object value)
		{
			CheckedListBoxItem item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
			int index = base.Add(item);
			item.Changed = Show;
			owner.SetItemCheckState(index, item.CheckState);
			return index;
		}

		public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }

		void Show(CheckedListBoxItem item)
		{
			int index = IndexOf(item);
			if (index < 0) return;
			if (owner.GetItemCheckState(index) != item.CheckState) owner.SetItemCheckState(index, item.CheckState);
			owner.Invalidate();
		}
	}

	public class ImageListBoxItem
	{
		public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
		public override string ToString() { return Value == null ? string.Empty : Value.ToString(); }
	}

	public class ImageListBoxItemCollection : ListBox.ObjectCollection
	{
		public ImageListBoxItemCollection(ListBox owner) : base(owner) { }
		public int Add(object value, int imageIndex) { return Add(new ImageListBoxItem(value, imageIndex)); }
	}

	public class LookUpColumnInfo
	{
		public LookUpColumnInfo() { }
		public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
		public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
		public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class LookUpColumnInfoCollection : CollectionBase
	{
		public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
		public int Add(LookUpColumnInfo column) { return List.Add(column); }
		public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) List.Add(c); }
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; private set; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}
	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
		public int Index { get; private set; }
		public CheckState State { get; private set; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

	public class QueryProcessKeyEventArgs : EventArgs
	{
		public QueryProcessKeyEventArgs(Keys keyData) { KeyData = keyData; }
		public Keys KeyData { get; private set; }
		public bool IsNeededKey { get; set; }
	}
	public delegate void QueryProcessKeyEventHandler(object sender, QueryProcessKeyEventArgs e);

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public object OldValue { get; private set; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class ProcessNewValueEventArgs : EventArgs
	{
		public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
		public object DisplayValue { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

	public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

	public class CloseUpEventArgs : EventArgs
	{
		public CloseUpEventArgs(object value) : this(value, true) { }
		public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
		public object Value { get; set; }
		public bool AcceptValue { get; set; }
		public PopupCloseMode CloseMode { get; set; }
	}
	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
