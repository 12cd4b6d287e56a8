// Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager, DocumentsHost, DocumentContainer, localizer):
// the document manager puts its view's documents host (a borderless child form holding a tab control) into
// its container control; its documents are the host's tab pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace DevExpress.XtraBars.Docking2010
{
	public interface IDocumentsHostOwner
	{
		DocumentManager Manager { get; }
	}

	public interface IMouseWheelSupport
	{
		void OnMouseWheel(MouseEventArgs e);
	}

	public delegate void DocumentsHostWindowEventHandler(object sender, DocumentsHostWindowEventArgs e);

	public class DocumentsHostWindowEventArgs : EventArgs
	{
		public DocumentsHostWindowEventArgs(DocumentsHost hostWindow)
		{
			HostWindow = hostWindow;
		}

		public DocumentsHost HostWindow { get; private set; }
	}

	public class DocumentManager : Component, ISupportInitialize, IDocumentsHostOwner
	{
		private static readonly List<DocumentManager> managers = new List<DocumentManager>();
		private readonly Dictionary<ViewType, BaseRegistrator> registrators = new Dictionary<ViewType, BaseRegistrator>();
		private Control containerControl;
		private BaseView view;

		public DocumentManager()
		{
			ViewCollection = new BaseViewCollection(this);
			RegisterViews();
			managers.Add(this);
		}

		public DocumentManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public BaseViewCollection ViewCollection { get; private set; }
		public DocumentActivationScope DocumentActivationScope { get; set; }
		/// <summary>
		/// MaxThumbnailCount, ShowThumbnailsInTaskBar and ShowToolTips are only stored here and
		/// nothing reads them. In DevExpress they drive taskbar thumbnails and tab tooltips; the
		/// tab control here always shows tooltips.
		/// </summary>
		public int MaxThumbnailCount { get; set; }
		public DefaultBoolean ShowThumbnailsInTaskBar { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean ShowToolTips { get; set; } = DefaultBoolean.Default;
		public IDXMenuManager MenuManager { get; set; }
		public DocumentsHost HostWindow { get; internal set; }

		DocumentManager IDocumentsHostOwner.Manager
		{
			get { return this; }
		}

		public Control ContainerControl
		{
			get { return containerControl; }
			set
			{
				containerControl = value;
				Attach();
			}
		}

		public BaseView View
		{
			get { return view; }
			set
			{
				view = value;
				if (value != null)
				{
					value.Manager = this;
					if (!ViewCollection.Contains(value))
					{
						ViewCollection.Add(value);
					}
				}
				Attach();
			}
		}

		internal static DocumentManager FromContainer(Control container)
		{
			return managers.FirstOrDefault(m => m.containerControl != null && m.containerControl == container && m.view != null);
		}

		protected virtual void RegisterViews()
		{
		}

		protected void RegisterView<T>(ViewType type) where T : BaseRegistrator, new()
		{
			registrators[type] = new T();
		}

		internal BaseRegistrator GetRegistrator(BaseView forView)
		{
			BaseRegistrator registrator;
			if (!registrators.TryGetValue(forView.Type, out registrator))
			{
				return null;
			}
			var create = registrator.GetCreateDelegate();
			return create != null ? create(forView) : registrator;
		}

		private void Attach()
		{
			if (containerControl != null && view != null)
			{
				view.AttachTo(containerControl);
			}
		}

		public BaseDocument GetDocument(Control control)
		{
			if (control == null)
			{
				return null;
			}
			foreach (var v in ViewCollection)
			{
				foreach (BaseDocument document in v.Documents)
				{
					if (document.Control == control)
					{
						return document;
					}
					var panel = document.Control as Docking.DockPanel;
					if (panel != null && panel.FloatFormCreated == control)
					{
						return document;
					}
				}
			}
			return null;
		}

		public BaseViewHitInfo CalcHitInfo(Point point)
		{
			return view != null ? view.CalcHitInfo(point) : null;
		}

		public void LayoutChanged()
		{
			if (view != null)
			{
				view.LayoutChanged();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			Attach();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				managers.Remove(this);
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>The window a view's documents live in: a borderless child form that holds the tab control.</summary>
	public class DocumentsHost : Form
	{
		public DocumentsHost(IDocumentsHostOwner owner)
		{
			Owner2 = owner;
			TopLevel = false;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			Dock = DockStyle.Fill;
		}

		internal IDocumentsHostOwner Owner2 { get; private set; }

		public DocumentManager DocumentManager
		{
			get { return Owner2 != null ? Owner2.Manager : null; }
		}

		internal void ForwardMouseUp(MouseEventArgs e)
		{
			OnMouseUp(e);
		}

		internal void ForwardMouseWheel(MouseEventArgs e)
		{
			var wheel = this as IMouseWheelSupport;
			if (wheel != null)
			{
				wheel.OnMouseWheel(e);
			}
			else
			{
				OnMouseWheel(e);
			}
		}
	}

	public class DocumentContainer : Control
	{
		public DocumentContainer(BaseDocument document)
		{
			Document = document;
		}

		public BaseDocument Document { get; private set; }
	}

	public enum DocumentManagerStringId { CommandClose, CommandCloseAll, CommandCloseAllButThis, CommandFloat, CommandDock, CommandNewHorizontalTabbedGroup, CommandNewVerticalTabbedGroup }

	public class DocumentManagerLocalizer
	{
		public static DocumentManagerLocalizer Active { get; set; } = new DocumentManagerLocalizer();

		/// <summary>
		/// Only the close, float and dock commands get text here, and it is always English. The
		/// new-group commands fall back to their enum names, unlike DevExpress, which gives every
		/// command localized text.
		/// </summary>
		public virtual string GetLocalizedString(DocumentManagerStringId id)
		{
			switch (id)
			{
				case DocumentManagerStringId.CommandClose:
					return "Close";
				case DocumentManagerStringId.CommandCloseAll:
					return "Close All";
				case DocumentManagerStringId.CommandCloseAllButThis:
					return "Close All But This";
				case DocumentManagerStringId.CommandFloat:
					return "Float";
				case DocumentManagerStringId.CommandDock:
					return "Dock";
			}
			return id.ToString();
		}
	}
}
