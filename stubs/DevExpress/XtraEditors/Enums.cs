// Stand-in for the DevExpress.XtraEditors enums and the list-box draw-item args.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum LineLocation { Default, Left, Right, Top, Bottom, Center }
	public enum LabelLineOrientation { Default, Horizontal, Vertical }
	public enum SplitPanelVisibility { Both, Panel1, Panel2 }
	public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
	public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }
	public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
	public enum SplitFixedPanel { None, Panel1, Panel2 }

	public class ListBoxDrawItemEventArgs : EventArgs
	{
		public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index)
		{
			Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index;
		}
		public Graphics Graphics { get; private set; }
		/// <summary>
		/// Each read builds a new GraphicsCache over Graphics in this stub, while the DevExpress
		/// args hand out the one cache they were created with.
		/// </summary>
		public DevExpress.Utils.Drawing.GraphicsCache Cache { get { return new DevExpress.Utils.Drawing.GraphicsCache(Graphics); } }
		public AppearanceObject Appearance { get; private set; }
		public Rectangle Bounds { get; private set; }
		public object Item { get; private set; }
		public int Index { get; private set; }
		public bool Handled { get; set; }
		public System.Windows.Forms.DrawItemState State { get; set; }
	}

	public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}
