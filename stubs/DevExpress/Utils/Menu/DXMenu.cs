// Stand-in for DevExpress.Utils.Menu (DXMenuItem, DXSubMenuItem, DXPopupMenu, ...): menu items that turn into
// WinForms ToolStripMenuItems when a menu is shown.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
	/// <summary>Marks a component (BarManager) that shows menus for the editors.</summary>
	public interface IDXMenuManager
	{
	}

	public class DXMenuItem
	{
		public DXMenuItem() : this(string.Empty) { }
		public DXMenuItem(string caption) { Caption = caption; Enabled = true; Visible = true; }
		public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
		public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

		public event EventHandler Click;

		public string Caption { get; set; }
		public bool BeginGroup { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
		public Image Image { get; set; }
		public Image ImageDisabled { get; set; }
		public object Tag { get; set; }
		public KeyShortcut Shortcut { get; set; }
		public DXMenuItemCollection Collection { get; internal set; }

		public void GenerateClickEvent() { OnClick(); }
		protected virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }

		/// <summary>The WinForms item that shows this item.</summary>
		public virtual ToolStripItem CreateToolStripItem()
		{
			// The item shows no Shortcut text and no ImageDisabled in this stub, while the
			// library's menu draws the shortcut next to the caption.
			ToolStripMenuItem mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
			mi.Click += (s, e) => OnClick();
			return mi;
		}
	}

	public class DXMenuCheckItem : DXMenuItem
	{
		public DXMenuCheckItem() { }
		public DXMenuCheckItem(string caption) : base(caption) { }
		public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
		public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { Checked = check; Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }

		public event EventHandler CheckedChanged;
		public bool Checked { get; set; }

		protected override void OnClick()
		{
			Checked = !Checked;
			if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
			base.OnClick();
		}

		public override ToolStripItem CreateToolStripItem()
		{
			ToolStripMenuItem mi = (ToolStripMenuItem)base.CreateToolStripItem();
			mi.Checked = Checked;
			return mi;
		}
	}

	public class DXSubMenuItem : DXMenuItem
	{
		readonly DXMenuItemCollection items;
		public DXSubMenuItem() : this(string.Empty) { }
		public DXSubMenuItem(string caption) : base(caption) { items = new DXMenuItemCollection(this); }
		public DXMenuItemCollection Items { get { return items; } }
		public event EventHandler BeforePopup;
		protected internal void RaiseBeforePopup() { if (BeforePopup != null) BeforePopup(this, EventArgs.Empty); }

		public override ToolStripItem CreateToolStripItem()
		{
			ToolStripMenuItem mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
			mi.DropDownOpening += (s, e) => RaiseBeforePopup();
			FillItems(mi.DropDownItems);
			return mi;
		}

		public void FillItems(ToolStripItemCollection target)
		{
			foreach (DXMenuItem item in items)
			{
				if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
				target.Add(item.CreateToolStripItem());
			}
		}
	}

	public class DXPopupMenu : DXSubMenuItem
	{
		public DXPopupMenu() { }
		public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }

		/// <summary>Shows the menu as a ContextMenuStrip at a point of the control.</summary>
		public void ShowPopup(Control control, Point pos)
		{
			RaiseBeforePopup();
			ContextMenuStrip strip = new ContextMenuStrip();
			FillItems(strip.Items);
			strip.Closed += (s, e) => control.BeginInvoke((MethodInvoker)strip.Dispose);
			strip.Show(control, pos);
		}
	}

	public class DXMenuItemCollection : CollectionBase
	{
		readonly DXSubMenuItem owner;
		public DXMenuItemCollection() { }
		public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
		public DXMenuItem this[int index] { get { return (DXMenuItem)List[index]; } }
		public DXMenuItem Add(DXMenuItem item) { item.Collection = this; List.Add(item); return item; }
		public void Insert(int index, DXMenuItem item) { item.Collection = this; List.Insert(index, item); }
		public void Remove(DXMenuItem item) { List.Remove(item); }
		public bool Contains(DXMenuItem item) { return List.Contains(item); }
		public int IndexOf(DXMenuItem item) { return List.IndexOf(item); }
	}
}
