// Stand-in for DevExpress.XtraBars.Ribbon.BackstageViewControl and its items: a panel that covers the form
// below the ribbon, with a column of its tab and button items on the left and the selected tab's content
// control on the right. Button items raise ItemClick and close it; Escape and the back button close it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
	public enum BackstageViewStyle { Default, Office2010, Office2013 }

	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

	public class BackstageViewItemEventArgs : EventArgs
	{
		public BackstageViewItemEventArgs(BackstageViewItemBase item)
		{
			Item = item;
		}

		public BackstageViewItemBase Item { get; private set; }
	}

	public class BackstageViewItemCancelEventArgs : BackstageViewItemEventArgs
	{
		public BackstageViewItemCancelEventArgs(BackstageViewItemBase item) : base(item)
		{
		}

		public bool Cancel { get; set; }
	}

	public class BackstageViewItemBase : Component
	{
		private bool visible = true;

		public string Name { get; set; }
		public BackstageViewControl Control { get; internal set; }

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		internal void Changed()
		{
			if (Control != null)
			{
				Control.BuildItems();
			}
		}
	}

	public class BackstageViewItem : BackstageViewItemBase
	{
		private string caption = string.Empty;
		private Image glyph;
		private bool enabled = true;

		private int imageIndex = -1;

		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; Changed(); }
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? string.Empty; Changed(); }
		}

		public Image Glyph
		{
			get { return glyph; }
			set { glyph = value; Changed(); }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Changed(); }
		}
	}

	public class BackstageViewButtonItem : BackstageViewItem
	{
		public event BackstageViewItemEventHandler ItemClick;

		internal void RaiseItemClick()
		{
			ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
		}
	}

	public class BackstageViewTabItem : BackstageViewItem
	{
		public BackstageViewClientControl ContentControl { get; set; }

		public bool Selected
		{
			get { return Control != null && Control.SelectedTab == this; }
			set
			{
				if (value && Control != null)
				{
					Control.SelectedTab = this;
				}
				else if (value)
				{
					pendingSelect = true;
				}
			}
		}

		internal bool pendingSelect;
	}

	public class BackstageViewItemSeparator : BackstageViewItemBase
	{
	}

	public class BackstageViewClientControl : Panel
	{
	}

	public class BackstageViewItemCollection : IEnumerable<BackstageViewItemBase>
	{
		private readonly List<BackstageViewItemBase> items = new List<BackstageViewItemBase>();
		private readonly BackstageViewControl owner;

		internal BackstageViewItemCollection(BackstageViewControl owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public BackstageViewItemBase this[int index]
		{
			get { return items[index]; }
		}

		public void Add(BackstageViewItemBase item)
		{
			items.Add(item);
			item.Control = owner;
			var tab = item as BackstageViewTabItem;
			if (tab != null && tab.pendingSelect)
			{
				owner.SelectedTab = tab;
			}
			owner.BuildItems();
		}

		public void Remove(BackstageViewItemBase item)
		{
			items.Remove(item);
			owner.BuildItems();
		}

		public int IndexOf(BackstageViewItemBase item)
		{
			return items.IndexOf(item);
		}

		public IEnumerator<BackstageViewItemBase> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	public interface IBackstageViewPrefilterMessageController
	{
		bool PreFilterMessage(int Msg, IntPtr HWnd, IntPtr WParam, IntPtr LParam, object owner, Control wnd);
	}

	/// <summary>Closes the backstage view on Escape.</summary>
	public class BackstageViewPrefilterMessageController : IBackstageViewPrefilterMessageController
	{
		private const int WM_KEYDOWN = 0x0100;
		private const int VK_ESCAPE = 0x1B;

		public BackstageViewPrefilterMessageController(BackstageViewControl backstageView)
		{
			BackstageView = backstageView;
		}

		public BackstageViewControl BackstageView { get; private set; }

		public virtual bool PreFilterMessage(int Msg, IntPtr HWnd, IntPtr WParam, IntPtr LParam, object owner, Control wnd)
		{
			if (Msg == WM_KEYDOWN && WParam.ToInt32() == VK_ESCAPE && BackstageView.Visible)
			{
				BackstageView.Close();
				return true;
			}
			return false;
		}
	}

	public class BackstageViewControl : Control, ISupportInitialize
	{
		private readonly FlowLayoutPanel itemsPanel;
		private BackstageViewTabItem selectedTab;
		private BackstageViewInfo viewInfo;
		private MessageFilter filter;

		public BackstageViewControl()
		{
			Items = new BackstageViewItemCollection(this);
			itemsPanel = new FlowLayoutPanel
			{
				Dock = DockStyle.Left, Width = 132, FlowDirection = FlowDirection.TopDown, WrapContents = false,
				BackColor = SystemColors.ControlDark, Padding = new Padding(0, 4, 0, 0)
			};
			Controls.Add(itemsPanel);
			BackColor = SystemColors.Window;
			Visible = false;
		}

		public BackstageViewItemCollection Items { get; private set; }
		public RibbonControl Ribbon { get; set; }
		/// <summary>
		/// ColorScheme and Controller are only stored in this stub and nothing here reads them,
		/// whereas DevExpress paints the backstage view by its color scheme and its controller's
		/// appearances.
		/// </summary>
		public RibbonControlColorScheme ColorScheme { get; set; }
		public BarAndDockingController Controller { get; set; }
		/// <summary>
		/// Style here only decides which view info class CreateViewInfo makes, so the item column
		/// and the content area look the same in every style; in DevExpress the Office2010 and
		/// Office2013 styles draw the backstage view differently.
		/// </summary>
		public BackstageViewStyle Style { get; set; } = BackstageViewStyle.Office2013;
		private object images;

		public object Images
		{
			get { return images; }
			set { images = value; BuildItems(); }
		}

		public BackstageViewStyle RealStyle
		{
			get { return Style == BackstageViewStyle.Default ? BackstageViewStyle.Office2013 : Style; }
		}

		public bool ShouldUseOffice2013ControlStyle
		{
			get { return RealStyle == BackstageViewStyle.Office2013; }
		}

		protected virtual bool ShouldAnimate
		{
			get { return false; }
		}

		public BackstageViewTabItem SelectedTab
		{
			get { return selectedTab; }
			set
			{
				if (selectedTab == value)
				{
					return;
				}
				selectedTab = value;
				ShowSelectedContent();
				UpdateSelection();
			}
		}

		public int SelectedTabIndex
		{
			get { return selectedTab == null ? -1 : Items.IndexOf(selectedTab); }
			set
			{
				if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem)
				{
					SelectedTab = (BackstageViewTabItem)Items[value];
				}
			}
		}

		protected BackstageViewInfo ViewInfo
		{
			get { return viewInfo ?? (viewInfo = CreateViewInfo()); }
		}

		protected virtual BackstageViewInfo CreateViewInfo()
		{
			return ShouldUseOffice2013ControlStyle ? new Office2013BackstageViewInfo(this) : new BackstageViewInfo(this);
		}

		public new void Show()
		{
			ShowBackstage();
		}

		protected virtual void ShowBackstage()
		{
			OnShowing();
		}

		/// <summary>Covers the form below the ribbon and listens for Escape.</summary>
		protected void OnShowing()
		{
			PlaceBelowRibbon();
			Visible = true;
			BringToFront();
			if (selectedTab == null)
			{
				foreach (var item in Items)
				{
					var tab = item as BackstageViewTabItem;
					if (tab != null && tab.Visible)
					{
						SelectedTab = tab;
						break;
					}
				}
			}
			ShowSelectedContent();
			if (filter == null)
			{
				filter = new MessageFilter(this, ViewInfo.GetPrefilterMessageController());
				Application.AddMessageFilter(filter);
			}
			Focus();
		}

		/// <summary>Covers the parent's client area between the ribbon and the status bar.</summary>
		private void PlaceBelowRibbon()
		{
			var parent = Parent;
			if (parent == null || Ribbon == null || Ribbon.Parent != parent)
			{
				Dock = DockStyle.Fill;
				return;
			}
			int top = Ribbon.Bottom;
			int bottom = parent.ClientSize.Height;
			var statusBar = Ribbon.StatusBar;
			if (statusBar != null && statusBar.Parent == parent && statusBar.Visible)
			{
				bottom = statusBar.Top;
			}
			Dock = DockStyle.None;
			Bounds = new Rectangle(0, top, parent.ClientSize.Width, Math.Max(bottom - top, 0));
			Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
		}

		public void Close()
		{
			if (filter != null)
			{
				Application.RemoveMessageFilter(filter);
				filter = null;
			}
			if (!Visible)
			{
				return;
			}
			Visible = false;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			BuildItems();
			ShowSelectedContent();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != itemsPanel)
			{
				e.Control.Dock = DockStyle.Fill;
				e.Control.Visible = selectedTab != null && selectedTab.ContentControl == e.Control;
				itemsPanel.SendToBack();
			}
		}

		private void ShowSelectedContent()
		{
			foreach (Control control in Controls)
			{
				if (control != itemsPanel)
				{
					control.Visible = selectedTab != null && selectedTab.ContentControl == control;
				}
			}
			if (selectedTab != null && selectedTab.ContentControl != null && selectedTab.ContentControl.Parent != this)
			{
				Controls.Add(selectedTab.ContentControl);
			}
		}

		/// <summary>One button a visible item, a line for a separator, and a back button on top.</summary>
		internal void BuildItems()
		{
			itemsPanel.SuspendLayout();
			foreach (Control old in itemsPanel.Controls)
			{
				old.Dispose();
			}
			itemsPanel.Controls.Clear();
			var back = new Button { Text = "\u2190", Width = 40, Height = 28, FlatStyle = FlatStyle.Flat, Margin = new Padding(6, 2, 2, 8) };
			back.Click += (s, e) => Close();
			itemsPanel.Controls.Add(back);
			foreach (var item in Items)
			{
				if (!item.Visible)
				{
					continue;
				}
				if (item is BackstageViewItemSeparator)
				{
					itemsPanel.Controls.Add(new Label { Height = 2, Width = itemsPanel.Width - 12, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(6, 4, 6, 4) });
					continue;
				}
				var viewItem = (BackstageViewItem)item;
				var button = new Button
				{
					Text = viewItem.Caption, Image = viewItem.Glyph ?? ImageAt(viewItem.ImageIndex), Enabled = viewItem.Enabled, Width = itemsPanel.Width - 4,
					Height = 32, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft,
					ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
					Margin = new Padding(2, 1, 2, 1)
				};
				button.FlatAppearance.BorderSize = 0;
				button.Tag = viewItem;
				button.Click += (s, e) => OnItemClick(viewItem);
				itemsPanel.Controls.Add(button);
			}
			itemsPanel.ResumeLayout(true);
			UpdateSelection();
		}

		private Image ImageAt(int index)
		{
			var collection = Images as DevExpress.Utils.ImageCollection;
			return collection != null && index >= 0 ? collection.Images[index] : null;
		}

		private void UpdateSelection()
		{
			foreach (Control control in itemsPanel.Controls)
			{
				if (control.Tag is BackstageViewItem)
				{
					control.BackColor = control.Tag == selectedTab ? SystemColors.Window : itemsPanel.BackColor;
				}
			}
		}

		private void OnItemClick(BackstageViewItem item)
		{
			var tab = item as BackstageViewTabItem;
			if (tab != null)
			{
				SelectedTab = tab;
				return;
			}
			var button = item as BackstageViewButtonItem;
			if (button != null)
			{
				Close();
				button.RaiseItemClick();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && filter != null)
			{
				Application.RemoveMessageFilter(filter);
				filter = null;
			}
			base.Dispose(disposing);
		}

		private class MessageFilter : IMessageFilter
		{
			private readonly BackstageViewControl owner;
			private readonly IBackstageViewPrefilterMessageController controller;

			public MessageFilter(BackstageViewControl owner, IBackstageViewPrefilterMessageController controller)
			{
				this.owner = owner;
				this.controller = controller;
			}

			public bool PreFilterMessage(ref Message m)
			{
				if (controller == null || !owner.Visible)
				{
					return false;
				}
				return controller.PreFilterMessage(m.Msg, m.HWnd, m.WParam, m.LParam, owner, Control.FromHandle(m.HWnd));
			}
		}
	}
}
