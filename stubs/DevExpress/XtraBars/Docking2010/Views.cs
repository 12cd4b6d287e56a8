// Stand-in for DevExpress.XtraBars.Docking2010.Views (BaseView, BaseDocument, registrators, hit info, events) and the
// DragEngine / Customization names the code imports:
// a view keeps its documents and raises activation and closing events; painters and view infos are plain.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.DragEngine;

namespace DevExpress.XtraBars.Docking2010.Views
{
	public enum ViewType { Tabbed, NativeMdi, WindowsUI, Widget }
	public enum DocumentActivationScope { AllDocuments, DocumentsHost }
	public enum FloatingDocumentContainer { SingleDocument, DocumentsHost }
	public enum FloatingReason { Default, DoubleClick, Dragging }

	public delegate BaseRegistrator Create(BaseView view);

	/// <summary>The view's settings for all its documents.</summary>
	public interface IDocumentProperties
	{
		bool AllowAnimation { get; set; }
		bool AllowDock { get; set; }
		bool AllowFloat { get; set; }
		string ThumbnailCaptionFormat { get; set; }
		bool UseFormIconAsDocumentImage { get; set; }
	}

	/// <summary>One document's settings; Default takes the view's.</summary>
	public class DocumentDefaultProperties
	{
		internal DocumentDefaultProperties(IDocumentProperties parent)
		{
			Parent = parent;
		}

