// Stand-in for the DevExpress.XtraEditors drop-down editors (ComboBoxEdit, ImageComboBoxEdit, MRUEdit, FontEdit,
// LookUpEdit, DateEdit) and SearchControl: a WinForms ComboBox/DateTimePicker/TextBox inside a ButtonEdit; the
// items come from Properties and EditValue is the chosen item (or the typed text).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// Each editor wraps a WinForms control made by CreateInnerControl: user changes reach
	/// EditValue through SetValueFromInner, and UpdateDisplayCore copies EditValue back to that
	/// control. OnPropertiesChanged rebuilds the control from Properties (items, style, data
	/// binding) with the filling or binding flag set, so the control's own change events during the
	/// rebuild never write EditValue. In ComboBoxEdit, SelectedIndex is found from EditValue
	/// through FindIndex. SelectedIndexChanged is raised only when that index differs from
	/// lastIndex, while SelectedValueChanged is raised on every EditValue change. SearchControl
	/// passes its text to the Client on Enter, or after a timer of FindDelay milliseconds that
	/// restarts on each EditValue change made while IsUpdatingDisplay is set.
	/// </summary>
	public class PopupBaseAutoSearchEdit : PopupBaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBaseAutoSearchEdit(); }
		public new RepositoryItemPopupBaseAutoSearchEdit Properties { get { return (RepositoryItemPopupBaseAutoSearchEdit)base.Properties; } }
	}

	public class ComboBoxEdit : PopupBaseAutoSearchEdit
	{
		int lastIndex = -1;
		bool filling;

		protected override Control CreateInnerControl()
		{
			ComboBox box = new ComboBox { IntegralHeight = false, MaxDropDownItems = 12 };
			box.SelectedIndexChanged += (s, e) =>
			{
				if (filling || IsUpdatingDisplay || box.SelectedIndex < 0) return;
				SetValueFromInner(GetItemValue(Properties.Items[box.SelectedIndex]));
			};
			box.TextChanged += (s, e) =>
			{
				if (filling || IsUpdatingDisplay || box.DropDownStyle == ComboBoxStyle.DropDownList || box.SelectedIndex >= 0 && box.Text == box.Items[box.SelectedIndex].ToString()) return;
				SetValueFromInner(box.Text);
			};
			box.DropDown += (s, e) => { if (Properties.RaiseQueryPopUp()) Properties.RaisePopup(); };
			box.DropDownClosed += (s, e) => RaiseCloseUp(EditValue);
			box.DrawItem += OnDrawInnerItem;
			return box;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
		public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		protected ComboBox ComboBox { get { return (ComboBox)InnerControl; } }

		public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
		public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }
		public event ListBoxDrawItemEventHandler DrawItem { add { Properties.DrawItem += value; OnPropertiesChanged(); } remove { Properties.DrawItem -= value; } }

		/// <summary>The value an item stands for (the item itself here).</summary>
		protected virtual object GetItemValue(object item) { return item; }

		protected virtual int FindIndex(object value) { return Properties.Items.IndexOf(value); }

		public virtual int SelectedIndex
		{
			get { return FindIndex(EditValue); }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? GetItemValue(Properties.Items[value]) : null; }
		}

		public virtual object SelectedItem
		{
			get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
			set { int i = Properties.Items.IndexOf(value); EditValue = i >= 0 ? GetItemValue(value) : value; }
		}

		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			int i = SelectedIndex;
			if (i != lastIndex)
			{
				lastIndex = i;
				Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
			}
			Properties.RaiseSelectedValueChanged(EventArgs.Empty);
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			ComboBox box = InnerControl as ComboBox;
			if (box == null || Properties == null) return;
			filling = true;
			try
			{
				box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				box.Enabled = !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == DefaultBoolean.True;
				box.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
				box.DrawMode = Properties.HasDrawItem ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
				box.BeginUpdate();
				box.Items.Clear();
				foreach (object item in Properties.Items) box.Items.Add(item ?? string.Empty);
				box.EndUpdate();
			}
			finally { filling = false; }
			lastIndex = SelectedIndex;
			UpdateDisplay();
		}

		protected override void UpdateDisplayCore()
		{
			ComboBox box = (ComboBox)InnerControl;
			int i = SelectedIndex;
			if (i >= box.Items.Count) i = -1;
			if (box.SelectedIndex != i) box.SelectedIndex = i;
			if (i < 0 && box.DropDownStyle != ComboBoxStyle.DropDownList && box.Text != Text) box.Text = Text;
		}

		public override void ShowPopup() { if (Properties.RaiseQueryPopUp()) ComboBox.DroppedDown = true; }

		void OnDrawInnerItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= Properties.Items.Count) return;
			object item = Properties.Items[e.Index];
			ListBoxDrawItemEventArgs args = new ListBoxDrawItemEventArgs(e.Graphics, new AppearanceObject(), e.Bounds, item, e.Index) { State = e.State };
			Properties.RaiseDrawItem(args);
			if (args.Handled) return;
			e.DrawBackground();
			TextRenderer.DrawText(e.Graphics, Convert.ToString(item), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			e.DrawFocusRectangle();
		}
	}

	/// <summary>Items are ImageComboBoxItems: the Description is shown, EditValue is the item's Value.</summary>
	public class ImageComboBoxEdit : ComboBoxEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
		public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }

		protected override object GetItemValue(object item) { ImageComboBoxItem i = item as ImageComboBoxItem; return i != null ? i.Value : item; }

		protected override int FindIndex(object value)
		{
			for (int i = 0; i < Properties.Items.Count; i++) if (Equals(GetItemValue(Properties.Items[i]), value)) return i;
			return -1;
		}

		public override string Text
		{
			get { int i = Properties == null ? -1 : SelectedIndex; return i >= 0 ? Properties.Items[i].Description ?? string.Empty : base.Text; }
			set { base.Text = value; }
		}
	}

	public class MRUEdit : ComboBoxEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
		public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }
		public override string EditorTypeName { get { return "MRUEdit"; } }
	}

	/// <summary>A combo box of the installed font families; EditValue is the family name.</summary>
	public class FontEdit : ComboBoxEdit
	{
		public FontEdit()
		{
			Properties.Items.BeginUpdate();
			foreach (FontFamily f in FontFamily.Families) Properties.Items.Add(f.Name);
			Properties.Items.EndUpdate();
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemFontEdit(); }
		public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
		public override string EditorTypeName { get { return "FontEdit"; } }
	}

	/// <summary>Typed text is handed to the Client as the SearchInfo its provider makes (on Enter or after FindDelay).</summary>
	public class SearchControl : MRUEdit
	{
		readonly Timer timer = new Timer();

		public SearchControl()
		{
			timer.Tick += (s, e) => { timer.Stop(); ApplyFind(); };
		}

		protected override Control CreateInnerControl()
		{
			TextBox box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
			box.TextChanged += (s, e) => SetValueFromInner(box.Text);
			box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; timer.Stop(); ApplyFind(); } };
			return box;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchControl(); }
		public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)base.Properties; } }
		public override string EditorTypeName { get { return "SearchControl"; } }
		public ISearchControlClient Client { get { return Properties.Client; } set { Properties.Client = value; } }

		protected override void UpdateDisplayCore()
		{
			string text = Text;
			if (InnerControl.Text != text) InnerControl.Text = text;
		}

		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			if (IsUpdatingDisplay && Properties.FindDelay > 0) { timer.Stop(); timer.Interval = Properties.FindDelay; timer.Start(); }
		}

		public void ApplyFind()
		{
			ISearchControlClient client = Properties.Client;
			if (client == null) return;
			SearchControlProviderBase provider = client.CreateSearchProvider();
			if (provider != null) client.ApplyFindFilter(provider.GetSearchInfo(Text));
		}

		public void ClearFilter() { EditValue = null; ApplyFind(); }
		public override void ShowPopup() { }

		protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
	}

	public class LookUpEditBase : PopupBaseAutoSearchEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
		public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
	}

	/// <summary>A ComboBox bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
	public class LookUpEdit : LookUpEditBase
	{
		bool binding;

		protected override Control CreateInnerControl()
		{
			// Its own binding context: editors bound to one list don't share the chosen row.
			ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false, BindingContext = new BindingContext() };
			box.SelectedIndexChanged += (s, e) =>
			{
				// Binding the list selects its first row by itself: only a choice made by the user counts.
				if (binding || IsUpdatingDisplay || box.SelectedIndex < 0 || !(box.Focused || box.DroppedDown)) return;
				SetValueFromInner(string.IsNullOrEmpty(Properties.ValueMember) ? box.SelectedItem : box.SelectedValue);
			};
			box.BindingContextChanged += (s, e) => UpdateDisplay();
			box.DataSourceChanged += (s, e) => UpdateDisplay();
			box.DropDown += (s, e) => { if (Properties.RaiseQueryPopUp()) Properties.RaisePopup(); };
			box.DropDownClosed += (s, e) => RaiseCloseUp(EditValue);
			return box;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
		public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		protected ComboBox ComboBox { get { return (ComboBox)InnerControl; } }

		public int ItemIndex { get { return ComboBox.SelectedIndex; } set { ComboBox.SelectedIndex = value; } }
		public object GetSelectedDataRow() { return ComboBox.SelectedItem; }
		public object GetColumnValue(string fieldName)
		{
			object row = ComboBox.SelectedItem;
			if (row == null) return null;
			PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
			return pd == null ? null : pd.GetValue(row);
		}

		/// <summary>
		/// Combo and DropDown buttons are left out here because the inner ComboBox draws its own
		/// arrow, whereas the DevExpress LookUpEdit shows its own drop-down button.
		/// </summary>
		protected override bool ShowsButton(EditorButton button) { return button.Visible && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown; }

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			ComboBox box = InnerControl as ComboBox;
			if (box == null || Properties == null) return;
			binding = true;
			try
			{
				box.Enabled = !Properties.ReadOnly || Properties.AllowDropDownWhenReadOnly == DefaultBoolean.True;
				if (!ReferenceEquals(box.DataSource, Properties.DataSource) || box.DisplayMember != (Properties.DisplayMember ?? string.Empty) || box.ValueMember != (Properties.ValueMember ?? string.Empty))
				{
					box.DataSource = null;
					box.DisplayMember = Properties.DisplayMember ?? string.Empty;
					box.ValueMember = Properties.ValueMember ?? string.Empty;
					if (Properties.DataSource is IList || Properties.DataSource is IListSource) box.DataSource = Properties.DataSource;
				}
			}
			finally { binding = false; }
			UpdateDisplay();
		}

		protected override void UpdateDisplayCore()
		{
			ComboBox box = (ComboBox)InnerControl;
			binding = true;
			try
			{
				if (EditValue == null) box.SelectedIndex = -1;
				else if (!string.IsNullOrEmpty(box.ValueMember) && box.DataSource != null) box.SelectedValue = EditValue;
				else box.SelectedItem = EditValue;
			}
			catch (Exception) { }
			finally { binding = false; }
		}

		public override string Text
		{
			get { ComboBox box = InnerControl as ComboBox; return box != null && box.SelectedIndex >= 0 ? box.Text : base.Text; }
			set { base.Text = value; }
		}
	}

	/// <summary>A DateTimePicker; EditValue is a DateTime (or null).</summary>
	public class DateEdit : PopupBaseEdit
	{
		protected override Control CreateInnerControl()
		{
			DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = false };
			picker.ValueChanged += (s, e) => SetValueFromInner(picker.Value);
			picker.DropDown += (s, e) => Properties.RaisePopup();
			picker.CloseUp += (s, e) => RaiseCloseUp(EditValue);
			return picker;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
		public override string EditorTypeName { get { return "DateEdit"; } }
		protected override bool ShowsButton(EditorButton button) { return button.Visible && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown; }

		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			DateTimePicker picker = InnerControl as DateTimePicker;
			if (picker == null || Properties == null) return;
			picker.Enabled = !Properties.ReadOnly;
			string f = Properties.DisplayFormat.FormatString;
			if (!string.IsNullOrEmpty(f) && f.Length > 1) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = f; }
			else if (f == "g" || f == "G" || Properties.CalendarTimeEditing == DefaultBoolean.True) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern; }
		}

		protected override void UpdateDisplayCore()
		{
			DateTimePicker picker = (DateTimePicker)InnerControl;
			// A null or non-DateTime EditValue leaves the picker on its last date, where a
			// DevExpress DateEdit shows empty text; dates outside the picker's range are clamped
			// to its MinDate or MaxDate.
			if (EditValue is DateTime)
			{
				DateTime d = (DateTime)EditValue;
				if (d < picker.MinDate) d = picker.MinDate;
				if (d > picker.MaxDate) d = picker.MaxDate;
				picker.Value = d;
			}
		}

		/// <summary>
		/// The calendar is opened by focusing the picker and sending it the Alt+Down keys.
		/// </summary>
		public override void ShowPopup() { InnerControl.Focus(); SendKeys.Send("%{DOWN}"); }
	}
}
