// Stand-in for DevExpress.XtraEditors.BaseEdit: a composite control that hosts the nearest WinForms control; the
// value lives in EditValue, the settings in Properties (the repository item), and the editor events are
// raised through Properties with the editor as sender.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	public class BaseEdit : BaseControl
	{
		readonly RepositoryItem properties;
		object editValue;
		Control innerControl;
		BaseEditViewInfo viewInfo;
		int updating;

		[ThreadStatic] static RepositoryItem sharedProperties;

		/// <summary>An editor of the given type that works on an existing repository item (its settings and events).</summary>
		internal static BaseEdit CreateFor(Type editorType, RepositoryItem item)
		{
			sharedProperties = item;
			try { return (BaseEdit)Activator.CreateInstance(editorType); }
			finally { sharedProperties = null; }
		}

		public BaseEdit()
		{
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			if (sharedProperties != null) { properties = sharedProperties; sharedProperties = null; }
			else properties = info != null && info.EditorType == GetType() && info.PropertiesType != null ? info.CreateRepositoryItem() : CreateRepositoryItem();
			properties.OwnerEdit = this;
			properties.PropertiesChanged += OnItemPropertiesChanged;
			properties.Appearance.Changed += OnItemAppearanceChanged;
			SetStyle(ControlStyles.Selectable, true);
		}

		void OnItemPropertiesChanged(object sender, EventArgs e) { OnPropertiesChanged(); }
		void OnItemAppearanceChanged(object sender, EventArgs e) { ApplyAppearance(); }

		/// <summary>A repository item can outlive the editors made from it (CreateEditor): a disposed editor stops listening to it.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				properties.PropertiesChanged -= OnItemPropertiesChanged;
				properties.Appearance.Changed -= OnItemAppearanceChanged;
			}
			base.Dispose(disposing);
		}

		protected override Size DefaultSize { get { return new Size(100, 20); } }

		protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RepositoryItem Properties { get { return properties; } }

		public virtual string EditorTypeName { get { return "BaseEdit"; } }
		public IDXMenuManager MenuManager { get; set; }
		public bool IsModified { get; set; }
		public object OldEditValue { get; private set; }
		public bool InplaceType { get; set; }
		/// <summary>
		/// EnterMoveNextControl is only stored in this stub and never read, so pressing Enter does
		/// not move focus to the next control, unlike DevExpress, where it does when this is true.
		/// </summary>
		public bool EnterMoveNextControl { get; set; }
		/// <summary>
		/// ErrorText and ErrorIconAlignment are only stored in this stub: nothing draws an error
		/// icon, while in DevExpress a non-empty ErrorText shows an error icon in the editor.
		/// </summary>
		public virtual string ErrorText { get; set; }
		public ErrorIconAlignment ErrorIconAlignment { get; set; }
		public bool EditorContainsFocus { get { return ContainsFocus; } }
		public bool IsEditorActive { get { return ContainsFocus; } }

		public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
		public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
		public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }

		/// <summary>The value the editor holds; setting it shows it and raises EditValueChanging/EditValueChanged.</summary>
		[Bindable(true)]
		public virtual object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value)) return;
				ChangingEventArgs e = new ChangingEventArgs(editValue, value);
				properties.RaiseEditValueChanging(this, e);
				if (e.Cancel) { UpdateDisplay(); return; }
				OldEditValue = editValue;
				editValue = e.NewValue;
				IsModified = true;
				UpdateDisplay();
				OnEditValueChanged();
			}
		}

		protected virtual void OnEditValueChanged()
		{
			properties.RaiseEditValueChanged(this, EventArgs.Empty);
			base.OnTextChanged(EventArgs.Empty);
		}

		/// <summary>The shown text; setting it sets EditValue.</summary>
		public override string Text
		{
			get { return properties == null ? base.Text : properties.GetDisplayText(editValue) ?? string.Empty; }
			set { if (properties == null) base.Text = value; else EditValue = value; }
		}

		public virtual bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

		public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; if (properties != null) properties.Appearance.BackColor = value; } }
		public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; if (properties != null) properties.Appearance.ForeColor = value; } }

		protected Control InnerControl { get { return innerControl; } }
		protected bool IsUpdatingDisplay { get { return updating > 0; } }

		/// <summary>Puts the WinForms control that shows and takes the value inside the editor.</summary>
		protected void SetInnerControl(Control control)
		{
			innerControl = control;
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
			control.KeyDown += (s, e) => OnKeyDown(e);
			control.KeyUp += (s, e) => OnKeyUp(e);
			control.KeyPress += (s, e) => OnKeyPress(e);
			control.Click += (s, e) => OnClick(e);
			control.DoubleClick += (s, e) => OnDoubleClick(e);
			control.MouseDown += (s, e) => OnMouseDown(Translate(control, e));
			control.MouseUp += (s, e) => OnMouseUp(Translate(control, e));
			control.MouseMove += (s, e) => OnMouseMove(Translate(control, e));
			control.MouseEnter += (s, e) => OnMouseEnter(e);
			control.MouseLeave += (s, e) => OnMouseLeave(e);
			control.MouseWheel += (s, e) => OnMouseWheel(Translate(control, e));
			control.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
			ApplyAppearance();
			UpdateDisplay();
			OnPropertiesChanged();
		}

		static MouseEventArgs Translate(Control c, MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta); }

		/// <summary>Shows EditValue in the hosted control.</summary>
		protected void UpdateDisplay()
		{
			if (innerControl == null) return;
			updating++;
			try { UpdateDisplayCore(); }
			finally { updating--; }
		}

		protected virtual void UpdateDisplayCore() { }

		/// <summary>Sets EditValue from the hosted control (when the user changed it).</summary>
		protected void SetValueFromInner(object value)
		{
			if (updating > 0) return;
			updating++;
			try { EditValue = value; }
			finally { updating--; }
		}

		protected virtual void OnPropertiesChanged() { ApplyAppearance(); }

		protected virtual void ApplyAppearance()
		{
			if (innerControl == null) return;
			AppearanceObject a = properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) innerControl.BackColor = a.BackColor;
			if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) innerControl.ForeColor = a.ForeColor;
			if (a.Options.UseFont) innerControl.Font = a.Font;
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (innerControl != null && innerControl.CanFocus) innerControl.Focus();
		}

		protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(e); base.OnKeyDown(e); }
		protected override void OnKeyUp(KeyEventArgs e) { properties.RaiseKeyUp(e); base.OnKeyUp(e); }
		protected override void OnKeyPress(KeyPressEventArgs e) { properties.RaiseKeyPress(e); base.OnKeyPress(e); }
		// Focus passes from the editor to its hosted control: Enter/Leave are raised once for the pair.
		bool entered;
		protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; properties.RaiseEnter(e); base.OnEnter(e); }
		protected override void OnLeave(EventArgs e) { if (ContainsFocus) return; entered = false; properties.RaiseLeave(e); base.OnLeave(e); }
		protected override void OnClick(EventArgs e) { properties.RaiseClick(e); base.OnClick(e); }
		protected override void OnDoubleClick(EventArgs e) { properties.RaiseDoubleClick(e); base.OnDoubleClick(e); }
		protected override void OnMouseDown(MouseEventArgs e) { properties.RaiseMouseDown(e); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { properties.RaiseMouseUp(e); base.OnMouseUp(e); }
		protected override void OnValidating(CancelEventArgs e) { properties.RaiseValidating(e); base.OnValidating(e); }

		public virtual void SelectAll() { }
		public virtual void Reset() { EditValue = null; }
		public bool DoValidate() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
		public virtual void SendKey(Keys key) { }
		public override void EndInit() { base.EndInit(); UpdateDisplay(); }

		protected virtual BaseEditViewInfo CreateViewInfo()
		{
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			if (info != null && info.ViewInfoType != null)
			{
				try { return (BaseEditViewInfo)Activator.CreateInstance(info.ViewInfoType, properties); }
				catch (MissingMethodException) { }
			}
			return new BaseEditViewInfo(properties);
		}

		public BaseEditViewInfo GetViewInfo() { return viewInfo ?? (viewInfo = CreateViewInfo()); }
	}
}