		internal IDocumentProperties Parent { get; private set; }
		public DefaultBoolean AllowAnimation { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean AllowDock { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean AllowFloat { get; set; } = DefaultBoolean.Default;
		public string ThumbnailCaptionFormat { get; set; }
	}

	public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

	public class DocumentEventArgs : EventArgs
	{
		public DocumentEventArgs(BaseDocument document)
		{
			Document = document;
		}

		public BaseDocument Document { get; private set; }
	}

	public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

	public class DocumentCancelEventArgs : CancelEventArgs
	{
		public DocumentCancelEventArgs(BaseDocument document)
		{
			Document = document;
		}

		public BaseDocument Document { get; private set; }
	}

	public delegate void BeginFloatingEventHandler(object sender, BeginFloatingEventArgs e);

	public class BeginFloatingEventArgs : DocumentCancelEventArgs
	{
		public BeginFloatingEventArgs(BaseDocument document, FloatingReason reason) : base(document)
		{
			FloatingReason = reason;
		}

		public FloatingReason FloatingReason { get; private set; }
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs
	{
		private readonly BaseDocument document;

		public PopupMenuShowingEventArgs(BaseViewControllerMenu menu, BaseViewHitInfo hitInfo, BaseDocument document)
		{
			Menu = menu;
			HitInfo = hitInfo;
			this.document = document;
		}

		public BaseViewControllerMenu Menu { get; private set; }
		public BaseViewHitInfo HitInfo { get; private set; }
		public bool Cancel { get; set; }

		public BaseDocument GetDocument()
		{
			return document;
		}
	}

	public delegate void ShowingDockGuidesEventHandler(object sender, ShowingDockGuidesEventArgs e);

	public class ShowingDockGuidesEventArgs : EventArgs
	{
		public ShowingDockGuidesEventArgs(BaseDocument document)
		{
			Document = document;
			Configuration = new DockGuidesConfiguration();
		}

		public BaseDocument Document { get; private set; }
		public DockGuidesConfiguration Configuration { get; private set; }
	}

	public class DockGuidesConfiguration
	{
		/// <summary>
		/// Disable and DisableTabHint have empty bodies in this stub, so a ShowingDockGuides
		/// handler that calls them leaves every hint in place, unlike DevExpress, where a disabled
		/// hint is no longer offered while a document is dragged.
		/// </summary>
		public void Disable(DockHint hint)
		{
		}

		public void DisableTabHint()
		{
		}
	}

	/// <summary>The menu shown for a document tab: Close, Close All, Close All But This.</summary>
	public class BaseViewControllerMenu : DXPopupMenu
	{
		public BaseViewControllerMenu()
		{
		}
	}

	public interface IBaseViewController
	{
		bool Activate(BaseDocument document);
		bool Close(BaseDocument document);
		bool CloseAll();
		bool CloseAllButThis(BaseDocument document);
	}

	public class BaseViewInfo
	{
		public BaseViewInfo(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; private set; }
	}

	public class BaseViewPainter
	{
		public BaseViewPainter(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; private set; }
	}

	public class BaseViewHitInfo
	{
		public BaseViewHitInfo(BaseView view)
		{
			View = view;
			Info = new LayoutElementHitInfo();
		}

		public BaseView View { get; private set; }
		public LayoutElementHitInfo Info { get; internal set; }
		public object HitElement { get; internal set; }
	}

	/// <summary>Makes the parts of a view; the stand-in only asks it for the documents host.</summary>
	public class BaseRegistrator
	{
		public BaseRegistrator(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; private set; }

		protected virtual Create CreateDelegate()
		{
			return null;
		}

		internal Create GetCreateDelegate()
		{
			return CreateDelegate();
		}

		public virtual BaseViewPainter CreatePainter()
		{
			return new BaseViewPainter(View);
		}

		public virtual BaseViewInfo CreateViewInfo()
		{
			return new BaseViewInfo(View);
		}

		public virtual BaseViewHitInfo CreateHitInfo()
		{
			return new BaseViewHitInfo(View);
		}

		/// <summary>
		/// The control argument is ignored in this stub: the returned document has no Control,
		/// unlike DevExpress, where the document is made for the given control.
		/// </summary>
		public virtual BaseDocument CreateDocument(Control control)
		{
			return new BaseDocument();
		}

		public virtual DocumentContainer CreateDocumentContainer(BaseDocument document)
		{
			return new DocumentContainer(document);
		}

		public virtual Control CreateDocumentsHost(IDocumentsHostOwner owner)
		{
			return new DocumentsHost(owner);
		}
	}

	public class BaseDocument : Component
	{
		private string caption = string.Empty;
		private Image image;

		public BaseDocument()
		{
			Properties = new DocumentDefaultProperties(null);
		}

		public BaseDocument(IDocumentProperties properties)
		{
			Properties = new DocumentDefaultProperties(properties);
		}

		public DocumentDefaultProperties Properties { get; private set; }
		public Control Control { get; internal set; }
		public BaseView View { get; internal set; }

		public DocumentManager Manager
		{
			get { return View != null ? View.Manager : null; }
		}

		public bool IsActive
		{
			get { return View != null && View.ActiveDocument == this; }
		}

		public bool IsDockPanel
		{
			get { return Control is Docking.DockPanel; }
		}

		public Form Form
		{
			get { return Control as Form; }
		}

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value ?? string.Empty;
				if (View != null)
				{
					View.OnDocumentChanged(this);
				}
			}
		}

		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				if (View != null)
				{
					View.OnDocumentChanged(this);
				}
			}
		}

		public void Close()
		{
			if (View != null)
			{
				View.CloseDocument(this);
			}
		}

		public Docking.DockPanel GetDockPanel()
		{
			return Control as Docking.DockPanel;
		}

