// Stand-in for DevExpress.XtraCharts (ChartControl, Series, LineSeriesView, XYDiagram, axes, constant lines,
// titles, legend): the chart draws its visible series as lines on its own surface, from each series'
// DataSource (argument and value members), with the axis range, constant lines, titles and legend it has.
// Image export writes that surface to a file (HTML export: a page showing that image); PDF and Excel
// exports are not there and fail.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
	public enum ViewType { Line, StackedLine, Point, Bar, Area, Spline }
	public enum FillMode { Empty, Solid, Gradient, Hatch }
	public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
	public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
	public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
	public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
	public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }

	public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

	public class CustomDrawSeriesEventArgs : EventArgs
	{
		public CustomDrawSeriesEventArgs(Series series, LineDrawOptions seriesDrawOptions, LineDrawOptions legendDrawOptions)
		{
			Series = series;
			SeriesDrawOptions = seriesDrawOptions;
			LegendDrawOptions = legendDrawOptions;
		}

		public Series Series { get; private set; }
		public object SeriesDrawOptions { get; private set; }
		public object LegendDrawOptions { get; private set; }
	}

	public class MarkerBase
	{
		public MarkerKind Kind { get; set; } = MarkerKind.Circle;
		public bool Visible { get; set; }
		public int Size { get; set; } = 6;
	}

	public class SimpleMarker : MarkerBase
	{
	}

	public class LineDrawOptions
	{
		internal LineDrawOptions(LineSeriesView view)
		{
			Marker = new SimpleMarker { Kind = view.LineMarkerOptions.Kind, Size = view.LineMarkerOptions.Size, Visible = view.LineMarkerOptions.Visible };
			Color = view.Color;
			Thickness = view.LineStyle.Thickness;
		}

		public MarkerBase Marker { get; private set; }
		public Color Color { get; set; }
		public int Thickness { get; set; }
	}

	public class LineStyle
	{
		public int Thickness { get; set; } = 1;
	}

	public class SeriesViewBase : ISupportInitialize
	{
		public Color Color { get; set; } = Color.Empty;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class LineSeriesView : SeriesViewBase
	{
		public LineStyle LineStyle { get; } = new LineStyle();
		public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
		public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
	}

	public class StackedLineSeriesView : LineSeriesView
	{
	}

	public class SeriesPoint
	{
	}

	public class ValueDataMemberCollection : IEnumerable<string>
	{
		private readonly List<string> members = new List<string>();

		public int Count
		{
			get { return members.Count; }
		}

		public string this[int index]
		{
			get { return members[index]; }
		}

		public void AddRange(params string[] range)
		{
			members.AddRange(range);
		}

		public IEnumerator<string> GetEnumerator()
		{
			return members.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return members.GetEnumerator();
		}
	}

	public class Series : ISupportInitialize
	{
		private object dataSource;
		private bool visible = true;

		public Series()
		{
			View = new LineSeriesView();
		}

		public Series(string name, ViewType viewType) : this()
		{
			Name = name;
			ChangeView(viewType);
		}

		internal ChartControl Owner { get; set; }
		public string Name { get; set; }
		public string LegendText { get; set; }
		public bool ShowInLegend { get; set; } = true;
		public string ArgumentDataMember { get; set; }
		public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
		/// <summary>
		/// LabelsVisibility and CrosshairEnabled are only stored here: no point labels or crosshair
		/// are ever shown, unlike DevExpress, which acts on both.
		/// </summary>
		public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
		public SeriesViewBase View { get; set; }

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Invalidate(); }
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				var old = dataSource as IBindingList;
				if (old != null)
				{
					old.ListChanged -= OnListChanged;
				}
				dataSource = value;
				var list = value as IBindingList;
				if (list != null)
				{
					list.ListChanged += OnListChanged;
				}
				Invalidate();
			}
		}

		public void ChangeView(ViewType viewType)
		{
			var old = View;
			// Every view type except StackedLine gets a LineSeriesView in this stub, so Bar, Area,
			// Point and Spline series are drawn as lines, unlike DevExpress, which creates a view
			// of the requested kind.
			View = viewType == ViewType.StackedLine ? new StackedLineSeriesView() : new LineSeriesView();
			if (old != null)
			{
				View.Color = old.Color;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void OnListChanged(object sender, ListChangedEventArgs e)
		{
			Invalidate();
		}

		private void Invalidate()
		{
			if (Owner != null)
			{
				Owner.RequestRedraw();
			}
		}

		/// <summary>The argument texts and values to draw, read from the data source.</summary>
		internal List<KeyValuePair<string, double>> GetPoints()
		{
			var result = new List<KeyValuePair<string, double>>();
			var items = dataSource as IEnumerable;
			if (items == null)
			{
				return result;
			}
			string valueMember = ValueDataMembers.Count > 0 ? ValueDataMembers[0] : null;
			foreach (var item in items.Cast<object>().ToList())
			{
				if (item == null)
				{
					continue;
				}
				var properties = TypeDescriptor.GetProperties(item);
				var argumentProperty = string.IsNullOrEmpty(ArgumentDataMember) ? null : properties[ArgumentDataMember];
				var valueProperty = string.IsNullOrEmpty(valueMember) ? null : properties[valueMember];
				if (valueProperty == null)
				{
					continue;
				}
				double value;
				try
				{
					value = Convert.ToDouble(valueProperty.GetValue(item));
				}
				catch (Exception)
				{
					continue;
				}
				result.Add(new KeyValuePair<string, double>(argumentProperty != null ? Convert.ToString(argumentProperty.GetValue(item)) : result.Count.ToString(), value));
			}
			return result;
		}
	}

	public class SeriesCollection : IEnumerable<Series>
	{
		private readonly List<Series> series = new List<Series>();
		private readonly ChartControl owner;

		internal SeriesCollection(ChartControl owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return series.Count; }
		}

		public Series this[int index]
		{
			get { return series[index]; }
		}

		public int Add(Series item)
		{
			item.Owner = owner;
			series.Add(item);
			owner.RequestRedraw();
			return series.Count - 1;
		}

		public Series Add(string name, ViewType viewType)
		{
			var item = new Series(name, viewType);
			Add(item);
			return item;
		}

		public void AddRange(Series[] range)
		{
			foreach (var item in range)
			{
				Add(item);
			}
		}

		public void RemoveAt(int index)
		{
			series[index].DataSource = null;
			series.RemoveAt(index);
			owner.RequestRedraw();
		}

		public void Clear()
		{
			foreach (var item in series)
			{
				item.DataSource = null;
			}
			series.Clear();
			owner.RequestRedraw();
		}

		public IEnumerator<Series> GetEnumerator()
		{
			return series.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return series.GetEnumerator();
		}
	}

	public class SeriesBase
	{
		public SeriesViewBase View { get; set; }
	}

	public class TitleBase
	{
		public bool Visible { get; set; } = true;
	}

	public class Title : TitleBase
	{
		public string Text { get; set; } = string.Empty;
	}

	public class ChartTitle : Title
	{
	}

	public class AxisTitle : Title
	{
		public AxisTitle()
		{
			Visible = false;
		}
	}

	public class AxisLabel : TitleBase
	{
	}

	public class ChartTitleCollection : IEnumerable
	{
		private readonly List<Title> titles = new List<Title>();
		private readonly ChartControl owner;

		internal ChartTitleCollection(ChartControl owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return titles.Count; }
		}

		public Title this[int index]
		{
			get { return titles[index]; }
		}

		public int Add(Title title)
		{
			titles.Add(title);
			owner.RequestRedraw();
			return titles.Count - 1;
		}

		public void Clear()
		{
			titles.Clear();
			owner.RequestRedraw();
		}

		public IEnumerator GetEnumerator()
		{
			return titles.GetEnumerator();
		}
	}

	public class Legend
	{
		public bool Visible { get; set; } = true;
		public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
		public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
		public LegendDirection Direction { get; set; }
		public bool EquallySpacedItems { get; set; } = true;
	}

	public class ScrollingRange
	{
		public bool SideMarginsEnabled { get; set; }
	}

	public class AxisRange
	{
		public bool Auto { get; set; } = true;
		public object MinValue { get; set; } = 0;
		public object MaxValue { get; set; } = 100;
		public bool AlwaysShowZeroLevel { get; set; }
		public bool SideMarginsEnabled { get; set; }
		public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
	}

	public class GridLines
	{
		public bool Visible { get; set; }
		public Color Color { get; set; } = Color.Gainsboro;
	}

	public class ConstantLine
	{
		public string Name { get; set; }
		public object AxisValue { get; set; }
		public Color Color { get; set; } = Color.Red;
		public bool Visible { get; set; } = true;
		public bool ShowBehind { get; set; }
		public bool ShowInLegend { get; set; }

		public string AxisValueSerializable
		{
			get { return Convert.ToString(AxisValue); }
			set { AxisValue = value; }
		}
	}

	public class ConstantLineCollection : IEnumerable<ConstantLine>
	{
		private readonly List<ConstantLine> lines = new List<ConstantLine>();

		public int Count
		{
			get { return lines.Count; }
		}

		public ConstantLine this[int index]
		{
			get { return lines[index]; }
		}

		public void AddRange(ConstantLine[] range)
		{
			lines.AddRange(range);
		}

		public ConstantLine GetConstantLineByName(string name)
		{
			return lines.FirstOrDefault(l => l.Name == name);
		}

		public IEnumerator<ConstantLine> GetEnumerator()
		{
			return lines.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return lines.GetEnumerator();
		}
	}

	public class AxisBase
	{
		public AxisRange Range { get; } = new AxisRange();
		public GridLines GridLines { get; } = new GridLines();
	}

	public class Axis2D : AxisBase
	{
		public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
		public AxisLabel Label { get; } = new AxisLabel();
		public AxisTitle Title { get; } = new AxisTitle();
		public string VisibleInPanesSerializable { get; set; }
	}

	public class AxisX : Axis2D
	{
	}

	public class AxisY : Axis2D
	{
		public AxisY()
		{
			GridLines.Visible = true;
		}
	}

	public class Diagram : ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class RectangleGradientFillOptions
	{
		public Color Color2 { get; set; }
	}

	public class FillStyle
	{
		public FillMode FillMode { get; set; }
		public object Options { get; set; }

		public void Assign(object options)
		{
			var gradient = options as RectangleGradientFillOptions;
			if (gradient != null)
			{
				FillMode = FillMode.Gradient;
				Options = gradient;
			}
		}
	}

	public class XYDiagramPaneBase
	{
		public Color BackColor { get; set; } = Color.Empty;
		public FillStyle FillStyle { get; } = new FillStyle();
	}

	public class XYDiagramDefaultPane : XYDiagramPaneBase
	{
	}

	public class XYDiagram2D : Diagram
	{
		public XYDiagramDefaultPane DefaultPane { get; } = new XYDiagramDefaultPane();
	}

	public class XYDiagram : XYDiagram2D
	{
		public AxisX AxisX { get; } = new AxisX();
		public AxisY AxisY { get; } = new AxisY();
	}

	public class BorderOptions
	{
		public bool Visible { get; set; } = true;
	}

	public class ChartOptionsPrint
	{
		public PrintSizeMode SizeMode { get; set; }
	}

	/// <summary>Draws its series as lines; nothing more of a chart.</summary>
	public class ChartControl : Control, ISupportInitialize
	{
		private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Sienna };
		private Diagram diagram = new XYDiagram();
		private bool redrawPending;

		public ChartControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			Series = new SeriesCollection(this);
			Titles = new ChartTitleCollection(this);
			BackColor = Color.White;
		}

		public SeriesCollection Series { get; private set; }
		public ChartTitleCollection Titles { get; private set; }
		public Legend Legend { get; } = new Legend();
		/// <summary>
		/// BorderOptions.Visible is never read in this stub, so no chart border is drawn either
		/// way.
		/// </summary>
		public BorderOptions BorderOptions { get; } = new BorderOptions();
		public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
		public SeriesBase SeriesTemplate { get; } = new SeriesBase();
		public string AppearanceName { get; set; } = "Default";

		public Diagram Diagram
		{
			get { return diagram; }
			set { diagram = value ?? new XYDiagram(); RequestRedraw(); }
		}

		public Series[] SeriesSerializable
		{
			get { return Series.ToArray(); }
			set
			{
				Series.Clear();
				Series.AddRange(value ?? new Series[0]);
			}
		}

		public bool IsPrintingAvailable
		{
			// Always true in this stub, whereas DevExpress returns false when its printing library
			// is not available.
			get { return true; }
		}

		public event CustomDrawSeriesEventHandler CustomDrawSeries;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			RequestRedraw();
		}

		/// <summary>Redraws on the control's thread, once for a burst of data changes.</summary>
		internal void RequestRedraw()
		{
			if (!IsHandleCreated || IsDisposed)
			{
				return;
			}
			if (InvokeRequired)
			{
				if (!redrawPending)
				{
					redrawPending = true;
					BeginInvoke(new MethodInvoker(() => { redrawPending = false; Invalidate(); }));
				}
				return;
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics, ClientRectangle);
		}

		private void Draw(Graphics g, Rectangle bounds)
		{
			g.Clear(BackColor);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			var area = bounds;
			area.Inflate(-8, -8);
			foreach (Title title in Titles)
			{
				if (title.Visible && !string.IsNullOrEmpty(title.Text))
				{
					using (var font = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold))
					{
						var size = TextRenderer.MeasureText(title.Text, font);
						TextRenderer.DrawText(g, title.Text, font, new Rectangle(area.Left, area.Top, area.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
						area.Y += size.Height + 4;
						area.Height -= size.Height + 4;
					}
				}
			}
			var shown = Series.Where(s => s.Visible).ToList();
			var legendItems = shown.Where(s => s.ShowInLegend).ToList();
			if (Legend.Visible && legendItems.Count > 0)
			{
				area = DrawLegend(g, area, legendItems);
			}
			var xy = diagram as XYDiagram;
			if (xy == null || area.Width < 20 || area.Height < 20)
			{
				return;
			}
			var pointsBySeries = shown.Select(s => s.GetPoints()).ToList();
			double min, max;
			if (xy.AxisY.Range.Auto)
			{
				var values = pointsBySeries.SelectMany(p => p).Select(p => p.Value).ToList();
				min = values.Count > 0 ? Math.Min(0, values.Min()) : 0;
				max = values.Count > 0 ? values.Max() : 1;
			}
			else
			{
				// Only AxisY's range is used here; AxisX.Range is never read, whereas DevExpress
				// limits the argument axis by its range too.
				min = Convert.ToDouble(xy.AxisY.Range.MinValue);
				max = Convert.ToDouble(xy.AxisY.Range.MaxValue);
			}
			if (max <= min)
			{
				max = min + 1;
			}
			int labelWidth = xy.AxisY.Label.Visible ? TextRenderer.MeasureText(max.ToString("0.##"), Font).Width + 6 : 0;
			int labelHeight = xy.AxisX.Label.Visible ? Font.Height + 4 : 0;
			if (xy.AxisY.Title.Visible && !string.IsNullOrEmpty(xy.AxisY.Title.Text))
			{
				TextRenderer.DrawText(g, xy.AxisY.Title.Text, Font, new Point(area.Left, area.Top), ForeColor);
				area.Y += Font.Height + 2;
				area.Height -= Font.Height + 2;
			}
			var plot = new Rectangle(area.Left + labelWidth, area.Top, area.Width - labelWidth, area.Height - labelHeight);
			if (plot.Width < 10 || plot.Height < 10)
			{
				return;
			}
			DrawPane(g, plot, xy.DefaultPane);
			int count = Math.Max(2, pointsBySeries.Count > 0 ? pointsBySeries.Max(p => p.Count) : 2);
			Func<int, float> xOf = i => plot.Left + (float)plot.Width * i / (count - 1);
			Func<double, float> yOf = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
			using (var gridPen = new Pen(xy.AxisY.GridLines.Color))
			{
				for (int step = 0; step <= 4; step++)
				{
					double value = min + (max - min) * step / 4;
					float y = yOf(value);
					if (xy.AxisY.GridLines.Visible)
					{
						g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
					}
					if (xy.AxisY.Label.Visible)
					{
						TextRenderer.DrawText(g, value.ToString("0.##"), Font, new Rectangle(area.Left, (int)y - Font.Height / 2, labelWidth - 4, Font.Height), ForeColor, TextFormatFlags.Right);
					}
				}
				if (xy.AxisX.GridLines.Visible)
				{
					for (int i = 0; i < count; i += Math.Max(1, count / 10))
					{
						g.DrawLine(gridPen, xOf(i), plot.Top, xOf(i), plot.Bottom);
					}
				}
			}
			g.DrawRectangle(SystemPens.ControlDark, plot);
			var arguments = pointsBySeries.OrderByDescending(p => p.Count).FirstOrDefault() ?? new List<KeyValuePair<string, double>>();
			if (xy.AxisX.Label.Visible && arguments.Count > 0)
			{
				int every = Math.Max(1, arguments.Count * 70 / Math.Max(plot.Width, 1));
				for (int i = 0; i < arguments.Count; i += every)
				{
					TextRenderer.DrawText(g, arguments[i].Key, Font, new Point((int)xOf(i) - 20, plot.Bottom + 2), ForeColor);
				}
			}
			for (int s = 0; s < shown.Count; s++)
			{
				DrawSeries(g, shown[s], pointsBySeries[s], s, xOf, yOf);
			}
			// Only AxisX constant lines are drawn, and ShowBehind and ShowInLegend are ignored;
			// DevExpress also draws the constant lines of AxisY.
			foreach (var line in xy.AxisX.ConstantLines)
			{
				if (!line.Visible || line.AxisValue == null)
				{
					continue;
				}
				int index = arguments.FindIndex(p => p.Key == Convert.ToString(line.AxisValue));
				if (index >= 0)
				{
					using (var pen = new Pen(line.Color))
					{
						g.DrawLine(pen, xOf(index), plot.Top, xOf(index), plot.Bottom);
					}
				}
			}
		}

		private static void DrawPane(Graphics g, Rectangle plot, XYDiagramPaneBase pane)
		{
			var gradient = pane.FillStyle.FillMode == FillMode.Gradient ? pane.FillStyle.Options as RectangleGradientFillOptions : null;
			var first = pane.BackColor.IsEmpty || pane.BackColor.A == 0 ? Color.White : pane.BackColor;
			if (gradient != null && !gradient.Color2.IsEmpty && gradient.Color2.A > 0)
			{
				using (var brush = new LinearGradientBrush(plot, first, gradient.Color2, LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, plot);
				}
			}
			else if (!pane.BackColor.IsEmpty && pane.BackColor.A > 0)
			{
				using (var brush = new SolidBrush(pane.BackColor))
				{
					g.FillRectangle(brush, plot);
				}
			}
		}

		private Color ColorOf(Series series, int index)
		{
			return series.View != null && !series.View.Color.IsEmpty ? series.View.Color : palette[index % palette.Length];
		}

		private void DrawSeries(Graphics g, Series series, List<KeyValuePair<string, double>> points, int index, Func<int, float> xOf, Func<double, float> yOf)
		{
			var view = series.View as LineSeriesView ?? new LineSeriesView();
			var options = new LineDrawOptions(view) { Color = ColorOf(series, index) };
			var legendOptions = new LineDrawOptions(view) { Color = options.Color };
			CustomDrawSeries?.Invoke(this, new CustomDrawSeriesEventArgs(series, options, legendOptions));
			if (points.Count == 0)
			{
				return;
			}
			var pts = points.Select((p, i) => new PointF(xOf(i), yOf(p.Value))).ToArray();
			using (var pen = new Pen(options.Color, Math.Max(1, options.Thickness)))
			{
				if (pts.Length > 1)
				{
					g.DrawLines(pen, pts);
				}
				bool markers = options.Marker.Visible || view.MarkerVisibility == DefaultBoolean.True;
				if (markers || pts.Length == 1)
				{
					int size = Math.Max(3, options.Marker.Size);
					using (var brush = new SolidBrush(options.Color))
					{
						foreach (var p in pts)
						{
							// Markers are always circles here, whatever Marker.Kind says, unlike
							// DevExpress, which draws the chosen marker shape.
							g.FillEllipse(brush, p.X - size / 2f, p.Y - size / 2f, size, size);
						}
					}
				}
			}
		}

		/// <summary>
		/// AlignmentHorizontal, AlignmentVertical and EquallySpacedItems are ignored: a vertical
		/// legend always sits at the right of the area and a horizontal one at the bottom, while
		/// DevExpress places the legend by its alignment.
		/// </summary>
		private Rectangle DrawLegend(Graphics g, Rectangle area, List<Series> items)
		{
			bool horizontal = Legend.Direction == LegendDirection.LeftToRight || Legend.Direction == LegendDirection.RightToLeft;
			var texts = items.Select(s => s.LegendText ?? s.Name ?? string.Empty).ToList();
			int rowHeight = Font.Height + 4;
			int itemWidth = texts.Count > 0 ? texts.Max(t => TextRenderer.MeasureText(t, Font).Width) + 24 : 0;
			Rectangle legend;
			if (horizontal)
			{
				int perRow = Math.Max(1, area.Width / Math.Max(itemWidth, 1));
				int rows = (texts.Count + perRow - 1) / perRow;
				legend = new Rectangle(area.Left, area.Bottom - rows * rowHeight, area.Width, rows * rowHeight);
				area.Height -= legend.Height + 4;
				for (int i = 0; i < texts.Count; i++)
				{
					DrawLegendItem(g, texts[i], ColorOf(items[i], Series.Where(s => s.Visible).ToList().IndexOf(items[i])),
						new Point(legend.Left + (i % perRow) * itemWidth, legend.Top + (i / perRow) * rowHeight));
				}
			}
			else
			{
				legend = new Rectangle(area.Right - itemWidth, area.Top, itemWidth, texts.Count * rowHeight);
				area.Width -= itemWidth + 4;
				for (int i = 0; i < texts.Count; i++)
				{
					DrawLegendItem(g, texts[i], ColorOf(items[i], Series.Where(s => s.Visible).ToList().IndexOf(items[i])), new Point(legend.Left, legend.Top + i * rowHeight));
				}
			}
			return area;
		}

		private void DrawLegendItem(Graphics g, string text, Color color, Point location)
		{
			using (var brush = new SolidBrush(color))
			{
				g.FillRectangle(brush, location.X + 2, location.Y + Font.Height / 2 - 1, 14, 4);
			}
			TextRenderer.DrawText(g, text, Font, new Point(location.X + 20, location.Y + 1), ForeColor);
		}

		/// <summary>An image of the chart at its current size.</summary>
		private Bitmap Render()
		{
			var size = new Size(Math.Max(Width, 200), Math.Max(Height, 150));
			var bitmap = new Bitmap(size.Width, size.Height);
			using (var g = Graphics.FromImage(bitmap))
			{
				Draw(g, new Rectangle(Point.Empty, size));
			}
			return bitmap;
		}

		public void ExportToImage(string filePath, ImageFormat format)
		{
			using (var bitmap = Render())
			{
				bitmap.Save(filePath, format);
			}
		}

		public void ExportToImage(Stream stream, ImageFormat format)
		{
			using (var bitmap = Render())
			{
				bitmap.Save(stream, format);
			}
		}

		/// <summary>PDF, XLS and XLSX writers are not part of the stand-in: these exports fail with a message.</summary>
		public void ExportToPdf(string filePath, PdfExportOptions options)
		{
			// DevExpress writes a PDF file here; this stub always throws and writes nothing.
			throw new NotSupportedException("PDF export is not available; export an image instead.");
		}

		public void ExportToHtml(string filePath, HtmlExportOptions options)
		{
			var imagePath = Path.ChangeExtension(filePath, ".png");
			ExportToImage(imagePath, ImageFormat.Png);
			var title = options != null && !string.IsNullOrEmpty(options.Title) ? options.Title : string.Empty;
			File.WriteAllText(filePath, "<html><head><title>" + System.Net.WebUtility.HtmlEncode(title) + "</title></head><body><img src=\""
				+ System.Net.WebUtility.HtmlEncode(Path.GetFileName(imagePath)) + "\"></body></html>");
		}

		public void ExportToXls(string filePath, XlsExportOptions options)
		{
			throw new NotSupportedException("Excel export is not available; export an image instead.");
		}

		public void ExportToXlsx(string filePath, XlsxExportOptions options)
		{
			throw new NotSupportedException("Excel export is not available; export an image instead.");
		}

		/// <summary>Prints the chart image scaled to the page.</summary>
		public void Print()
		{
			using (var bitmap = Render())
			using (var document = new PrintDocument())
			{
				document.PrintPage += (s, e) =>
				{
					var page = e.MarginBounds;
					float scale = Math.Min((float)page.Width / bitmap.Width, (float)page.Height / bitmap.Height);
					e.Graphics.DrawImage(bitmap, page.Left, page.Top, bitmap.Width * scale, bitmap.Height * scale);
				};
				using (var dialog = new PrintDialog { Document = document })
				{
					if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					{
						document.Print();
					}
				}
			}
		}
	}
}

namespace DevExpress.XtraCharts.Printing
{
	public enum PrintSizeMode { None, Stretch, Zoom }

	public class ChartPrinter
	{
	}
}
