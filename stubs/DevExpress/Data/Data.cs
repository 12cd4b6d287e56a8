// Stand-in for DevExpress.Data (sort/summary enums, SelectionChangedEventArgs) and DevExpress.Data.Filtering
// (CriteriaOperator, kept as its criteria text).
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
		public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
		public CollectionChangeAction Action { get; private set; }
		public int ControllerRow { get; private set; }
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
	public class CriteriaOperator
	{
		readonly string text;
		protected CriteriaOperator(string text) { this.text = text; }
		/// <summary>
		/// Keeps the criteria text unparsed, so bad syntax passes here; DevExpress builds an
		/// operator tree and throws on it.
		/// </summary>
		public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria); }
		public static string ToString(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? string.Empty : criteria.text; }
		public override string ToString() { return text; }
	}
}