		public BaseView GetOwningView()
		{
			return View;
		}
	}

	public class BaseViewCollection : IEnumerable<BaseView>
	{
		private readonly List<BaseView> views = new List<BaseView>();
		private readonly DocumentManager manager;

		internal BaseViewCollection(DocumentManager manager)
		{
			this.manager = manager;
		}

		public int Count
		{
			get { return views.Count; }
		}

		public BaseView this[int index]
		{
			get { return views[index]; }
		}

		public void Add(BaseView view)
		{
			if (!views.Contains(view))
			{
				views.Add(view);
				view.Manager = manager;
			}
		}

		public void AddRange(BaseView[] range)
		{
			foreach (var view in range)
			{
				Add(view);
			}
		}

		public bool Contains(BaseView view)
		{
			return views.Contains(view);
		}

		public IEnumerator<BaseView> GetEnumerator()
		{
			return views.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return views.GetEnumerator();
		}
	}

	public class DocumentCollection : IEnumerable<BaseDocument>
	{
		private readonly List<BaseDocument> documents = new List<BaseDocument>();

		public int Count
		{
			get { return documents.Count; }
		}

		public BaseDocument this[int index]
		{
			get { return documents[index]; }
		}

		internal void Add(BaseDocument document)
		{
			documents.Add(document);
		}

		internal void Remove(BaseDocument document)
		{
			documents.Remove(document);
		}

		public bool Contains(BaseDocument document)
		{
			return documents.Contains(document);
		}

		public int IndexOf(BaseDocument document)
		{
			return documents.IndexOf(document);
		}

		public IEnumerator<BaseDocument> GetEnumerator()
		{
			return documents.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public abstract class BaseView : Component, ISupportInitialize
	{
		protected BaseView()
		{
			Documents = new DocumentCollection();
		}

		public DocumentManager Manager { get; internal set; }
		public DocumentCollection Documents { get; private set; }
		public IDocumentProperties DocumentProperties { get; protected set; }
		public BaseDocument ActiveDocument { get; protected set; }
		internal abstract ViewType Type { get; }

		public IBaseViewController Controller
		{
			get { return GetController(); }
		}

		internal abstract IBaseViewController GetController();

		public event DocumentCancelEventHandler BeginDocking;
		public event DocumentEventHandler EndDocking;
		public event DocumentCancelEventHandler BeginFloating;
		public event DocumentEventHandler EndFloating;
		public event DocumentEventHandler DocumentActivated;
		public event DocumentCancelEventHandler DocumentClosing;
		public event DocumentEventHandler EndDocumentsHostDocking;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event ShowingDockGuidesEventHandler ShowingDockGuides;
		public event DocumentsHostWindowEventHandler RegisterDocumentsHostWindow;
		public event DocumentsHostWindowEventHandler UnregisterDocumentsHostWindow;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void PopulateColumns()
		{
		}

		internal abstract void AttachTo(Control container);
		internal abstract void OnDocumentChanged(BaseDocument document);
		internal abstract void CloseDocument(BaseDocument document);
		internal abstract BaseViewHitInfo CalcHitInfo(Point point);

		internal virtual void LayoutChanged()
		{
		}

		protected void RaiseDocumentActivated(BaseDocument document)
		{
			DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
		}

		protected bool RaiseDocumentClosing(BaseDocument document)
		{
			var e = new DocumentCancelEventArgs(document);
			DocumentClosing?.Invoke(this, e);
			return !e.Cancel;
		}

		protected void RaiseBeginFloating(BaseDocument document, FloatingReason reason)
		{
			BeginFloating?.Invoke(this, new BeginFloatingEventArgs(document, reason));
		}

		protected bool RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
		{
			PopupMenuShowing?.Invoke(this, e);
			return !e.Cancel;
		}

	}
}

namespace DevExpress.XtraBars.Docking2010.DragEngine
{
	public enum DockHint { None, Center, CenterLeft, CenterRight, CenterTop, CenterBottom, CenterSideLeft, CenterSideRight, CenterSideTop, CenterSideBottom, SideLeft, SideRight, SideTop, SideBottom }
	public enum LayoutElementHitTest { None, Header, Caption, ControlBox, Client, Border }

	public interface IUIElement
	{
	}

	public class LayoutElementHitInfo
	{
		public LayoutElementHitTest HitTest { get; internal set; }

		public bool InControlBox
		{
			get { return HitTest == LayoutElementHitTest.ControlBox; }
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
	public class FlyoutDialog
	{
	}
}
