// Stand-in for DevExpress.XtraBars.PopupMenu and PopupControlContainer: a popup menu is a ContextMenuStrip
// filled from its item links each time it is shown; a popup container shows its panel in a drop-down.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
	public class PopupMenuBase : Component, ISupportInitialize
	{
		public PopupMenuBase()
		{
		}

		public PopupMenuBase(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public RibbonControl Ribbon { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class PopupMenu : PopupMenuBase, DevExpress.XtraEditors.IDXDropDownControl
	{
		private static readonly List<PopupMenu> openMenus = new List<PopupMenu>();
		private ContextMenuStrip strip;

		public PopupMenu()
		{
			ItemLinks = new BarItemLinkCollection(this);
			LinksPersistInfo = new LinksInfo(ItemLinks);
		}

		public PopupMenu(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public PopupMenu(BarManager manager) : this()
		{
			Manager = manager;
		}

		public BarItemLinkCollection ItemLinks { get; private set; }
		public LinksInfo LinksPersistInfo { get; private set; }
		public string MenuCaption { get; set; }
		public bool ShowCaption { get; set; }
		public bool AllowRibbonQATMenu { get; set; } = true;

		public bool Opened
		{
			get { return strip != null && strip.Visible; }
		}

		public event CancelEventHandler BeforePopup;
		public event EventHandler Popup;
		public event EventHandler CloseUp;

		public BarItemLink AddItem(BarItem item)
		{
			return ItemLinks.Add(item);
		}

		public void AddItems(BarItem[] items)
		{
			foreach (var item in items)
			{
				ItemLinks.Add(item);
			}
		}

		public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
		{
			return ItemLinks.Insert(beforeLink, item);
		}

		public void RemoveLink(BarItemLink link)
		{
			ItemLinks.Remove(link);
		}

		internal void RaisePopup()
		{
			Popup?.Invoke(this, EventArgs.Empty);
		}

		public void ShowPopup(Point point)
		{
			var e = new CancelEventArgs();
			BeforePopup?.Invoke(this, e);
			if (e.Cancel)
			{
				return;
			}
			RaisePopup();
			if (strip == null)
			{
				strip = new ContextMenuStrip();
				strip.Closed += (s, a) =>
				{
					openMenus.Remove(this);
					// An item's ItemClick comes before the menu's CloseUp; Mono closes the strip before it
					// raises the item's Click, so then CloseUp waits for that click.
					if (a.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
					{
						strip.BeginInvoke(new MethodInvoker(() => CloseUp?.Invoke(this, EventArgs.Empty)));
						return;
					}
					CloseUp?.Invoke(this, EventArgs.Empty);
				};
			}
			strip.SuspendLayout();
			BarLinkViews.Clear(strip.Items);
			if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
			{
				strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) });
				strip.Items.Add(new ToolStripSeparator());
			}
			BarLinkViews.Fill(strip.Items, ItemLinks, BarLinkPlace.Menu);
			strip.ResumeLayout(true);
			if (strip.Items.Count == 0)
			{
				return;
			}
			openMenus.Add(this);
			strip.Show(point);
		}

		/// <summary>
		/// The manager argument is ignored in this stub and the menu is shown as by
		/// ShowPopup(point), unlike DevExpress, which shows the menu through the given BarManager.
		/// </summary>
		public void ShowPopup(BarManager manager, Point point)
		{
			ShowPopup(point);
		}

		public void HidePopup()
		{
			if (strip != null && strip.Visible)
			{
				strip.Close();
			}
		}

		void DevExpress.XtraEditors.IDXDropDownControl.Show(DevExpress.Utils.Menu.IDXMenuManager manager, Control control, Point pos)
		{
			ShowPopup(control.PointToScreen(pos));
		}

		void DevExpress.XtraEditors.IDXDropDownControl.Hide()
		{
			HidePopup();
		}

		bool DevExpress.XtraEditors.IDXDropDownControl.Visible
		{
			get { return Opened; }
		}

		internal static void CloseAll()
		{
			foreach (var menu in openMenus.ToArray())
			{
				menu.HidePopup();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && strip != null)
			{
				strip.Dispose();
				strip = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>A panel that is shown in a drop-down when asked.</summary>
	public class PopupControlContainer : Panel, ISupportInitialize
	{
		private ToolStripDropDown dropDown;

		public PopupControlContainer()
		{
			Visible = false;
		}

		public PopupControlContainer(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// This BorderStyle is only stored in this stub and no border is drawn from it, unlike
		/// DevExpress, where it sets how the container's border is painted.
		/// </summary>
		public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
		public BarManager Manager { get; set; }
		public RibbonControl Ribbon { get; set; }

		public event EventHandler Popup;
		/// <summary>
		/// The manager argument is ignored in this stub, unlike DevExpress, which shows the
		/// container through the given BarManager.
		/// </summary>
		public void ShowPopup(BarManager manager, Point point)
		{
			if (dropDown == null)
			{
				dropDown = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty };
			}
			if (Parent != null)
			{
				Parent.Controls.Remove(this);
			}
			Visible = true;
			dropDown.Items.Clear();
			dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = System.Windows.Forms.Padding.Empty, Padding = System.Windows.Forms.Padding.Empty });
			Popup?.Invoke(this, EventArgs.Empty);
			dropDown.Show(point);
		}

		public void HidePopup()
		{
			if (dropDown != null)
			{
				dropDown.Close();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
