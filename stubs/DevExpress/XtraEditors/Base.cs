// Stand-in for the DevExpress.XtraEditors base controls (BaseControl, BaseStyleControl, XtraForm, XtraUserControl,
// XtraScrollableControl, XtraPanel, PanelControl, GroupControl, StyleController): WinForms controls with the
// appearance, look-and-feel and tooltip settings held as plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	public enum FormBorderEffect { Default, None, Shadow, Glow }

	public interface IStyleController
	{
		AppearanceObject Appearance { get; }
		UserLookAndFeel LookAndFeel { get; }
		BorderStyles BorderStyle { get; }
	}

	public class StyleController : Component, IStyleController, ISupportInitialize
	{
		public StyleController() { }
		public StyleController(IContainer container) : this() { if (container != null) container.Add(this); }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
		public BorderStyles BorderStyle { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Settings shared by all DevExpress controls; the tooltip settings go to a WinForms ToolTip.</summary>
	public class BaseControl : Control, ISupportInitialize
	{
		SuperToolTip superTip;
		string toolTip;
		UserLookAndFeel lookAndFeel;
		ToolTipController toolTipController;

		public BaseControl() { }

		public bool AutoSizeInLayoutControl { get; set; }
		public IStyleController StyleController { get; set; }
		public bool ShowToolTips { get; set; } = true;
		public string ToolTipTitle { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
		public virtual UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this)); } }

		public ToolTipController ToolTipController
		{
			get { return toolTipController; }
			set { toolTipController = value; UpdateToolTip(); }
		}

		public SuperToolTip SuperTip
		{
			get { return superTip; }
			set { superTip = value; UpdateToolTip(); }
		}

		public string ToolTip
		{
			get { return toolTip; }
			set { toolTip = value; UpdateToolTip(); }
		}

		/// <summary>Puts the tooltip text on this control and the controls it hosts.</summary>
		protected void UpdateToolTip()
		{
			ToolTipController c = toolTipController ?? ToolTipController.DefaultController;
			string text = superTip != null && !superTip.IsEmpty ? superTip.ToString() : toolTip;
			c.SetToolTip(this, text);
			Control[] children = new Control[Controls.Count];
			Controls.CopyTo(children, 0);
			foreach (Control child in children) c.SetToolTip(child, text);
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (superTip != null || toolTip != null) UpdateToolTip();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			AdoptChildWindows(this);
		}

		/// <summary>Puts into a control's new window the windows of its children that were made before it. Mono makes the
		/// window of a control whose parent has none yet (a text box makes one as soon as it is shown or moved, a tooltip
		/// asks for the parent's) under a hidden window of its own, and moves it out only when the parent is shown as its
		/// window is made, not when the parent is made hidden and shown later.</summary>
		internal static void AdoptChildWindows(Control parent)
		{
			Control[] children = new Control[parent.Controls.Count];
			parent.Controls.CopyTo(children, 0);
			foreach (Control child in children)
			{
				if (!child.IsHandleCreated) continue;
				int index = parent.Controls.GetChildIndex(child);
				parent.Controls.Remove(child);
				parent.Controls.Add(child);
				parent.Controls.SetChildIndex(child, index);
			}
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	/// <summary>A control with Appearance and BorderStyle; the appearance colours and font are applied to it.</summary>
	public class BaseStyleControl : BaseControl
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		BaseStyleControlViewInfo viewInfo;

		public BaseStyleControl()
		{
			appearance.Changed += (s, e) => OnAppearanceChanged();
		}

		public AppearanceObject Appearance { get { return appearance; } }
		public virtual BorderStyles BorderStyle { get; set; }

		protected virtual void OnAppearanceChanged() { appearance.ApplyTo(this); Invalidate(); }

		protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new BaseStyleControlViewInfo(this); }
		protected internal BaseStyleControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }

		protected void RaiseSizeableChanged() { if (SizeableChanged != null) SizeableChanged(this, EventArgs.Empty); }
		public event EventHandler SizeableChanged;
	}

	public class XtraForm : Form
	{
		readonly UserLookAndFeel lookAndFeel;
		readonly AppearanceObject appearance = new AppearanceObject();

		public XtraForm()
		{
			lookAndFeel = new UserLookAndFeel(this);
			appearance.Changed += (s, e) => appearance.ApplyTo(this);
		}

		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		public AppearanceObject Appearance { get { return appearance; } }
		public FormBorderEffect FormBorderEffect { get; set; }
		public DefaultBoolean AllowFormSkin { get; set; }
		public bool AllowMdiBar { get; set; }
		public Color ActiveGlowColor { get; set; }
		public Color InactiveGlowColor { get; set; }
		public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
	}

	public class XtraUserControl : UserControl
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		readonly UserLookAndFeel lookAndFeel;

		public XtraUserControl()
		{
			lookAndFeel = new UserLookAndFeel(this);
			appearance.Changed += (s, e) => appearance.ApplyTo(this);
		}

		public AppearanceObject Appearance { get { return appearance; } }
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
	}

	public class XtraScrollableControl : Panel, ISupportInitialize
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		readonly UserLookAndFeel lookAndFeel;

		public XtraScrollableControl()
		{
			lookAndFeel = new UserLookAndFeel(this);
			appearance.Changed += (s, e) => appearance.ApplyTo(this);
		}

		public AppearanceObject Appearance { get { return appearance; } }
		public virtual UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		public bool FireScrollEventOnMouseWheel { get; set; }
		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	public class XtraPanel : XtraScrollableControl
	{
	}

	/// <summary>A panel with a border; painters and view-infos are kept for the code that overrides them.</summary>
	public class PanelControl : XtraPanel, IPanelControlOwner
	{
		BorderStyles borderStyle;
		Image contentImage;

		public PanelControl() { }

		public BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; OnPropertiesChanged(); }
		}

		public Image ContentImage { get { return contentImage; } set { contentImage = value; BackgroundImage = value; } }
		public ContentAlignment ContentImageAlignment { get; set; }
		public bool ShowCaption { get; set; }
		public string Caption { get { return Text; } set { Text = value; } }
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

		protected virtual ObjectPainter CreatePainter() { return new ObjectPainter(); }
		protected virtual GroupObjectInfoArgs CreateViewInfo() { return new GroupObjectInfoArgs(); }

		protected virtual void UpdateInfo(GroupObjectInfoArgs info, bool performLayout) { CheckInfoCore(info, performLayout); }

		protected void CheckInfoCore(GroupObjectInfoArgs info, bool performLayout)
		{
			info.BorderStyle = borderStyle;
			info.ShowCaption = ShowCaption;
			info.Caption = Text;
			info.Bounds = ClientRectangle;
		}

		protected void OnPropertiesChanged() { Invalidate(); }
	}

	/// <summary>A captioned group: shown as a WinForms group box frame with the caption.</summary>
	public class GroupControl : PanelControl
	{
		public GroupControl() { ShowCaption = true; Padding = new System.Windows.Forms.Padding(2, 20, 2, 2); }

		public Locations CaptionLocation { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!ShowCaption) return;
			Rectangle r = new Rectangle(0, 0, Width - 1, 18);
			e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, new Rectangle(4, 0, Width - 8, 18), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
	}
}
