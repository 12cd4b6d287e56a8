// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer, FloatForm): dock panels
// are panels with a caption bar, docked to the side of the manager's form that the code sets, and shown,
// hidden, closed and activated as the code asks; a panel docked as an MDI document becomes a tab of the
// form's tabbed view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
	public enum DockVisibility { Visible, Hidden, AutoHide }

	public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);

	public class ActivePanelChangedEventArgs : EventArgs
	{
		public ActivePanelChangedEventArgs(DockPanel panel, DockPanel oldPanel)
		{
			Panel = panel;
			OldPanel = oldPanel;
		}

		public DockPanel Panel { get; private set; }
		public DockPanel OldPanel { get; private set; }
	}

	public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

	public class DockPanelCancelEventArgs : CancelEventArgs
	{
		public DockPanelCancelEventArgs(DockPanel panel)
		{
			Panel = panel;
		}

		public DockPanel Panel { get; private set; }
	}

	public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

	public class DockPanelEventArgs : EventArgs
	{
		public DockPanelEventArgs(DockPanel panel)
		{
			Panel = panel;
		}

		public DockPanel Panel { get; private set; }
	}

	public class ItemDragEventArgs : EventArgs
	{
	}

	public class DockingOptions
	{
		public bool HideImmediatelyOnAutoHide { get; set; }
		public bool ShowCaptionImage { get; set; }
		public bool ShowMaximizeButton { get; set; } = true;
	}

	public class DockManagerSerializationOptions
	{
		public bool RestoreDockPanelsText { get; set; } = true;
	}

	public class DockPanelOptions
	{
		public bool AllowDockAsTabbedDocument { get; set; } = true;
	}

	public class TopZIndexControlCollection : IEnumerable<string>
	{
		private readonly List<string> names = new List<string>();

		public void AddRange(string[] range)
		{
			names.AddRange(range);
		}

		public IEnumerator<string> GetEnumerator()
		{
			return names.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return names.GetEnumerator();
		}
	}

	/// <summary>A live view of the manager's panels (all, hidden or root); adding registers the panel.</summary>
	public class DockPanelCollection : IEnumerable
	{
		private readonly Func<IEnumerable<DockPanel>> source;
		private readonly Action<DockPanel> add;

		internal DockPanelCollection(Func<IEnumerable<DockPanel>> source, Action<DockPanel> add)
		{
			this.source = source;
			this.add = add;
		}

		public int Count
		{
			get { return source().Count(); }
		}

		public DockPanel this[int index]
		{
			get { return source().ElementAt(index); }
		}

		public void AddRange(DockPanel[] panels)
		{
			foreach (var panel in panels)
			{
				add(panel);
			}
		}

		public bool Contains(DockPanel panel)
		{
			return source().Contains(panel);
		}

		public IEnumerator GetEnumerator()
		{
			return source().ToList().GetEnumerator();
		}
	}

	public class DockManager : Component, ISupportInitialize
	{
		private readonly List<DockPanel> panels = new List<DockPanel>();
		private DockPanel activePanel;
		private int initCount;

		public DockManager()
		{
			Panels = new DockPanelCollection(() => panels, p => Register(p, p.Visibility));
			HiddenPanels = new DockPanelCollection(() => panels.Where(p => p.Visibility == DockVisibility.Hidden), p => Register(p, DockVisibility.Hidden));
			RootPanels = new DockPanelCollection(() => panels.Where(p => p.Visibility != DockVisibility.Hidden && !p.IsMdiDocument),
				p => Register(p, p.Visibility == DockVisibility.Hidden ? DockVisibility.Visible : p.Visibility));
		}

		public DockManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public DockPanelCollection Panels { get; private set; }
		public DockPanelCollection HiddenPanels { get; private set; }
		public DockPanelCollection RootPanels { get; private set; }
		public DockingOptions DockingOptions { get; } = new DockingOptions();
		public DockManagerSerializationOptions SerializationOptions { get; } = new DockManagerSerializationOptions();
		public TopZIndexControlCollection TopZIndexControls { get; } = new TopZIndexControlCollection();
		public ContainerControl Form { get; set; }
		public BarAndDockingController Controller { get; set; }
		public object Images { get; set; }
		public int AutoHideSpeed { get; set; }
		public int DockModeVS2005FadeFramesCount { get; set; }
		public int DockModeVS2005FadeSpeed { get; set; }
		public string LayoutVersion { get; set; }

		public DockPanel ActivePanel
		{
			get { return activePanel; }
			set
			{
				if (activePanel == value)
				{
					return;
				}
				var old = activePanel;
				activePanel = value;
				ActivePanelChanged?.Invoke(this, new ActivePanelChangedEventArgs(value, old));
			}
		}

		public event ActivePanelChangedEventHandler ActivePanelChanged;
		public event DockPanelCancelEventHandler ClosingPanel;

		internal bool RaiseClosingPanel(DockPanel panel)
		{
			var e = new DockPanelCancelEventArgs(panel);
			ClosingPanel?.Invoke(this, e);
			return !e.Cancel;
		}

		private void Register(DockPanel panel, DockVisibility visibility)
		{
			if (!panels.Contains(panel))
			{
				panels.Add(panel);
			}
			panel.Manager = this;
			panel.Visibility = visibility;
		}

		public DockPanel AddPanel(DockingStyle dock)
		{
			var panel = new DockPanel { ID = Guid.NewGuid(), Manager = this };
			panel.Controls.Add(new ControlContainer());
			panels.Add(panel);
			if (dock != DockingStyle.Float)
			{
				panel.DockTo(dock);
			}
			return panel;
		}

		public void RemovePanel(DockPanel panel)
		{
			panels.Remove(panel);
			if (panel.Parent != null)
			{
				panel.Parent.Controls.Remove(panel);
			}
			if (activePanel == panel)
			{
				activePanel = null;
			}
			panel.Dispose();
		}

		/// <summary>
		/// BeginUpdate and EndUpdate do nothing in this stub, while in DevExpress they lock layout
		/// updates until the matching EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		internal bool Initializing
		{
			get { return initCount > 0; }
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
			foreach (var panel in panels)
			{
				panel.ApplyVisibility();
			}
		}

		public void ForceInitialize()
		{
			EndInit();
		}

		/// <summary>Writes one line a panel: id, visibility, side and size.</summary>
		public void SaveLayoutToStream(Stream stream)
		{
			var writer = new StreamWriter(stream);
			writer.WriteLine(LayoutVersion ?? string.Empty);
			foreach (var panel in panels)
			{
				if (panel.IsMdiDocument)
				{
					continue;
				}
				writer.WriteLine(string.Join("\t", panel.ID, panel.Visibility, panel.Dock, panel.Width, panel.Height));
			}
			writer.Flush();
		}

		public void RestoreLayoutFromStream(Stream stream)
		{
			var reader = new StreamReader(stream);
			var version = reader.ReadLine();
			if (version == null || version != (LayoutVersion ?? string.Empty))
			{
				return;
			}
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				var parts = line.Split('\t');
				Guid id;
				if (parts.Length < 5 || !Guid.TryParse(parts[0], out id))
				{
					continue;
				}
				var panel = panels.FirstOrDefault(p => p.ID == id);
				if (panel == null)
				{
					continue;
				}
				panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), parts[2]);
				panel.Size = new Size(int.Parse(parts[3]), int.Parse(parts[4]));
				panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), parts[1]);
			}
		}
	}

	public class ControlContainer : Panel
	{
		public ControlContainer()
		{
			Dock = DockStyle.Fill;
		}
	}

	/// <summary>The form a floating panel would sit in; here it only stands for the panel as a document.</summary>
	public class FloatForm : Form
	{
		internal FloatForm(DockPanel panel)
		{
			Panel = panel;
		}

		public DockPanel Panel { get; private set; }
	}

	public class DockPanel : Panel
	{
		private readonly Label caption;
		private readonly Button closeButton;
		private DockVisibility visibility = DockVisibility.Visible;
		private DockingStyle dock = DockingStyle.Float;
		private FloatForm floatForm;
		private string text = string.Empty;

		public DockPanel()
		{
			caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, Padding = new Padding(4, 0, 0, 0) };
			closeButton = new Button { Text = "\u00D7", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
			closeButton.FlatAppearance.BorderSize = 0;
			closeButton.Click += (s, e) => OnCloseClick();
			caption.Controls.Add(closeButton);
			Controls.Add(caption);
		}

		public DockManager Manager { get; internal set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public DockPanelOptions Options { get; } = new DockPanelOptions();
		public Guid ID { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public string TabText { get; set; }
		public object Header { get; set; }
		public object Footer { get; set; }
		public bool FloatVertical { get; set; }
		public Size OriginalSize { get; set; }
		public DockingStyle SavedDock { get; set; }
		public int SavedIndex { get; set; }
		public DockPanel SavedParent { get; set; }
		public bool SavedTabbed { get; set; }
		public bool IsMdiDocument { get; private set; }

		public ControlContainer ControlContainer
		{
			get { return Controls.OfType<ControlContainer>().FirstOrDefault(); }
		}

		/// <summary>
		/// RootPanel always gives the panel itself here. In DevExpress it gives the topmost panel
		/// of the split or tab container that holds the panel.
		/// </summary>
		public DockPanel RootPanel
		{
			get { return this; }
		}

		/// <summary>
		/// In DevExpress FloatForm is the form of a floating panel and null otherwise. This stub
		/// never floats a panel: it gives null for every panel not docked as an MDI document and
		/// makes a form only for one that is.
		/// </summary>
		public FloatForm FloatForm
		{
			get { return IsMdiDocument ? FloatFormCreated ?? (floatForm = new FloatForm(this)) : null; }
		}

		internal FloatForm FloatFormCreated
		{
			get { return floatForm; }
		}

		/// <summary>Place among the panels docked to the same side of the form; -1 when not docked there.</summary>
		public int Index
		{
			get
			{
				if (Parent == null || IsMdiDocument || dock == DockingStyle.Float)
				{
					return -1;
				}
				return Parent.Controls.OfType<DockPanel>().Where(p => p.dock == dock).ToList().IndexOf(this);
			}
		}

		public override string Text
		{
			get { return text; }
			set
			{
				text = value ?? string.Empty;
				caption.Text = text;
				var document = Document;
				if (document != null)
				{
					document.Caption = text;
				}
			}
		}

		public new DockingStyle Dock
		{
			get { return dock; }
			set
			{
				dock = value;
				base.Dock = ToDockStyle(value);
			}
		}

		public DockVisibility Visibility
		{
			get { return visibility; }
			set
			{
				visibility = value;
				ApplyVisibility();
			}
		}

		private Document Document
		{
			get
			{
				if (!IsMdiDocument || Manager == null || Manager.Form == null)
				{
					return null;
				}
				var documents = DocumentManager.FromContainer(Manager.Form);
				return documents != null ? documents.GetDocument(this) as Document : null;
			}
		}

		private static DockStyle ToDockStyle(DockingStyle style)
		{
			switch (style)
			{
				case DockingStyle.Top:
					return DockStyle.Top;
				case DockingStyle.Bottom:
					return DockStyle.Bottom;
				case DockingStyle.Left:
					return DockStyle.Left;
				case DockingStyle.Right:
					return DockStyle.Right;
				case DockingStyle.Fill:
					return DockStyle.Fill;
			}
			return DockStyle.None;
		}

		internal void ApplyVisibility()
		{
			if (IsMdiDocument || (Manager != null && Manager.Initializing))
			{
				return;
			}
			// AutoHide panels are shown docked, like Visible ones, because only Hidden hides a
			// panel here. There is no auto-hide strip as in DevExpress.
			bool show = visibility != DockVisibility.Hidden;
			if (show && Parent == null && Manager != null && Manager.Form != null)
			{
				if (dock == DockingStyle.Float || dock == DockingStyle.Fill)
				{
					DockTo(SideFor(this));
					return;
				}
				Manager.Form.Controls.Add(this);
				PlaceAfterFillControls();
			}
			Visible = show;
		}

		/// <summary>A panel saved as a tab of another panel goes to that panel's side.</summary>
		private static DockingStyle SideFor(DockPanel panel)
		{
			var side = panel.dock == DockingStyle.Fill || panel.dock == DockingStyle.Float ? panel.SavedDock : panel.dock;
			if ((side == DockingStyle.Fill || side == DockingStyle.Float) && panel.SavedParent != null && panel.SavedParent != panel)
			{
				side = panel.SavedParent.dock == DockingStyle.Fill || panel.SavedParent.dock == DockingStyle.Float ? panel.SavedParent.SavedDock : panel.SavedParent.dock;
			}
			return side == DockingStyle.Fill || side == DockingStyle.Float ? DockingStyle.Right : side;
		}

		/// <summary>Docked panels go right behind the form's fill controls: docked after the ribbon and bars, before the fill.</summary>
		private void PlaceAfterFillControls()
		{
			var parent = Parent;
			if (parent == null)
			{
				return;
			}
			parent.Controls.SetChildIndex(this, 0);
			int fillIndex = -1;
			foreach (Control child in parent.Controls)
			{
				if (child != this && child.Dock == DockStyle.Fill)
				{
					fillIndex = Math.Max(fillIndex, parent.Controls.GetChildIndex(child));
				}
			}
			if (fillIndex > 0)
			{
				parent.Controls.SetChildIndex(this, fillIndex);
			}
		}

		public new void Show()
		{
			if (IsMdiDocument)
			{
				var document = Document;
				if (document != null)
				{
					document.View.Controller.Activate(document);
				}
				return;
			}
			Visibility = DockVisibility.Visible;
			BringToFrontOfSide();
			if (Manager != null)
			{
				Manager.ActivePanel = this;
			}
		}

		private void BringToFrontOfSide()
		{
			if (Parent != null && Visible && CanFocus && !ContainsFocus)
			{
				Focus();
			}
		}

		public void Close()
		{
			if (IsMdiDocument)
			{
				var document = Document;
				if (document != null)
				{
					document.Close();
				}
				return;
			}
			Visibility = DockVisibility.Hidden;
		}

		private void OnCloseClick()
		{
			if (Manager != null && !Manager.RaiseClosingPanel(this))
			{
				return;
			}
			Close();
		}

		public void Restore()
		{
			if (IsMdiDocument)
			{
				return;
			}
			if (visibility == DockVisibility.Hidden)
			{
				visibility = DockVisibility.Visible;
			}
			if (Parent == null || dock == DockingStyle.Float)
			{
				DockTo(SideFor(this));
			}
			else
			{
				ApplyVisibility();
			}
		}

		/// <summary>
		/// DockTo with Float or Fill never floats or fills the panel here. The panel goes to its
		/// own saved side, else its saved parent's side, else the right, whereas DevExpress floats
		/// the panel for Float.
		/// </summary>
		public void DockTo(DockingStyle style)
		{
			if (IsMdiDocument)
			{
				return;
			}
			if (style == DockingStyle.Fill || style == DockingStyle.Float)
			{
				style = SideFor(this);
			}
			Dock = style;
			if (OriginalSize.Width > 0 && (style == DockingStyle.Left || style == DockingStyle.Right))
			{
				Width = OriginalSize.Width;
			}
			else if (OriginalSize.Height > 0 && (style == DockingStyle.Top || style == DockingStyle.Bottom))
			{
				Height = OriginalSize.Height;
			}
			if (Manager != null && Manager.Form != null && Parent != Manager.Form)
			{
				if (Parent != null)
				{
					Parent.Controls.Remove(this);
				}
				Manager.Form.Controls.Add(this);
			}
			PlaceAfterFillControls();
			if (visibility == DockVisibility.Hidden)
			{
				visibility = DockVisibility.Visible;
			}
			Visible = true;
		}

		/// <summary>Makes the panel a tab of the tabbed view of the manager's form.</summary>
		public void DockAsMdiDocument(bool activate)
		{
			var form = Manager != null ? Manager.Form : FindForm();
			var documents = DocumentManager.FromContainer(form);
			var view = documents != null ? documents.View as TabbedView : null;
			if (view == null)
			{
				return;
			}
			caption.Visible = false;
			IsMdiDocument = true;
			visibility = DockVisibility.Visible;
			view.AddDocument(this, activate);
		}

		/// <summary>Called when the panel's tab is closed: the panel leaves the view and is hidden.</summary>
		internal void OnDocumentClosed()
		{
			IsMdiDocument = false;
			caption.Visible = true;
			if (Parent != null)
			{
				Parent.Controls.Remove(this);
			}
			visibility = DockVisibility.Hidden;
			Visible = false;
		}

		/// <summary>
		/// HideSliding does nothing here. In DevExpress it hides an auto-hide panel that has slid
		/// out.
		/// </summary>
		public void HideSliding()
		{
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			if (Manager != null)
			{
				Manager.ActivePanel = this;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != caption)
			{
				caption.SendToBack();
				if (e.Control.Dock == DockStyle.None && !(e.Control is ControlContainer))
				{
					e.Control.Dock = DockStyle.Fill;
				}
				e.Control.BringToFront();
			}
		}
	}
}
