// Stand-in for DevExpress.XtraGrid.GridControl (with ColumnSortMode, the summary items and the view collection):
// a control that hosts a DataGridView in which its MainView shows the rows of DataSource. Views are made by
// name through the registered GridInfoRegistrators, as the code's own registrator expects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }

	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
		{
			SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
		}
		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; }
		public string DisplayFormat { get; set; }
	}

	public class GridGroupSummaryItem : GridSummaryItem
	{
		public GridGroupSummaryItem() { }
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
			: base(summaryType, fieldName, displayFormat)
		{
			ShowInGroupColumnFooter = showInGroupColumnFooter;
		}
		public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
	}

	public class GridGroupSummaryItemCollection : CollectionBase
	{
		public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
		public int Add(GridSummaryItem item) { return List.Add(item); }
		public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem item in items) List.Add(item); }
	}

	public class ViewRepositoryCollection : CollectionBase
	{
		public BaseView this[int index] { get { return (BaseView)List[index]; } }
		public int Add(BaseView view) { return List.Contains(view) ? List.IndexOf(view) : List.Add(view); }
		public void AddRange(BaseView[] views) { foreach (BaseView view in views) Add(view); }
		public void Remove(BaseView view) { List.Remove(view); }
	}

	/// <summary>The grid's record navigator: not shown here; holds its designer settings.</summary>
	public class GridControlNavigator
	{
		public Padding Margin { get; set; }
		public bool Visible { get; set; }
	}

	public class GridControl : Control, ISupportInitialize, ISearchControlClient
	{
		public const int InvalidRowHandle = int.MinValue;

		readonly DataGridView grid;
		readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
		readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
		InfoCollection availableViews;
		BaseView mainView;
		BaseView defaultView;
		object dataSource;

		public GridControl()
		{
			grid = new DataGridView
			{
				Dock = DockStyle.Fill,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				AllowUserToOrderColumns = false,
				AutoGenerateColumns = false,
				RowHeadersVisible = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				ReadOnly = true,
				BorderStyle = BorderStyle.None,
				BackgroundColor = SystemColors.Window,
				ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
				StandardTab = true
			};
			Controls.Add(grid);
			EmbeddedNavigator = new GridControlNavigator();
			MainView = defaultView = CreateDefaultView();
		}

		/// <summary>The DataGridView that shows the main view's rows.</summary>
		internal DataGridView Grid { get { return grid; } }

		public GridControlNavigator EmbeddedNavigator { get; private set; }
		public bool UseEmbeddedNavigator { get; set; }
		public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
		public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
		public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
		public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
		/// <summary>
		/// Every grid returns the shared UserLookAndFeel.Default here, while a DevExpress
		/// GridControl has its own LookAndFeel object that can differ from the default.
		/// </summary>
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
		public object MenuManager { get; set; }

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (ReferenceEquals(dataSource, value))
					return;
				IBindingList oldList = DataList as IBindingList;
				if (oldList != null)
					oldList.ListChanged -= DataSource_ListChanged;
				dataSource = value;
				IBindingList newList = DataList as IBindingList;
				if (newList != null)
					newList.ListChanged += DataSource_ListChanged;
				RefreshDataSource();
			}
		}

		/// <summary>DataSource as a list (a DataTable gives its default view).</summary>
		internal IList DataList
		{
			get
			{
				IListSource source = dataSource as IListSource;
				object list = source != null ? source.GetList() : dataSource;
				IEnumerable items = list as IEnumerable;
				return list as IList ?? (items == null || list is string ? null : new ArrayList(items.Cast<object>().ToArray()));
			}
		}

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				if (mainView == value)
					return;
				BaseView old = mainView;
				if (mainView != null && mainView.GridControl == this)
					mainView.SetGridControl(null);
				mainView = value;
				if (mainView != null)
				{
					viewCollection.Add(mainView);
					if (mainView.GridControl != this)
						mainView.SetGridControl(this);
					else
						mainView.OnGridControlChanged();
				}
				// The view the grid made for itself goes once another view replaces it.
				if (old != null && old == defaultView)
				{
					defaultView = null;
					viewCollection.Remove(old);
					old.Dispose();
				}
			}
		}


		public InfoCollection AvailableViews
		{
			get
			{
				if (availableViews == null)
				{
					availableViews = new InfoCollection();
					RegisterAvailableViewsCore(availableViews);
				}
				return availableViews;
			}
		}

		/// <summary>
		/// Only the grid and the two banded views are registered in this stub, so CreateView
		/// returns null for other DevExpress view names such as "CardView" or "LayoutView", which
		/// the DevExpress grid does register.
		/// </summary>
		protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
		{
			collection.Add(new GridInfoRegistrator());
			collection.Add(new BandedGridInfoRegistrator());
			collection.Add(new AdvBandedGridInfoRegistrator());
		}

		protected virtual BaseView CreateDefaultView()
		{
			return CreateView("GridView");
		}

		/// <summary>Makes a view of a registered kind, with its painter.</summary>
		public virtual BaseView CreateView(string name)
		{
			BaseInfoRegistrator registrator = AvailableViews[name];
			if (registrator == null)
				return null;
			BaseView view = registrator.CreateView(this);
			if (view != null)
				view.Painter = registrator.CreatePainter(view);
			return view;
		}

		public void RefreshDataSource()
		{
			if (mainView != null)
				mainView.RefreshData();
		}

		/// <summary>
		/// Nothing is held back between BeginInit and EndInit in this stub, unlike DevExpress,
		/// where changes made between the two calls are applied once at EndInit; here EndInit only
		/// reloads the data.
		/// </summary>
		public void BeginInit() { }

		public void EndInit() { RefreshDataSource(); }

		public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }
		public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }

		public void ForceInitialize() { RefreshDataSource(); }

		void DataSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && mainView is Views.Grid.GridView)
				((Views.Grid.GridView)mainView).RefreshRowValues(e.NewIndex);
			else
				RefreshDataSource();
		}

		/// <summary>
		/// Always true in this stub, whether or not a search control is attached, while DevExpress
		/// reports whether one actually is.
		/// </summary>
		bool ISearchControlClient.IsAttachedToSearchControl { get { return true; } }

		/// <summary>Shows only the rows of the main view with a visible cell that contains the text.</summary>
		void ISearchControlClient.ApplyFindFilter(SearchInfoBase searchInfo)
		{
			Views.Grid.GridView view = mainView as Views.Grid.GridView;
			if (view == null)
				return;
			view.FindFilterText = searchInfo == null ? null : searchInfo.SearchText;
			view.RefreshData();
		}

		SearchControlProviderBase ISearchControlClient.CreateSearchProvider() { return new GridSearchProvider(); }

		class GridSearchInfo : SearchInfoBase
		{
			readonly string text;
			public GridSearchInfo(string text) { this.text = text; }
			public override string SearchText { get { return text; } }
		}

		class GridSearchProvider : SearchControlProviderBase
		{
			protected override SearchInfoBase CreateSearchInfo(SearchControlQueryParamsEventArgs args) { return new GridSearchInfo(args.SearchText); }
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// The DataGridView makes its first cell current when it gets a handle; the view's focused
			// row and selection are put back once that is done.
			Views.Grid.GridView view = mainView as Views.Grid.GridView;
			if (view == null)
				return;
			view.BeginHandleCreation();
			BeginInvoke(new MethodInvoker(view.EndHandleCreation));
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			grid.Focus();
		}
	}
}
