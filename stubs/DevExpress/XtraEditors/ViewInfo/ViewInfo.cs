// Stand-in for DevExpress.XtraEditors.ViewInfo (editor view-infos): hold the owner and the bounds of the hosted
// control; the Calc* methods are virtual and return plain values, as nothing is drawn the DevExpress way.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
	public class BaseControlViewInfo
	{
		public BaseControlViewInfo(BaseControl owner) { OwnerControl = owner; }
		public BaseControl OwnerControl { get; private set; }
		public Rectangle Bounds { get { return OwnerControl == null ? Rectangle.Empty : OwnerControl.ClientRectangle; } }
		public virtual UserLookAndFeel LookAndFeel { get { return OwnerControl == null ? UserLookAndFeel.Default : OwnerControl.LookAndFeel; } }
		public virtual Size CalcBestSize(Graphics g) { return OwnerControl == null ? Size.Empty : OwnerControl.Size; }
	}

	public class BaseStyleControlViewInfo : BaseControlViewInfo
	{
		public BaseStyleControlViewInfo(BaseStyleControl owner) : base(owner) { }
		public BaseStyleControl Owner { get { return (BaseStyleControl)OwnerControl; } }
		public AppearanceObject PaintAppearance { get { return Owner == null ? new AppearanceObject() : Owner.Appearance; } }
	}

	public class SimpleButtonViewInfo : BaseStyleControlViewInfo
	{
		public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }
		public new SimpleButton Owner { get { return (SimpleButton)OwnerControl; } }
		protected virtual EditorButtonPainter CreatePainter() { return new EditorButtonPainter(); }
		public EditorButtonPainter Painter { get { return CreatePainter(); } }
	}

	public class BaseEditViewInfo : BaseControlViewInfo
	{
		readonly AppearanceObject paintAppearance = new AppearanceObject();
		readonly TextOptions defaultTextOptions = new TextOptions();

		public BaseEditViewInfo(RepositoryItem item) : base(item == null ? null : item.OwnerEdit) { Item = item; }

		public RepositoryItem Item { get; private set; }
		public BaseEdit OwnerEdit { get { return Item == null ? null : Item.OwnerEdit; } }
		/// <summary>
		/// Setting EditValue is ignored in this stub and the getter always reads the owner editor's
		/// current value, unlike DevExpress, where a view-info keeps the value it was given and
		/// paints that one.
		/// </summary>
		public virtual object EditValue { get { return OwnerEdit == null ? null : OwnerEdit.EditValue; } set { } }
		public virtual Rectangle ContentRect { get { return Bounds; } }
		public AppearanceObject PaintAppearance { get { return paintAppearance; } }
		public TextOptions DefaultTextOptions { get { return defaultTextOptions; } }
		public virtual void Offset(int x, int y) { }
		protected virtual void Assign(BaseControlViewInfo info) { }
		public virtual Size CalcBestFit(Graphics g) { return Bounds.Size; }
	}

	public class TextEditViewInfo : BaseEditViewInfo
	{
		protected Rectangle fMaskBoxRect;
		Rectangle fContentRect;
		bool calculated;

		public TextEditViewInfo(RepositoryItem item) : base(item) { }

		public object ImageList { get { RepositoryItemButtonEdit b = base.Item as RepositoryItemButtonEdit; return b == null ? null : b.ImageList; } }

		/// <summary>Works out the content and text box rectangles from the editor's bounds.</summary>
		public void CalcViewInfo()
		{
			calculated = true;
			CalcContentRect(Bounds);
			Rectangle context = Rectangle.Empty;
			fMaskBoxRect = CalcMaskBoxRect(fContentRect, ref context);
		}

		public new RepositoryItemTextEdit Item { get { return (RepositoryItemTextEdit)base.Item; } }
		public virtual bool AllowDrawFocusRect { get { return true; } }
		public Rectangle MaskBoxRect { get { if (!calculated) CalcViewInfo(); return fMaskBoxRect; } }
		public override Rectangle ContentRect { get { if (!calculated) CalcViewInfo(); return fContentRect; } }

		protected override void Assign(BaseControlViewInfo info) { base.Assign(info); }
		public override Size CalcBestFit(Graphics g) { return base.CalcBestFit(g); }
		protected virtual void CalcContentRect(Rectangle bounds) { fContentRect = bounds; }
		protected virtual Rectangle CalcMaskBoxRect(Rectangle content, ref Rectangle contextImageBounds) { return content; }
		/// <summary>
		/// A fixed 20 pixels whatever the font or border, unlike DevExpress, which measures the
		/// appearance font and border to get the minimum height.
		/// </summary>
		protected virtual int CalcMinHeightCore(Graphics g) { return 20; }
		public override void Offset(int x, int y) { fMaskBoxRect.Offset(x, y); fContentRect.Offset(x, y); }
	}

	public class EditorButtonObjectInfoArgsCollection : System.Collections.Generic.List<EditorButtonObjectInfoArgs>
	{
	}

	public class ButtonEditViewInfo : TextEditViewInfo
	{
		readonly EditorButtonObjectInfoArgsCollection buttons = new EditorButtonObjectInfoArgsCollection();

		public ButtonEditViewInfo(RepositoryItem item) : base(item) { }

		public new RepositoryItemButtonEdit Item { get { return (RepositoryItemButtonEdit)base.Item; } }
		public EditorButtonObjectInfoArgsCollection RightButtons { get { return buttons; } }

		/// <summary>The info of a button; its Bounds are those of the button's WinForms control, if shown.</summary>
		public EditorButtonObjectInfoArgs ButtonInfoByButton(EditorButton button)
		{
			foreach (EditorButtonObjectInfoArgs a in buttons) if (a.Button == button) return a;
			EditorButtonObjectInfoArgs info = new EditorButtonObjectInfoArgs(button, button == null ? null : button.Appearance);
			ButtonEdit edit = OwnerEdit as ButtonEdit;
			if (edit != null) info.Bounds = edit.GetButtonBounds(button);
			buttons.Add(info);
			return info;
		}
	}
}
