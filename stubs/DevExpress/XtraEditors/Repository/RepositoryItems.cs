// Stand-in for DevExpress.XtraEditors.Repository (RepositoryItem and the RepositoryItem* "Properties" objects):
// settings of an editor, held as properties; a change is passed on to the editor that owns the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	public enum ShowDefaultButtonsMode { Default, AutoChangeSearchToClear, AutoShowClear, Always }

	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly;
		int initLevel;

		public RepositoryItem() { }

		public event EventHandler PropertiesChanged;
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event KeyPressEventHandler KeyPress;
		public event EventHandler Enter;
		public event EventHandler Leave;
		public event EventHandler Click;
		public event EventHandler DoubleClick;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event CustomDisplayTextEventHandler CustomDisplayText;
		public event CancelEventHandler Validating;

		public BaseEdit OwnerEdit { get; internal set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		/// <summary>
		/// Only setters with a backing field, such as ReadOnly, raise PropertiesChanged in this
		/// stub. Auto-properties like AutoHeight or BorderStyle change without notice, whereas
		/// DevExpress raises it for its settings.
		/// </summary>
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
		public bool AutoHeight { get; set; } = true;
		public bool AllowFocused { get; set; } = true;
		public BorderStyles BorderStyle { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public virtual string EditorTypeName { get { return string.Empty; } }
		public bool IsLoading { get { return initLevel > 0; } }

		public virtual void BeginInit() { initLevel++; }
		public virtual void EndInit() { if (initLevel > 0 && --initLevel == 0) OnPropertiesChanged(); }

		protected internal virtual void OnPropertiesChanged()
		{
			if (initLevel > 0) return;
			if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
		}

		/// <summary>The text shown for a value: the display format, then CustomDisplayText.</summary>
		public virtual string GetDisplayText(object editValue)
		{
			string text = DisplayFormat.GetDisplayText(editValue);
			if (CustomDisplayText != null)
			{
				CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
				CustomDisplayText(this, e);
				text = e.DisplayText;
			}
			return text;
		}

		/// <summary>
		/// Only ReadOnly, AutoHeight, BorderStyle, Name and Appearance are copied, and no subclass
		/// overrides this here. DevExpress's Assign also carries over the other appearances, the
		/// formats, the event handlers and each subclass's own settings.
		/// </summary>
		public virtual void Assign(RepositoryItem item)
		{
			if (item == null) return;
			readOnly = item.readOnly; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle; Name = item.Name;
			Appearance.Assign(item.Appearance);
		}

		/// <summary>A new editor of this item's kind that uses this item as its Properties (settings and events).</summary>
		public virtual BaseEdit CreateEditor()
		{
			// An EditorTypeName that is not registered, such as TimeEdit, falls through to a plain
			// TextEdit holding only what Assign copies. In DevExpress a RepositoryItemTimeEdit
			// creates a TimeEdit.
			Registrator.EditorClassInfo info = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
			if (info != null && info.EditorType != null && info.PropertiesType != null && info.PropertiesType.IsInstanceOfType(this))
				return BaseEdit.CreateFor(info.EditorType, this);
			BaseEdit edit = new TextEdit();
			edit.Properties.Assign(this);
			return edit;
		}

		internal void RaiseEditValueChanged(BaseEdit sender, EventArgs e) { if (EditValueChanged != null) EditValueChanged(sender, e); }
		internal void RaiseEditValueChanging(BaseEdit sender, ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(sender, e); }
		internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(OwnerEdit, e); }
		internal void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(OwnerEdit, e); }
		internal void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(OwnerEdit, e); }
		internal void RaiseEnter(EventArgs e) { if (Enter != null) Enter(OwnerEdit, e); }
		internal void RaiseLeave(EventArgs e) { if (Leave != null) Leave(OwnerEdit, e); }
		internal void RaiseClick(EventArgs e) { if (Click != null) Click(OwnerEdit, e); }
		internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(OwnerEdit, e); }
		internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(OwnerEdit, e); }
		internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(OwnerEdit, e); }
		internal void RaiseValidating(CancelEventArgs e) { if (Validating != null) Validating(OwnerEdit, e); }
	}

	public class RepositoryItemCollection : CollectionBase
	{
		public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
		public int Add(RepositoryItem item) { return List.Add(item); }
		public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
		public void Remove(RepositoryItem item) { List.Remove(item); }
		public bool Contains(RepositoryItem item) { return List.Contains(item); }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		string nullValuePrompt;
		char passwordChar;
		bool useSystemPasswordChar;
		int maxLength;
		CharacterCasing casing;

		public RepositoryItemTextEdit() { }

		public event QueryProcessKeyEventHandler QueryProcessKey;

		public override string EditorTypeName { get { return "TextEdit"; } }
		public MaskProperties Mask { get; } = new MaskProperties();
		public string NullValuePrompt { get { return nullValuePrompt; } set { nullValuePrompt = value; OnPropertiesChanged(); } }
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public string NullText { get; set; }
		public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
		public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
		public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
		public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
		public DefaultBoolean AllowNullInput { get; set; }
		public bool HideSelection { get; set; } = true;
		public bool ValidateOnEnterKey { get; set; }
		public bool AllowMouseWheel { get; set; } = true;
		public bool ShowNullValuePromptWhenFocused { get; set; }

		internal bool RaiseQueryProcessKey(QueryProcessKeyEventArgs e)
		{
			if (QueryProcessKey != null) QueryProcessKey(OwnerEdit, e);
			return e.IsNeededKey;
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		readonly EditorButtonCollection buttons = new EditorButtonCollection();
		bool onlyDefaultButton;
		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit()
		{
			Initialize();
			CreateDefaultButton();
			onlyDefaultButton = buttons.Count > 0;
			buttons.CollectionChanged += (s, e) => { onlyDefaultButton = false; OnPropertiesChanged(); };
		}

		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;

		public override string EditorTypeName { get { return "ButtonEdit"; } }
		public EditorButtonCollection Buttons { get { return buttons; } }
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
		public object ImageList { get; set; }
		public bool DoNotPaintLine { get; set; }
		public int ActionButtonIndex { get; set; }
		public DefaultBoolean ButtonsStyle { get; set; }

		public virtual void Initialize() { }

		public virtual void CreateDefaultButton() { buttons.Add(new EditorButton()); }

		/// <summary>Designer code lists every button itself: the default button goes when it starts.</summary>
		public override void BeginInit()
		{
			if (onlyDefaultButton && !IsLoading) { onlyDefaultButton = false; buttons.Clear(); }
			base.BeginInit();
		}

		/// <summary>
		/// One click raises ButtonPressed and then ButtonClick together in this stub. In
		/// DevExpress, ButtonPressed fires when the button goes down and ButtonClick when it is
		/// released.
		/// </summary>
		internal void RaiseButtonClick(ButtonPressedEventArgs e)
		{
			if (ButtonPressed != null) ButtonPressed(OwnerEdit, e);
			if (ButtonClick != null) ButtonClick(OwnerEdit, e);
		}
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		public event CloseUpEventHandler CloseUp;
		public event EventHandler Popup;
		public event CancelEventHandler QueryPopUp;
		/// <summary>
		/// QueryCloseUp is never raised in this stub; in DevExpress it lets a handler cancel the
		/// closing of the popup.
		/// </summary>
		public event CancelEventHandler QueryCloseUp;
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
		public ShowDropDown ShowDropDown { get; set; }
		public PopupBorderStyles PopupBorderStyle { get; set; }
		public Size PopupFormMinSize { get; set; }
		public Size PopupFormSize { get; set; }
		public bool ShowPopupCloseButton { get; set; }
		public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
		public override void CreateDefaultButton() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
		internal void RaisePopup() { if (Popup != null) Popup(OwnerEdit, EventArgs.Empty); }
		internal void RaiseCloseUp(CloseUpEventArgs e) { if (CloseUp != null) CloseUp(OwnerEdit, e); }
		internal bool RaiseQueryPopUp() { CancelEventArgs e = new CancelEventArgs(); if (QueryPopUp != null) QueryPopUp(OwnerEdit, e); return !e.Cancel; }
	}

	public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
	{
		public bool ImmediatePopup { get; set; }
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
	{
		readonly ComboBoxItemCollection items;
		bool sorted;

		public RepositoryItemComboBox() { items = CreateItemCollection(); items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public event ListBoxDrawItemEventHandler DrawItem;

		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		public ComboBoxItemCollection Items { get { return items; } }
		public bool Sorted { get { return sorted; } set { sorted = value; OnPropertiesChanged(); } }
		public bool AutoComplete { get; set; } = true;
		public int DropDownRows { get; set; } = 7;
		public int DropDownItemHeight { get; set; }
		public bool CaseSensitiveSearch { get; set; }
		public bool HighlightedItemStyle { get; set; }
		public bool UseCtrlScroll { get; set; }
		public bool CycleOnDblClick { get; set; } = true;

		protected virtual ComboBoxItemCollection CreateItemCollection() { return new ComboBoxItemCollection(); }

		internal void RaiseSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(OwnerEdit, e); }
		internal void RaiseSelectedValueChanged(EventArgs e) { if (SelectedValueChanged != null) SelectedValueChanged(OwnerEdit, e); }
		internal bool HasDrawItem { get { return DrawItem != null; } }
		internal void RaiseDrawItem(ListBoxDrawItemEventArgs e) { if (DrawItem != null) DrawItem(OwnerEdit, e); }
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
		public object SmallImages { get; set; }
		public object LargeImages { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		protected override ComboBoxItemCollection CreateItemCollection() { return new ImageComboBoxItemCollection(); }
	}

	public class RepositoryItemMRUEdit : RepositoryItemComboBox
	{
		public override string EditorTypeName { get { return "MRUEdit"; } }
		public int MaxItemCount { get; set; } = 10;
		public bool AllowRemoveMRUItems { get; set; } = true;
	}

	public class RepositoryItemSearchControl : RepositoryItemMRUEdit
	{
		public override string EditorTypeName { get { return "SearchControl"; } }
		public Utils.ISearchControlClient Client { get; set; }
		public bool ShowClearButton { get; set; } = true;
		public bool ShowSearchButton { get; set; } = true;
		public bool ShowMRUButton { get; set; }
		public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }
		public int FindDelay { get; set; } = 1000;
		public override void CreateDefaultButton() { }
	}

	public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
	{
		object dataSource;
		string displayMember, valueMember;

		public event ProcessNewValueEventHandler ProcessNewValue;

		public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }
		public bool ShowFooter { get; set; }
		public BestFitMode BestFitMode { get; set; }

		internal bool RaiseProcessNewValue(ProcessNewValueEventArgs e)
		{
			if (ProcessNewValue != null) ProcessNewValue(OwnerEdit, e);
			return e.Handled;
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
	{
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
		public int DropDownRows { get; set; } = 7;
		public bool ShowHeader { get; set; } = true;
		public bool ShowLines { get; set; } = true;
		public TextEditStyles SearchMode { get; set; }
	}

	public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
	{
		public override void CreateDefaultButton() { Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); }
	}

	public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
	{
		decimal minValue, maxValue, increment = 1m;
		bool isFloatValue = true;

		public override string EditorTypeName { get { return "SpinEdit"; } }
		public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
		public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
		public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
		public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		public override string EditorTypeName { get { return "DateEdit"; } }
		public DefaultBoolean CalendarTimeEditing { get; set; }
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public DateTime MinValue { get; set; }
		public DateTime MaxValue { get; set; }
		public DateTime NullDate { get; set; }
	}

	public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
	{
		public override string EditorTypeName { get { return "TimeEdit"; } }
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		bool acceptsTab, wordWrap = true;
		ScrollBars scrollBars = ScrollBars.Vertical;

		public override string EditorTypeName { get { return "MemoEdit"; } }
		public bool AcceptsTab { get { return acceptsTab; } set { acceptsTab = value; OnPropertiesChanged(); } }
		/// <summary>
		/// AcceptsReturn is an auto-property here, so changing it raises no PropertiesChanged, and
		/// a live MemoEdit only applies it at the next other change; DevExpress applies it at once.
		/// </summary>
		public bool AcceptsReturn { get; set; } = true;
		public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
		public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
		public int LinesCount { get; set; }
	}

	public class BaseRepositoryItemCheckEdit : RepositoryItem
	{
		string caption;
		public event EventHandler CheckedChanged;
		public event EventHandler CheckStateChanged;
		public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
		public HorzAlignment GlyphAlignment { get; set; }
		internal void RaiseCheckedChanged(EventArgs e) { if (CheckedChanged != null) CheckedChanged(OwnerEdit, e); }
		internal void RaiseCheckStateChanged(EventArgs e) { if (CheckStateChanged != null) CheckStateChanged(OwnerEdit, e); }
	}

	public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
	{
		CheckStyles checkStyle;
		public override string EditorTypeName { get { return "CheckEdit"; } }
		public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
		public int RadioGroupIndex { get; set; } = -1;
		public bool AllowGrayed { get; set; }
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public object ValueGrayed { get; set; }
		public bool FullFocusRect { get; set; }
		public bool NullStyle { get; set; }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public override string EditorTypeName { get { return "PictureEdit"; } }
		public bool ShowMenu { get; set; } = true;
		public bool ShowScrollBars { get; set; }
		public PictureSizeMode SizeMode { get; set; }
		public PictureAlignment PictureAlignment { get; set; }
		public bool ShowZoomSubMenu { get; set; }
		public string NullText { get; set; }
	}

	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
	public enum PictureAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public event OpenLinkEventHandler OpenLink;
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		public string Caption { get; set; }
		public bool SingleClick { get; set; }
		public Color LinkColor { get; set; }
		public override void CreateDefaultButton() { }
		internal bool RaiseOpenLink(OpenLinkEventArgs e) { if (OpenLink != null) OpenLink(OwnerEdit, e); return e.Handled; }
	}

	public class RepositoryItemBaseProgressBar : RepositoryItem
	{
		public bool ShowTitle { get; set; }
		/// <summary>
		/// ProgressKind is a bool in this stub; in DevExpress it is an enum of Horizontal and
		/// Vertical.
		/// </summary>
		public bool ProgressKind { get; set; }
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public bool PercentView { get; set; } = true;
	}

	public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
	{
		int minimum, maximum = 100, step = 10;
		public override string EditorTypeName { get { return "ProgressBarControl"; } }
		public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
		public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
		public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
	{
		public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
		public int MarqueeAnimationSpeed { get; set; } = 100;
		public bool Stopped { get; set; }
	}

	public class TrackBarLabel
	{
		public TrackBarLabel() { }
		public TrackBarLabel(string label, int value) { Label = label; Value = value; }
		public string Label { get; set; }
		public int Value { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class TrackBarLabelCollection : CollectionBase
	{
		public TrackBarLabel this[int index] { get { return (TrackBarLabel)List[index]; } }
		public int Add(TrackBarLabel label) { return List.Add(label); }
		public void AddRange(TrackBarLabel[] labels) { foreach (TrackBarLabel l in labels) List.Add(l); }
	}

	public class RepositoryItemTrackBar : RepositoryItem
	{
		int minimum, maximum = 10, tickFrequency = 1, smallChange = 1, largeChange = 5;
		public override string EditorTypeName { get { return "TrackBarControl"; } }
		public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
		public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
		public int TickFrequency { get { return tickFrequency; } set { tickFrequency = value; OnPropertiesChanged(); } }
		public int SmallChange { get { return smallChange; } set { smallChange = value; OnPropertiesChanged(); } }
		public int LargeChange { get { return largeChange; } set { largeChange = value; OnPropertiesChanged(); } }
		public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
		public Orientation Orientation { get; set; }
		public bool ShowLabels { get; set; }
		public bool ShowValueToolTip { get; set; }
		public int DistanceFromTickToLabel { get; set; }
		public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
		public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
	}

	public class ColorDialogOptions
	{
		public Icon FormIcon { get; set; }
		public bool ShowArrows { get; set; }
		public bool ShowMakeWebSafeButton { get; set; }
		public bool AllowTransparency { get; set; }
	}

	public class ColorCollection : List<Color>
	{
		public void ForEachItem(Action<Color> action) { foreach (Color c in this.ToArray()) action(c); }
	}

	public class RepositoryItemColorEdit : RepositoryItemPopupBase
	{
		public override string EditorTypeName { get { return "ColorEdit"; } }
		public bool ShowSystemColors { get; set; } = true;
		public bool ShowWebColors { get; set; } = true;
		public bool ShowCustomColors { get; set; } = true;
		public bool StoreColorAsInteger { get; set; }
		public ColorCollection CustomColors { get; } = new ColorCollection();
		public override void CreateDefaultButton() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
	}

	public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
	{
		public override string EditorTypeName { get { return "ColorPickEdit"; } }
		public Color AutomaticColor { get; set; } = Color.Black;
		public string AutomaticColorButtonCaption { get; set; }
		public bool ShowMoreColorsButton { get; set; } = true;
		public bool ShowWebSafeColors { get; set; }
		public bool ShowAutomaticColorButton { get; set; }
		public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
		public ColorCollection StandardColors { get; } = new ColorCollection { Color.DarkRed, Color.Red, Color.Orange, Color.Yellow, Color.LightGreen, Color.Green, Color.LightBlue, Color.Blue, Color.DarkBlue, Color.Purple };
		public ColorCollection ThemeColors { get; } = new ColorCollection { Color.White, Color.Black, Color.Gray, Color.SteelBlue, Color.RoyalBlue, Color.IndianRed, Color.YellowGreen, Color.MediumPurple, Color.CadetBlue, Color.Orange };
		public ColorCollection RecentColors { get; } = new ColorCollection();
	}

	public class RepositoryItemFontEdit : RepositoryItemComboBox
	{
		public override string EditorTypeName { get { return "FontEdit"; } }
		public bool ShowOnlyTrueTypeFonts { get; set; }
		public int DropDownItemCount { get; set; }
	}

	public class ClearButton : EditorButton
	{
		public ClearButton() : base(ButtonPredefines.Clear) { }
	}

	public class SearchButton : EditorButton
	{
		public SearchButton() : base(ButtonPredefines.Search) { }
	}
}
