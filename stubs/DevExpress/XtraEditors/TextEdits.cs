// Stand-in for the DevExpress.XtraEditors text editors (TextEdit, ButtonEdit, PopupBaseEdit, MemoEdit,
// HyperLinkEdit, ColorEdit/ColorPickEdit, SearchControl): a TextBox (or the control a subclass picks) plus one
// WinForms button per visible EditorButton; a button click raises ButtonClick with the button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	public class TextEdit : BaseEdit
	{
		public TextEdit() { SetInnerControl(CreateInnerControl()); }

		protected virtual Control CreateInnerControl()
		{
			TextBox box = new EditTextBox(this) { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
			box.TextChanged += (s, e) => SetValueFromInner(box.Text);
			return box;
		}

		/// <summary>Whether the editor takes a key (Properties.QueryProcessKey can claim Enter or the arrows).</summary>
		internal bool IsNeededKey(Keys keyData)
		{
			RepositoryItemTextEdit p = Properties;
			return p != null && p.RaiseQueryProcessKey(new QueryProcessKeyEventArgs(keyData));
		}

		class EditTextBox : TextBox
		{
			readonly TextEdit owner;
			public EditTextBox(TextEdit owner) { this.owner = owner; }
			protected override bool IsInputKey(Keys keyData) { return owner.IsNeededKey(keyData) || base.IsInputKey(keyData); }
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
		public override string EditorTypeName { get { return "TextEdit"; } }
		public new TextEditViewInfo ViewInfo { get { return GetViewInfo() as TextEditViewInfo; } }
		protected override BaseEditViewInfo CreateViewInfo() { BaseEditViewInfo v = base.CreateViewInfo(); return v as TextEditViewInfo ?? new TextEditViewInfo(Properties); }

		protected TextBoxBase TextBox { get { return InnerControl as TextBoxBase; } }

		protected override void UpdateDisplayCore()
		{
			string text = Text;
			if (InnerControl.Text != text) InnerControl.Text = text;
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			TextBox box = InnerControl as TextBox;
			if (box == null) return;
			RepositoryItemTextEdit p = Properties;
			box.ReadOnly = p.ReadOnly;
			box.UseSystemPasswordChar = p.UseSystemPasswordChar;
			box.PasswordChar = p.PasswordChar;
			// A MaxLength of 0 becomes a 32767-character cap here, whereas in DevExpress 0 means
			// no limit.
			box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
			box.CharacterCasing = p.CharacterCasing;
			HorzAlignment h = p.Appearance.TextOptions.HAlignment;
			box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
		}

		public override void SelectAll() { if (TextBox != null) TextBox.SelectAll(); else { ComboBox c = InnerControl as ComboBox; if (c != null) c.SelectAll(); } }
		public void SelectAllText() { SelectAll(); }
		public void DeselectAll() { if (TextBox != null) TextBox.DeselectAll(); }
		public void Select(int start, int length) { if (TextBox != null) TextBox.Select(start, length); }
		public void ScrollToCaret() { if (TextBox != null) TextBox.ScrollToCaret(); }
		public void Copy() { if (TextBox != null) TextBox.Copy(); }
		public void Cut() { if (TextBox != null) TextBox.Cut(); }
		public void Paste() { if (TextBox != null) TextBox.Paste(); }
		public void Undo() { if (TextBox != null) TextBox.Undo(); }

		public int SelectionStart
		{
			get { ComboBox c = InnerControl as ComboBox; return TextBox != null ? TextBox.SelectionStart : c != null ? c.SelectionStart : 0; }
			set { ComboBox c = InnerControl as ComboBox; if (TextBox != null) TextBox.SelectionStart = value; else if (c != null) c.SelectionStart = value; }
		}

		public int SelectionLength
		{
			get { ComboBox c = InnerControl as ComboBox; return TextBox != null ? TextBox.SelectionLength : c != null ? c.SelectionLength : 0; }
			set { ComboBox c = InnerControl as ComboBox; if (TextBox != null) TextBox.SelectionLength = value; else if (c != null) c.SelectionLength = value; }
		}

		public string SelectedText
		{
			get { ComboBox c = InnerControl as ComboBox; return TextBox != null ? TextBox.SelectedText : c != null ? c.SelectedText : string.Empty; }
			set { ComboBox c = InnerControl as ComboBox; if (TextBox != null) TextBox.SelectedText = value; else if (c != null) c.SelectedText = value; }
		}

		public int MaskBoxLength { get { return Text.Length; } }
	}

	public class ButtonEdit : TextEdit
	{
		readonly Dictionary<EditorButton, Button> shown = new Dictionary<EditorButton, Button>();

		public ButtonEdit() { RebuildButtons(); }

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		protected override BaseEditViewInfo CreateViewInfo() { BaseEditViewInfo v = base.CreateViewInfo(); return v as ButtonEditViewInfo ?? new ButtonEditViewInfo(Properties); }

		public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
		public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			RebuildButtons();
			TextBox box = InnerControl as TextBox;
			if (box != null && Properties != null)
			{
				box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
				if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) box.ReadOnly = true;
			}
		}

		/// <summary>Whether a button of this kind gets its own WinForms button (popup editors show their arrow themselves).</summary>
		protected virtual bool ShowsButton(EditorButton button) { return button.Visible; }

		void RebuildButtons()
		{
			if (InnerControl == null || Properties == null) return;
			// Mono gives a window's paint and mouse messages to the thread that made it: buttons for a change made on
			// another thread (a download's callback) are made on the thread of the editor's window, or they are never painted or clicked.
			if (InvokeRequired) { BeginInvoke((MethodInvoker)RebuildButtons); return; }
			SuspendLayout();
			foreach (Button b in shown.Values) { Controls.Remove(b); b.Dispose(); }
			shown.Clear();
			foreach (EditorButton eb in Properties.Buttons)
			{
				if (!ShowsButton(eb)) continue;
				Button b = CreateButton(eb);
				shown[eb] = b;
				Controls.Add(b);
				if (eb.IsLeft) b.SendToBack();
				InnerControl.SendToBack();
			}
			InnerControl.BringToFront();
			ResumeLayout();
		}

		Button CreateButton(EditorButton eb)
		{
			Button b = new Button { Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = eb.Enabled, TabStop = false, Tag = eb, FlatStyle = FlatStyle.System };
			b.Width = eb.Width > 0 ? eb.Width : string.IsNullOrEmpty(eb.Caption) ? 22 : TextRenderer.MeasureText(eb.Caption, Font).Width + 10 + (eb.Image != null ? eb.Image.Width : 0);
			if (eb.Image != null) { b.FlatStyle = FlatStyle.Standard; b.Image = eb.Image; b.ImageAlign = ContentAlignment.MiddleCenter; if (!string.IsNullOrEmpty(eb.Caption)) { b.Text = eb.Caption; b.TextImageRelation = TextImageRelation.ImageBeforeText; } }
			else b.Text = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : KindText(eb.Kind);
			string tip = eb.SuperTip != null && !eb.SuperTip.IsEmpty ? eb.SuperTip.ToString() : eb.ToolTip;
			if (!string.IsNullOrEmpty(tip)) ToolTipController.DefaultController.SetToolTip(b, tip);
			b.Click += (s, e) => PerformClick(eb);
			return b;
		}

		/// <summary>
		/// Predefined kinds show as text glyphs on a plain Button here, where DevExpress paints
		/// them from the skin; a kind not listed gets an empty caption.
		/// </summary>
		static string KindText(ButtonPredefines kind)
		{
			switch (kind)
			{
				case ButtonPredefines.Ellipsis: return "...";
				case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BC";
				case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B2";
				case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: case ButtonPredefines.Undo: return "\u25C4";
				case ButtonPredefines.Right: case ButtonPredefines.SpinRight: case ButtonPredefines.Redo: return "\u25BA";
				case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00D7";
				case ButtonPredefines.Plus: return "+";
				case ButtonPredefines.Minus: return "-";
				case ButtonPredefines.OK: return "OK";
				case ButtonPredefines.Search: return "?";
				default: return string.Empty;
			}
		}

		/// <summary>The bounds of a button's WinForms control in the editor.</summary>
		public Rectangle GetButtonBounds(EditorButton button)
		{
			Button b;
			return button != null && shown.TryGetValue(button, out b) ? b.Bounds : Rectangle.Empty;
		}

		public void PerformClick(EditorButton button)
		{
			if (button == null) return;
			ButtonEditViewInfo vi = GetViewInfo() as ButtonEditViewInfo;
			EditorButtonObjectInfoArgs args = vi != null ? vi.ButtonInfoByButton(button) : new EditorButtonObjectInfoArgs(button, button.Appearance);
			args.Bounds = GetButtonBounds(button);
			OnClickButton(args);
		}

		protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			Properties.RaiseButtonClick(new ButtonPressedEventArgs(buttonInfo.Button));
		}
	}

	public class PopupBaseEdit : ButtonEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
		public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }

		public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
		public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
		public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }

		/// <summary>
		/// True only for a dropped-down ComboBox inner control in this stub; DevExpress reports
		/// whether its popup form is shown, for any popup editor.
		/// </summary>
		public virtual bool IsPopupOpen { get { ComboBox c = InnerControl as ComboBox; return c != null && c.DroppedDown; } }

		/// <summary>Opens the drop-down of the hosted control.</summary>
		public virtual void ShowPopup()
		{
			// DevExpress opens a popup form here; this stub only drops down a ComboBox inner
			// control, so with any other control QueryPopUp and Popup are raised but nothing
			// opens.
			if (!Properties.RaiseQueryPopUp()) return;
			ComboBox c = InnerControl as ComboBox;
			if (c != null) c.DroppedDown = true;
			Properties.RaisePopup();
		}

		/// <summary>
		/// Raises no CloseUp here, while DevExpress raises it on closing; CancelPopup is the same
		/// call in this stub.
		/// </summary>
		public virtual void ClosePopup() { ComboBox c = InnerControl as ComboBox; if (c != null) c.DroppedDown = false; }
		public void CancelPopup() { ClosePopup(); }

		protected override bool ShowsButton(EditorButton button)
		{
			return base.ShowsButton(button) && !(InnerControl is ComboBox && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown));
		}

		protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			base.OnClickButton(buttonInfo);
			if (buttonInfo.Button.Kind == ButtonPredefines.Combo || buttonInfo.Button.Kind == ButtonPredefines.DropDown) ShowPopup();
		}

		protected void RaiseCloseUp(object value) { Properties.RaiseCloseUp(new CloseUpEventArgs(value)); }
	}

	public class MemoEdit : TextEdit
	{
		protected override Control CreateInnerControl()
		{
			TextBox box = (TextBox)base.CreateInnerControl();
			box.Multiline = true;
			box.AcceptsReturn = true;
			box.ScrollBars = ScrollBars.Vertical;
			return box;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
		public override string EditorTypeName { get { return "MemoEdit"; } }
		protected override Size DefaultSize { get { return new Size(100, 96); } }
		public bool UseOptimizedRendering { get; set; }

		public string[] Lines
		{
			get { return ((TextBox)InnerControl).Lines; }
			set { EditValue = value == null ? null : string.Join(Environment.NewLine, value); }
		}

		protected override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			TextBox box = InnerControl as TextBox;
			if (box == null) return;
			box.AcceptsTab = Properties.AcceptsTab;
			box.AcceptsReturn = Properties.AcceptsReturn;
			box.WordWrap = Properties.WordWrap;
			box.ScrollBars = Properties.ScrollBars;
		}
	}

	/// <summary>Shows the value as a link; a click raises OpenLink and, unless handled, opens the link.</summary>
	public class HyperLinkEdit : ButtonEdit
	{
		protected override Control CreateInnerControl()
		{
			LinkLabel link = new LinkLabel { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
			link.LinkClicked += (s, e) => ShowBrowser(EditValue);
			return link;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
		public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }

		protected override void UpdateDisplayCore()
		{
			string text = !string.IsNullOrEmpty(Properties.Caption) ? Properties.Caption : Text;
			if (InnerControl.Text != text) InnerControl.Text = text;
		}

		public void ShowBrowser(object link)
		{
			OpenLinkEventArgs e = new OpenLinkEventArgs(link);
			if (Properties.RaiseOpenLink(e) || e.EditValue == null) return;
			try { Process.Start(e.EditValue.ToString()); }
			catch (Exception) { }
		}
	}

	/// <summary>A colour editor: the colour is shown beside its name; the button opens a ColorDialog.</summary>
	public class ColorEdit : PopupBaseEdit
	{
		public ColorEdit() { EditValue = Color.Empty; }

		protected override Control CreateInnerControl()
		{
			TextBox box = new TextBox { ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
			box.DoubleClick += (s, e) => ShowPopup();
			return box;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
		public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
		public override string EditorTypeName { get { return "ColorEdit"; } }

		public Color Color
		{
			get { object v = EditValue; return v is Color ? (Color)v : v is int ? Color.FromArgb((int)v) : Color.Empty; }
			set { EditValue = value; }
		}

		public event EventHandler ColorChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }

		protected override void UpdateDisplayCore()
		{
			Color c = Color;
			InnerControl.Text = c.IsEmpty ? string.Empty : c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8");
			InnerControl.BackColor = c.IsEmpty || c.A < 255 ? SystemColors.Window : c;
			InnerControl.ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? Color.Black : Color.White;
		}

		public override void ShowPopup()
		{
			if (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True) return;
			if (!Properties.RaiseQueryPopUp()) return;
			Properties.RaisePopup();
			// A modal ColorDialog opens here, where DevExpress drops down its own colour palette
			// popup; CloseUp gets the dialog's colour and whether OK was pressed.
			using (ColorDialog dialog = new ColorDialog { Color = Color, FullOpen = true })
			{
				bool ok = dialog.ShowDialog(FindForm()) == DialogResult.OK;
				if (ok) Color = dialog.Color;
				Properties.RaiseCloseUp(new CloseUpEventArgs(dialog.Color, ok));
			}
		}
	}

	public class ColorPickEdit : ColorEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
		public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
		public override string EditorTypeName { get { return "ColorPickEdit"; } }
	}
}
