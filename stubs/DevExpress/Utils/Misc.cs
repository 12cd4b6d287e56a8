// Stand-in for smaller DevExpress.Utils types: the search-client contract used by SearchControl, FlyoutPanel,
// layout options, PointFloat, DXMouseEventArgs and the other plain holders the code names.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public interface ISearchControlClient
	{
		bool IsAttachedToSearchControl { get; }
		void ApplyFindFilter(SearchInfoBase searchInfo);
		SearchControlProviderBase CreateSearchProvider();
	}

	public class SearchControlQueryParamsEventArgs : EventArgs
	{
		public SearchControlQueryParamsEventArgs(string searchText) { SearchText = searchText; }
		public string SearchText { get; private set; }
		public object Tag { get; set; }
	}

	public class SearchInfoBase
	{
		public virtual string SearchText { get { return string.Empty; } }
	}

	/// <summary>Turns the text typed in a SearchControl into the SearchInfo its client applies.</summary>
	public class SearchControlProviderBase
	{
		bool initialized;
		protected virtual void Initialize() { }
		protected virtual SearchInfoBase CreateSearchInfo(SearchControlQueryParamsEventArgs args) { return new SearchInfoBase(); }

		public SearchInfoBase GetSearchInfo(string text)
		{
			if (!initialized) { initialized = true; Initialize(); }
			return CreateSearchInfo(new SearchControlQueryParamsEventArgs(text));
		}
	}

	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
		public bool Handled { get; set; }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
	}

	public class OptionsLayoutBase
	{
		public string LayoutVersion { get; set; }
	}

	public class OptionsColumnLayout
	{
		public bool StoreLayout { get; set; } = true;
		public bool StoreAppearance { get; set; }
		public bool AddNewColumns { get; set; } = true;
		public bool RemoveOldColumns { get; set; } = true;
		public bool StoreAllOptions { get; set; }
	}

	public class OptionsLayoutGrid : OptionsLayoutBase
	{
		public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
		public bool StoreAppearance { get; set; }
		public bool StoreDataSettings { get; set; } = true;
		public bool StoreVisualOptions { get; set; } = true;
		public bool StoreAllOptions { get; set; }
	}

	public struct PointFloat
	{
		public PointFloat(float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
	}

	public class ScrollAnnotationsOptions
	{
		public DefaultBoolean ShowCustomAnnotations { get; set; }
		public DefaultBoolean ShowErrors { get; set; }
		public DefaultBoolean ShowFocusedRow { get; set; }
		public DefaultBoolean ShowSelectedRows { get; set; }
	}

	public class PerformanceMonitor
	{
		public static void Start(string name) { }
		public static void Stop(string name) { }
	}

	public class FlyoutPanelBeakPanelOptions
	{
		public BeakPanelBeakLocation BeakLocation { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
	}

	public class FlyoutPanelOptions
	{
		public Point Location { get; set; }
		public bool CloseOnOuterClick { get; set; } = true;
		public bool AnimationType { get; set; }
	}

	/// <summary>The form a FlyoutPanel is shown in.</summary>
	public class FlyoutPanelState
	{
		internal FlyoutPanelState() { }
		public Form Form { get; internal set; }
	}

	/// <summary>A panel shown next to its owner control in a borderless tool window ("beak form").</summary>
	public class FlyoutPanel : Panel
	{
		readonly FlyoutPanelState state = new FlyoutPanelState();

		public FlyoutPanel() { Visible = false; }

		public Control OwnerControl { get; set; }
		public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();
		public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
		public FlyoutPanelState FlyoutPanelState { get { return state; } }
		public bool IsPopupOpen { get { return state.Form != null && state.Form.Visible; } }
		public event EventHandler Hidden;
		public event EventHandler Shown;

		public void ShowBeakForm() { ShowBeakForm(Cursor.Position, false, OwnerControl); }
		public void ShowBeakForm(Point screenPoint) { ShowBeakForm(screenPoint, false, OwnerControl); }

		public void ShowBeakForm(Point screenPoint, bool immediate, Control owner)
		{
			HideBeakForm();
			// The window has no beak in this stub; OptionsBeakPanel and the immediate flag are not
			// used. The library draws the beak toward the owner and animates the window.
			Form f = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = Size, Location = screenPoint };
			f.Deactivate += (s, e) => { if (Options.CloseOnOuterClick) HideBeakForm(); };
			Dock = DockStyle.Fill;
			Visible = true;
			f.Controls.Add(this);
			state.Form = f;
			Form owning = owner == null ? null : owner.FindForm();
			if (owning != null) f.Show(owning); else f.Show();
			if (Shown != null) Shown(this, EventArgs.Empty);
		}

		public void HideBeakForm() { HideBeakForm(false); }

		public void HideBeakForm(bool immediate)
		{
			Form f = state.Form;
			if (f == null) return;
			state.Form = null;
			f.Controls.Remove(this);
			Visible = false;
			f.Close();
			f.Dispose();
			if (Hidden != null) Hidden(this, EventArgs.Empty);
		}

		public void ShowPopup() { ShowBeakForm(); }
		public void HidePopup() { HideBeakForm(); }
	}
}
