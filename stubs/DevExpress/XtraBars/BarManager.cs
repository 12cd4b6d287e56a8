// Stand-in for DevExpress.XtraBars.BarManager, Bar and the bar dock controls: each bar is a ToolStrip
// placed in the dock control for its side (or its StandaloneBarDockControl), showing its item links.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

	[Flags]
	public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

	public class BarManager : Component, ISupportInitialize, IDXMenuManager
	{
		private Control form;
		private int initCount;

		public BarManager()
		{
			Bars = new Bars(this);
			Items = new BarItems(this);
			Categories = new BarManagerCategoryCollection();
			DockControls = new BarDockControls(this);
			RepositoryItems = new RepositoryItemCollection();
		}

		public BarManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public Bars Bars { get; private set; }
		public BarItems Items { get; private set; }
		public BarManagerCategoryCollection Categories { get; private set; }
		public BarDockControls DockControls { get; private set; }
		public RepositoryItemCollection RepositoryItems { get; private set; }
		public BarEditItemLink ActiveEditItemLink { get; private set; }
		public BaseEdit ActiveEditor { get; private set; }
		public bool AllowCustomization { get; set; } = true;
		public bool AllowMoveBarOnToolbar { get; set; } = true;
		public bool AllowQuickCustomization { get; set; } = true;
		public int MaxItemId { get; set; }
		public BarAndDockingController Controller { get; set; }
		public object Images { get; set; }
		public object LargeImages { get; set; }
		public bool UseAltKeyForMenu { get; set; } = true;
		public bool UseF10KeyForMenu { get; set; } = true;

		public Control Form
		{
			get { return form; }
			set
			{
				form = value;
				BuildBars();
			}
		}

		internal bool IsInitializing
		{
			get { return initCount > 0; }
		}

		internal void SetActiveEditor(BaseEdit editor, BarEditItemLink link)
		{
			ActiveEditor = editor;
			ActiveEditItemLink = link;
		}

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
			{
				initCount--;
			}
			BuildBars();
		}

		public void ForceInitialize()
		{
			BuildBars();
		}

		public void CloseMenus()
		{
			PopupMenu.CloseAll();
		}

		public void ClosePopupForms(bool closeAll)
		{
			PopupMenu.CloseAll();
		}

		public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos)
		{
			menu.ShowPopup(control, pos);
		}

		/// <summary>Puts each bar's ToolStrip into its dock control.</summary>
		internal void BuildBars()
		{
			if (initCount > 0)
			{
				return;
			}
			foreach (Bar bar in Bars)
			{
				bar.Place();
			}
		}

		internal Control HostFor(Bar bar)
		{
			if (bar.DockStyle == BarDockStyle.Standalone)
			{
				return bar.StandaloneBarDockControl;
			}
			DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
				: bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
				: bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
			var dock = DockControls.FirstOrDefault(d => d.Dock == side && !(d is StandaloneBarDockControl));
			if (dock != null)
			{
				return dock;
			}
			if (form == null)
			{
				return null;
			}
			dock = new BarDockControl { Dock = side };
			DockControls.Add(dock);
			form.Controls.Add(dock);
			return dock;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (var bar in Bars.ToList())
				{
					bar.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}

	public class Bars : IEnumerable<Bar>
	{
		private readonly List<Bar> bars = new List<Bar>();
		private readonly BarManager manager;

		internal Bars(BarManager manager)
		{
			this.manager = manager;
		}

		public int Count
		{
			get { return bars.Count; }
		}

		public Bar this[int index]
		{
			get { return bars[index]; }
		}

		public void Add(Bar bar)
		{
			if (!bars.Contains(bar))
			{
				bars.Add(bar);
				bar.Manager = manager;
			}
		}

		public void AddRange(Bar[] range)
		{
			foreach (var bar in range)
			{
				Add(bar);
			}
		}

		public IEnumerator<Bar> GetEnumerator()
		{
			return bars.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return bars.GetEnumerator();
		}
	}

	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; } = true;
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; } = true;
		public bool UseWholeRow { get; set; }
	}

	public class Bar : IDisposable
	{
		private readonly ToolStrip strip;
		private bool visible = true;
		private BarDockStyle dockStyle = BarDockStyle.Top;
		private BarManager manager;

		public Bar()
		{
			strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Fill, CanOverflow = true };
			ItemLinks = new BarItemLinkCollection(this);
			ItemLinks.Changed += (s, e) => Rebuild();
			LinksPersistInfo = new LinksInfo(ItemLinks);
		}

		public BarManager Manager
		{
			get { return manager; }
			internal set { manager = value; }
		}

		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public Point FloatLocation { get; set; }
		public int BarItemHorzIndent { get; set; }
		public int BarItemVertIndent { get; set; }
		public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
		public BarOptions OptionsBar { get; } = new BarOptions();
		public BarItemLinkCollection ItemLinks { get; private set; }
		public LinksInfo LinksPersistInfo { get; private set; }
		public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

		public BarDockStyle DockStyle
		{
			get { return dockStyle; }
			set { dockStyle = value; if (manager != null) { Place(); } }
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				strip.Visible = value;
				UpdateHostSize();
			}
		}

		/// <summary>Waits while the manager initializes: its EndInit places the bar once the dock controls are set up.</summary>
		internal void Place()
		{
			if (manager == null || manager.IsInitializing)
			{
				return;
			}
			var host = manager.HostFor(this);
			if (host == null || strip.Parent == host)
			{
				UpdateHostSize();
				return;
			}
			if (strip.Parent != null)
			{
				strip.Parent.Controls.Remove(strip);
			}
			strip.Dock = System.Windows.Forms.DockStyle.Top;
			if (dockStyle == BarDockStyle.Left || dockStyle == BarDockStyle.Right)
			{
				strip.Dock = System.Windows.Forms.DockStyle.Fill;
				strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			}
			host.Controls.Add(strip);
			Rebuild();
		}

		private void Rebuild()
		{
			strip.SuspendLayout();
			BarLinkViews.Clear(strip.Items);
			BarLinkViews.Fill(strip.Items, ItemLinks, BarLinkPlace.Bar);
			strip.ResumeLayout(true);
			UpdateHostSize();
		}

		private void UpdateHostSize()
		{
			var host = strip.Parent as BarDockControl;
			if (host != null)
			{
				host.UpdateSize();
			}
		}

		public void Dispose()
		{
			strip.Dispose();
		}
	}

	public class BarDockControl : Control
	{
		public BarDockControl()
		{
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
		}

		public BarManager Manager { get; set; }

		/// <summary>Fits the control to the visible tool strips it holds.</summary>
		internal void UpdateSize()
		{
			int size = 0;
			foreach (Control child in Controls)
			{
				if (child.Visible || !IsHandleCreated)
				{
					if (!(child is ToolStrip) || ((ToolStrip)child).Visible)
					{
						size += Dock == DockStyle.Left || Dock == DockStyle.Right ? child.PreferredSize.Width : child.PreferredSize.Height;
					}
				}
			}
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				Width = size;
			}
			else if (!(this is StandaloneBarDockControl) || size > 0)
			{
				Height = size;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			UpdateSize();
		}
	}

	public class StandaloneBarDockControl : BarDockControl
	{
		public bool AutoSizeInLayoutControl { get; set; }
		public bool IsVertical { get; set; }
	}

	public class BarDockControls : IEnumerable<BarDockControl>
	{
		private readonly List<BarDockControl> controls = new List<BarDockControl>();
		private readonly BarManager manager;

		internal BarDockControls(BarManager manager)
		{
			this.manager = manager;
		}

		public int Count
		{
			get { return controls.Count; }
		}

		public void Add(BarDockControl control)
		{
			if (!controls.Contains(control))
			{
				controls.Add(control);
				control.Manager = manager;
			}
		}

		public IEnumerator<BarDockControl> GetEnumerator()
		{
			return controls.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return controls.GetEnumerator();
		}
	}

	public class BarManagerCategory
	{
		public BarManagerCategory(string name, Guid guid)
		{
			Name = name;
			Guid = guid;
		}

		public BarManagerCategory(string name, Guid guid, bool visible) : this(name, guid)
		{
			Visible = visible;
		}

		public string Name { get; set; }
		public Guid Guid { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class BarManagerCategoryCollection : IEnumerable<BarManagerCategory>
	{
		private readonly List<BarManagerCategory> categories = new List<BarManagerCategory>();

		public int Count
		{
			get { return categories.Count; }
		}

		public BarManagerCategory this[int index]
		{
			get { return categories[index]; }
		}

		public BarManagerCategory this[Guid guid]
		{
			get { return categories.Find(c => c.Guid == guid); }
		}

		public void AddRange(BarManagerCategory[] range)
		{
			categories.AddRange(range);
		}

		public IEnumerator<BarManagerCategory> GetEnumerator()
		{
			return categories.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return categories.GetEnumerator();
		}
	}

	public class BarManagerProperties
	{
		public bool AllowLinkLighting { get; set; } = true;
		public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
		public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
	}

	public class RibbonProperties
	{
		public bool ScaleIcons { get; set; }
	}

	public class BarAndDockingController : Component, ISupportInitialize
	{
		public BarAndDockingController()
		{
		}

		public BarAndDockingController(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
		public RibbonProperties PropertiesRibbon { get; } = new RibbonProperties();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class BarLocalizer
	{
	}
}
