// Stand-in for DevExpress.XtraLayout.Utils (Padding, LayoutVisibility, LayoutType, InsertType, item collections).
using System;
using System.Collections;

namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
	public enum LayoutType { Horizontal, Vertical }
	public enum InsertType { Left, Right, Top, Bottom }

	/// <summary>Space around a layout item: note the (left, right, top, bottom) order of the DevExpress constructor.</summary>
	public struct Padding
	{
		public Padding(int all) : this(all, all, all, all) { }
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public static readonly Padding Empty = new Padding(0);
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
		public int Width { get { return Left + Right; } }
		public int Height { get { return Top + Bottom; } }
		public override string ToString() { return string.Format("{0}, {1}, {2}, {3}", Left, Right, Top, Bottom); }
	}

	public class BaseItemCollection : CollectionBase
	{
		public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
		public virtual int Add(BaseLayoutItem item) { return List.Add(item); }
		public virtual void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem i in items) Add(i); }
		public virtual void Remove(BaseLayoutItem item) { List.Remove(item); }
		public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
		public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }
		public BaseLayoutItem FindByName(string name) { foreach (BaseLayoutItem i in List) if (i.Name == name) return i; return null; }
	}

	/// <summary>The items of a group; adding one makes the group its parent.</summary>
	public class LayoutGroupItemCollection : BaseItemCollection
	{
		readonly LayoutGroup owner;
		public LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
		public LayoutGroup Owner { get { return owner; } }
		protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).Parent = owner; owner.OnItemsChanged(); }
		protected override void OnRemoveComplete(int index, object value) { BaseLayoutItem i = (BaseLayoutItem)value; if (i.Parent == owner) i.Parent = null; owner.OnItemsChanged(); }
	}
}
