// Stand-in for DevExpress.Utils tooltips (SuperToolTip, ToolTipItem, ToolTipTitleItem, ToolTipController, ...):
// a SuperToolTip is shown through a WinForms ToolTip with the text of its items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum ToolTipType { Default, Standard, SuperTip, Flyout }
	public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
	public enum BeakPanelBeakLocation { Default, Left, Right, Top, Bottom }

	public class BaseToolTipObject
	{
		AppearanceObject appearance = new AppearanceObject();
		public AppearanceObject Appearance { get { return appearance; } }
	}

	public class BaseToolTipItem : BaseToolTipObject
	{
		public virtual string GetText() { return null; }
	}

	public class ToolTipItem : BaseToolTipItem
	{
		public string Text { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object Images { get; set; }
		public int LeftIndent { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public override string GetText() { return Text; }
	}

	public class ToolTipTitleItem : ToolTipItem
	{
	}

	public class ToolTipSeparatorItem : BaseToolTipItem
	{
	}

	public class ToolTipItemCollection : CollectionBase
	{
		public BaseToolTipItem this[int index] { get { return (BaseToolTipItem)List[index]; } }
		public int Add(BaseToolTipItem item) { return List.Add(item); }
		public ToolTipItem Add(string text) { ToolTipItem item = new ToolTipItem { Text = text }; List.Add(item); return item; }
		public void AddRange(BaseToolTipItem[] items) { foreach (BaseToolTipItem i in items) List.Add(i); }
		public void Remove(BaseToolTipItem item) { List.Remove(item); }
		public bool Contains(BaseToolTipItem item) { return List.Contains(item); }
	}

	public class SuperToolTip
	{
		readonly ToolTipItemCollection items = new ToolTipItemCollection();
		public ToolTipItemCollection Items { get { return items; } }
		public DefaultBoolean AllowHtmlText { get; set; }
		public int MaxWidth { get; set; }
		public bool FixedTooltipWidth { get; set; }
		public bool IsEmpty { get { return items.Count == 0; } }

		/// <summary>The text of the items, a line each (the title first), as a plain ToolTip shows it.</summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (BaseToolTipItem item in items)
			{
				string t = item.GetText();
				if (string.IsNullOrEmpty(t)) continue;
				if (sb.Length > 0) sb.AppendLine();
				sb.Append(t);
			}
			return sb.ToString();
		}
	}

	public class ToolTipControlInfo
	{
		public ToolTipControlInfo() { }
		public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
		public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
		public object Object { get; set; }
		public string Text { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public ToolTipIconType IconType { get; set; }
		public ToolTipLocation ToolTipLocation { get; set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point mousePosition)
		{
			SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = mousePosition;
		}
		public Control SelectedControl { get; private set; }
		public object SelectedObject { get; private set; }
		public ToolTipControlInfo Info { get; set; }
		public Point ControlMousePosition { get; private set; }
	}

	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public ToolTipControllerShowEventArgs() { }
		public Control SelectedControl { get; set; }
		public object SelectedObject { get; set; }
		public string ToolTip { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public ToolTipLocation ToolTipLocation { get; set; }
		public ToolTipIconType IconType { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
	}

	/// <summary>Shows tooltips through a WinForms ToolTip. GetActiveObjectInfo is asked on mouse moves over the controls it serves;
	/// a mouse press there hides the hint until the pointer reaches another object, as under Mono the hint's window (over the
	/// next row) takes a click made on it before the program has handled the pointer leaving the control (while a pick loads).</summary>
	public class ToolTipController : Component, ISupportInitialize
	{
		static ToolTipController defaultController;
		readonly ToolTip toolTip = new ToolTip();
		readonly HashSet<Control> hooked = new HashSet<Control>();
		Control lastControl;
		object lastObject;

		public ToolTipController() { }
		public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

		public static ToolTipController DefaultController
		{
			get { return defaultController ?? (defaultController = new ToolTipController()); }
		}

		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
		public event EventHandler BeforeShow;

		public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
		public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
		public int ReshowDelay { get { return toolTip.ReshowDelay; } set { toolTip.ReshowDelay = value; } }
		public bool Active { get { return toolTip.Active; } set { toolTip.Active = value; } }
		public bool AllowHtmlText { get; set; }
		/// <summary>
		/// In this stub Rounded, ShowBeak, ToolTipType, IconType, ToolTipLocation, Appearance and
		/// AppearanceTitle are only stored and never reach the WinForms ToolTip. The library uses
		/// them to draw and place its hints.
		/// </summary>
		public bool Rounded { get; set; }
		public bool ShowBeak { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public ToolTipIconType IconType { get; set; }
		public ToolTipLocation ToolTipLocation { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();

		public void SetToolTip(Control control, string text) { if (control != null) toolTip.SetToolTip(control, text); }
		public string GetToolTip(Control control) { return control == null ? null : toolTip.GetToolTip(control); }
		/// <summary>
		/// In this stub the title, HTML setting and icon type passed for a control are dropped,
		/// unlike the library, which shows the title and icon with that control's hint.
		/// </summary>
		public void SetTitle(Control control, string title) { }
		/// <summary>
		/// The SuperToolTip is reduced to the plain text lines of its items in this stub. Images,
		/// separators and item appearances are lost, and the library would draw them.
		/// </summary>
		public void SetSuperTip(Control control, SuperToolTip superTip) { if (control != null) toolTip.SetToolTip(control, superTip == null ? null : superTip.ToString()); }
		public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
		public void SetToolTipIconType(Control control, ToolTipIconType value) { }

		public void ShowHint(ToolTipControlInfo info)
		{
			if (info == null) { HideHint(); return; }
			Control c = lastControl;
			// Title, IconType and ToolTipLocation of the info are ignored in this stub. The hint
			// always opens 12 px right of and 18 px below the pointer on the last control, whereas
			// the library shows the title and icon and places the hint by ToolTipLocation.
			string text = info.SuperTip != null ? info.SuperTip.ToString() : info.Text;
			if (c != null && !string.IsNullOrEmpty(text))
			{
				Point p = c.PointToClient(Control.MousePosition);
				toolTip.Show(text, c, p.X + 12, p.Y + 18, toolTip.AutoPopDelay > 0 ? toolTip.AutoPopDelay : 5000);
			}
		}

		public void ShowHint(string text, Point screenPoint)
		{
			Form f = Form.ActiveForm;
			if (f != null && !string.IsNullOrEmpty(text)) { Point p = f.PointToClient(screenPoint); toolTip.Show(text, f, p.X, p.Y, 5000); }
		}

		public void HideHint() { if (lastControl != null) toolTip.Hide(lastControl); lastObject = null; }

		/// <summary>Lets the controller serve a control (and the controls it hosts) through GetActiveObjectInfo;
		/// the stand-in controls that have a ToolTipController property call it.</summary>
		public void AddClientControl(Control control)
		{
			if (control == null || !hooked.Add(control)) return;
			Hook(control, control);
		}

		void Hook(Control client, Control c)
		{
			c.MouseMove += (s, e) => OnClientMouseMove(client, c, e);
			c.MouseLeave += (s, e) => HideHint();
			c.MouseDown += (s, e) => toolTip.Hide(client);
			c.ControlAdded += (s, e) => Hook(client, e.Control);
			foreach (Control child in c.Controls) Hook(client, child);
		}

		public void RemoveClientControl(Control control) { if (control != null) hooked.Remove(control); }

		void OnClientMouseMove(Control client, Control source, MouseEventArgs e)
		{
			if (GetActiveObjectInfo == null || !hooked.Contains(client)) return;
			Point p = client.PointToClient(source.PointToScreen(e.Location));
			ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(client, null, null, p);
			GetActiveObjectInfo(this, args);
			if (args.Info == null) { if (lastObject != null) HideHint(); return; }
			string text = args.Info.SuperTip != null ? args.Info.SuperTip.ToString() : args.Info.Text;
			if (client == lastControl && Equals(text, lastObject)) return;
			lastControl = client;
			lastObject = text;
			ShowHint(args.Info);
		}

		public void BeginInit() { }
		public void EndInit() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}

	public class DefaultToolTipController : Component, ISupportInitialize
	{
		public DefaultToolTipController() { }
		public DefaultToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }
		public ToolTipController DefaultController { get { return ToolTipController.DefaultController; } }
		public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
		public void SetSuperTip(Control control, SuperToolTip superTip) { DefaultController.SetSuperTip(control, superTip); }
		public void SetToolTip(Control control, string text) { DefaultController.SetToolTip(control, text); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
