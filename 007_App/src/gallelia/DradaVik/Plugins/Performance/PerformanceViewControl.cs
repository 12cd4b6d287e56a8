/*
 * Shows live performance counters as line series on a DevExpress chart, with a counter list in the
 * lower panel of a vertical split view. Callers add providers through AddDataProvider, which also
 * creates a chart series bound to that provider's sample store, and then call StartSampling to run
 * a UI timer. Each tick labels the previous round's values with its time and moves the time bar.
 * It then stamps a new sampleTime and starts a background task that reads every provider under one
 * of three polling strategies. The sampleTime and IsBusy fields are shared between the timer,
 * those tasks and StopAndClearProviders. Export, print and warning methods wrap the chart and the
 * overlay label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ns14;
using App.Web.Pages;
using ns23;
using App.Import.Csv;
using App.Logging;
using App.Dashboards;
using App.Dashboard;
using RoyalDocumentLibrary;
using Resources;

namespace gallelia.DradaVik.Plugins.Performance
{
	public class PerformanceViewControl : XtraUserControl
	{
		public enum ScrollModeKind
		{
			Time,
			Samples
		}

		/// <summary>
		/// Default window size handed to providers; the Capacity setter caps it and pushes it to
		/// every provider.
		/// </summary>
		private int capacity = 15;

		/// <summary>
		/// Timestamp of the round in flight; written on the UI thread by the tick and read by
		/// background collection tasks.
		/// </summary>
		private DateTime sampleTime;

		/// <summary>
		/// Vertical marker on the time axis, taken from the designer constant line in the
		/// constructor.
		/// </summary>
		private readonly ConstantLine timeBar;

		/// <summary>
		/// False until the first tick has run, so that tick has no earlier round to load.
		/// </summary>
		private bool hasSampled;

		private bool isBusy;

		private string connectionName;

		private Guid connectionId;

		private string username;

		private string password;

		private int sampleInterval;

		private int pollingIntervallStrategy;

		private int pollingIntervallStrategyThreashold;

		private ScrollModeKind scrollMode;

		private bool collectorBusy;

		private bool showLabels;

		private int markerKind;

		private int markerSize;

		private BindingList<IDataProvider> dataProviderList;

		private IContainer components;

		private ChartControl ChartControl;

		private PerformanceCounterListControl PerformanceCounterList;

		private System.Windows.Forms.Timer sampleTimer;

		public SplitContainerControl SplitPerformanceView;

		public LabelControl LabelControlEmptyCounterWarning;

		public bool IsBusy
		{
			get
			{
				return isBusy;
			}
			set
			{
				isBusy = value;
			}
		}

		public string ConnectionName
		{
			get
			{
				return connectionName;
			}
			set
			{
				connectionName = value;
			}
		}

		public Guid ConnectionId
		{
			get
			{
				return connectionId;
			}
			set
			{
				connectionId = value;
			}
		}

		public bool IsSampling
		{
			get
			{
				return sampleTimer.Enabled;
			}
		}

		public string Username
		{
			get
			{
				return username;
			}
			set
			{
				username = value;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		public int SampleInterval
		{
			get
			{
				return sampleInterval;
			}
			set
			{
				sampleInterval = value;
			}
		}

		public int PollingIntervallStrategy
		{
			get
			{
				return pollingIntervallStrategy;
			}
			set
			{
				pollingIntervallStrategy = value;
			}
		}

		public int PollingIntervallStrategyThreashold
		{
			get
			{
				return pollingIntervallStrategyThreashold;
			}
			set
			{
				pollingIntervallStrategyThreashold = value;
			}
		}

		/// <summary>
		/// Values above 259200 are clamped (300000 becomes 259200). Each current provider receives
		/// the result through ApplyInterval, but providers added later do not.
		/// </summary>
		public int Capacity
		{
			set
			{
				if (value > 259200)
				{
					value = 259200;
				}
				capacity = value;
				foreach (IDataProvider item in DataProviderList)
				{
					item.ApplyInterval(capacity);
				}
			}
			get
			{
				return capacity;
			}
		}

		public bool PerformanceCounterListVisibility
		{
			get
			{
				return ((Control)PerformanceCounterList).Visible;
			}
			set
			{
				SplitPerformanceView.PanelVisibility = (value ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1);
			}
		}

		public bool LegendVisibility
		{
			get
			{
				return ChartControl.Legend.Visible;
			}
			set
			{
				ChartControl.Legend.Visible = value;
			}
		}

		public ScrollModeKind ScrollMode
		{
			get
			{
				return scrollMode;
			}
			set
			{
				scrollMode = value;
			}
		}

		/// <summary>
		/// Reads back only when there is exactly one title; zero or several titles give an empty
		/// string.
		/// </summary>
		public string ChartTitle
		{
			get
			{
				if (ChartControl.Titles.Count != 1)
				{
					return string.Empty;
				}
				return ((Title)ChartControl.Titles[0]).Text;
			}
			set
			{
				// Blank or null input is ignored and leaves the current titles in place; any other
				// text replaces all titles with a single one.
				if (!string.IsNullOrWhiteSpace(value))
				{
					ChartControl.Titles.Clear();
					ChartTitle item = new ChartTitle
					{
						Text = value
					};
					ChartControl.Titles.Add(item);
				}
			}
		}

		public string VerticalAxisText
		{
			get
			{
				return ((Title)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Title).Text;
			}
			set
			{
				((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Title.Visible = false;
				if (!string.IsNullOrWhiteSpace(value))
				{
					((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Title.Visible = true;
					((Title)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Title).Text = value;
				}
			}
		}

		public bool ShowVerticalGrid
		{
			get
			{
				return ((AxisBase)((XYDiagram)ChartControl.Diagram).AxisX).GridLines.Visible;
			}
			set
			{
				((AxisBase)((XYDiagram)ChartControl.Diagram).AxisX).GridLines.Visible = value;
			}
		}

		public bool ShowHorizontalGrid
		{
			get
			{
				return ((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).GridLines.Visible;
			}
			set
			{
				((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).GridLines.Visible = value;
			}
		}

		public bool ShowVerticalScaleNumbers
		{
			get
			{
				return ((TitleBase)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Label).Visible;
			}
			set
			{
				((TitleBase)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisY).Label).Visible = value;
			}
		}

		public bool ShowTimeAxisLabels
		{
			get
			{
				return ((TitleBase)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisX).Label).Visible;
			}
			set
			{
				((TitleBase)((Axis2D)((XYDiagram)ChartControl.Diagram).AxisX).Label).Visible = value;
			}
		}

		public bool AutomaticVerticalScale
		{
			get
			{
				return ((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.Auto;
			}
			set
			{
				((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.Auto = value;
			}
		}

		public int MinVerticalScale
		{
			get
			{
				return (int)((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.MinValue;
			}
			set
			{
				((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.MinValue = value;
			}
		}

		public int MaxVerticalScale
		{
			get
			{
				return (int)((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.MaxValue;
			}
			set
			{
				((AxisBase)((XYDiagram)ChartControl.Diagram).AxisY).Range.MaxValue = value;
			}
		}

		/// <summary>
		/// If the chart rejects the name, the assignment throws and the catch switches to "Default"
		/// instead.
		/// </summary>
		public string AppearanceName
		{
			get
			{
				return ChartControl.AppearanceName;
			}
			set
			{
				try
				{
					ChartControl.AppearanceName = value;
				}
				catch
				{
					ChartControl.AppearanceName = "Default";
				}
			}
		}

		public bool CollectorBusy
		{
			get
			{
				return collectorBusy;
			}
			set
			{
				collectorBusy = value;
			}
		}

		public bool ShowLabels
		{
			get
			{
				return showLabels;
			}
			set
			{
				showLabels = value;
			}
		}

		public Color BackColor1
		{
			set
			{
				((XYDiagramPaneBase)((XYDiagram2D)ChartControl.Diagram).DefaultPane).BackColor = value;
			}
		}

		public Color BackColor2
		{
			set
			{
				// A fresh gradient options object holding only Color2 is copied into the pane fill
				// through Assign.
				RectangleGradientFillOptions obj = new RectangleGradientFillOptions
				{
					Color2 = value
				};
				((XYDiagram2D)ChartControl.Diagram).DefaultPane.FillStyle.Assign(obj);
			}
		}

		public Color TimeBarColor
		{
			get
			{
				return timeBar.Color;
			}
			set
			{
				timeBar.Color = value;
			}
		}

		public int MarkerKind
		{
			get
			{
				return markerKind;
			}
			set
			{
				markerKind = value;
			}
		}

		public int MarkerSize
		{
			get
			{
				return markerSize;
			}
			set
			{
				markerSize = value;
			}
		}

		public BindingList<IDataProvider> DataProviderList
		{
			get
			{
				return dataProviderList;
			}
			set
			{
				dataProviderList = value;
			}
		}

		public event EventHandler ToggleHighlightChanged;

		public event EventHandler ToggleLegendChanged;

		public event EventHandler ToggleCounterListChanged;

		public event EventHandler SelectedCounterChanged;

		/// <summary>
		/// InitializeComponent must run first, because the time bar, the counter list and the chart
		/// handler below all use designer-created controls.
		/// </summary>
		public PerformanceViewControl()
		{
			InitializeComponent();
			ConnectionId = Guid.Empty;
			PerformanceCounterList.PerformanceControl = this;
			SampleInterval = 1;
			CollectorBusy = false;
			MarkerKind = 0;
			MarkerSize = 0;
			PollingIntervallStrategyThreashold = 300;
			// The lookup depends on the name given to the constant line in InitializeComponent;
			// the name is then blanked, so a second lookup by that name would not find it.
			timeBar = ((Axis2D)((XYDiagram)ChartControl.Diagram).AxisX).ConstantLines.GetConstantLineByName("ConstantLine1");
			timeBar.Name = "";
			timeBar.Visible = true;
			DataProviderList = new BindingList<IDataProvider>();
			// The counter list and this control share the same BindingList, so adding or removing
			// providers shows up in both.
			PerformanceCounterList.List = DataProviderList;
			ChartControl.CustomDrawSeries += ChartControl_CustomDrawSeries;
			PerformanceCounterList.FocusedRowChanged += FocusedRowChanged;
			((AppearanceObject)LabelControlEmptyCounterWarning.Appearance).BackColor = CommonSkins.GetSkin(UserLookAndFeel.Default).Colors["Control"];
			((Control)SplitPerformanceView).BackColor = CommonSkins.GetSkin(UserLookAndFeel.Default).Colors["Control"];
			// Fixing Panel2 keeps the counter list at its size when the control is resized, so
			// only the chart grows or shrinks.
			SplitPerformanceView.FixedPanel = SplitFixedPanel.Panel2;
		}

		private void FocusedRowChanged(object sender, EventArgs e)
		{
			if (SelectedCounterChanged != null)
			{
				SelectedCounterChanged(sender, e);
			}
		}

		private int GetMaxCounterNameLength()
		{
			// The appended zero keeps Max from throwing on an empty list; with no providers the
			// result is 0.
			return PerformanceCounterList.List.Select((IDataProvider provider) => provider.Name.Length).Concat(new int[1]).Max();
		}

		public void ClearSeries()
		{
			ChartControl.Series.Clear();
		}

		/// <summary>
		/// The null checks matter because Shutdown disposes the chart and sets ChartControl to null
		/// before Dispose may run.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (ChartControl != null)
			{
				ChartControl.CustomDrawSeries -= ChartControl_CustomDrawSeries;
			}
			if (PerformanceCounterList != null)
			{
				PerformanceCounterList.FocusedRowChanged -= FocusedRowChanged;
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public void ExportImageFile(ExportRequest request)
		{
			try
			{
				ChartControl.ExportToImage(request.File, GetImageFormat(request.ExportImageType));
			}
			catch (Exception ex)
			{
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0}{1}{2}", Localizer.Translate("An error occurred while exporting the performance view."), Environment.NewLine, ex.Message), Localizer.Translate("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Warning, "Export", Localizer.Translate("An error occurred while exporting the performance view."), string.Empty, ex);
			}
		}

		/// <summary>
		/// The image is copied into a new Bitmap because a GDI+ image loaded from a stream needs
		/// that stream for its lifetime, and this stream is disposed on return.
		/// </summary>
		public Image CaptureImage()
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				ChartControl.ExportToImage(memoryStream, ImageFormat.Png);
				using (Image image = Image.FromStream(memoryStream))
				{
					return new Bitmap(image);
				}
			}
		}

		/// <summary>
		/// Zoom size mode is set on the chart itself before export and stays in effect for later
		/// prints.
		/// </summary>
		public void ExportPdfFile(ExportRequest request)
		{
			PdfExportOptions pdfExportOptions = new PdfExportOptions();
			pdfExportOptions.ConvertImagesToJpeg = true;
			ChartControl.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
			try
			{
				ChartControl.ExportToPdf(request.File, pdfExportOptions);
			}
			catch (Exception ex)
			{
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0}{1}{2}", Localizer.Translate("An error occurred while exporting the performance view."), Environment.NewLine, ex.Message), Localizer.Translate("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Warning, "Export", Localizer.Translate("An error occurred while exporting the performance view."), string.Empty, ex);
			}
		}

		/// <summary>
		/// Returns silently, with no message, when the chart reports printing as unavailable.
		/// </summary>
		public void ExportHtmlFile(ExportRequest request)
		{
			if (!ChartControl.IsPrintingAvailable)
			{
				return;
			}
			try
			{
				HtmlExportOptions options = new HtmlExportOptions
				{
					CharacterSet = "utf-8",
					RemoveSecondarySymbols = false,
					Title = "Unicode UTF-8 Example"
				};
				ChartControl.ExportToHtml(request.File, options);
			}
			catch (Exception ex)
			{
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0}{1}{2}", Localizer.Translate("An error occurred while exporting the performance view."), Environment.NewLine, ex.Message), Localizer.Translate("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Warning, "Export", Localizer.Translate("An error occurred while exporting the performance view."), string.Empty, ex);
			}
		}

		/// <summary>
		/// Writes two files: XLS to the requested path and XLSX to that path with ".xlsx" appended
		/// ("perf.xls" gives "perf.xls.xlsx"). If the XLS export throws, the XLSX file is not
		/// written.
		/// </summary>
		public void ExportExcelFiles(ExportRequest request)
		{
			if (!ChartControl.IsPrintingAvailable)
			{
				return;
			}
			try
			{
				XlsExportOptions options = new XlsExportOptions
				{
					RawDataMode = true,
					SheetName = ConnectionName
				};
				ChartControl.ExportToXls(request.File, options);
				XlsxExportOptions options2 = new XlsxExportOptions
				{
					RawDataMode = true,
					SheetName = ConnectionName
				};
				ChartControl.ExportToXlsx(request.File + ".xlsx", options2);
			}
			catch (Exception ex)
			{
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0}{1}{2}", Localizer.Translate("An error occurred while exporting the performance view."), Environment.NewLine, ex.Message), Localizer.Translate("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Warning, "Export", Localizer.Translate("An error occurred while exporting the performance view."), string.Empty, ex);
			}
		}

		public void PrintChart()
		{
			ChartControl.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
			ChartControl.Print();
		}

		/// <summary>
		/// A thickness of 1 becomes 2, and any other value becomes 1 (3 becomes 1). The index
		/// addresses ChartControl.Series directly.
		/// </summary>
		public void ToggleSeriesThickness(int index)
		{
			int num = ((LineSeriesView)ChartControl.Series[index].View).LineStyle.Thickness;
			num = ((num == 1) ? 2 : 1);
			((LineSeriesView)ChartControl.Series[index].View).LineStyle.Thickness = num;
			if (ToggleHighlightChanged != null)
			{
				ToggleHighlightChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// The focused row index of the counter list is used as the chart series index, so the two
		/// collections must be in the same order.
		/// </summary>
		public void ToggleSelectedSeriesThickness()
		{
			PerformanceCounterList.ToggleHighlight();
			ToggleSeriesThickness(PerformanceCounterList.FocusedRowIndex);
		}

		public void ToggleCounterListVisibility()
		{
			// Panel1 switches to Both; any other state, including Panel2 alone, switches to
			// Panel1.
			SplitPerformanceView.PanelVisibility = ((SplitPerformanceView.PanelVisibility == SplitPanelVisibility.Panel1) ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1);
			if (SplitPerformanceView.PanelVisibility == SplitPanelVisibility.Both)
			{
				AdjustSplitterPosition();
			}
			if (ToggleCounterListChanged != null)
			{
				ToggleCounterListChanged(this, new EventArgs());
			}
		}

		public void HideCounterList()
		{
			SplitPerformanceView.PanelVisibility = SplitPanelVisibility.Panel1;
		}

		/// <summary>
		/// The same index is used for the chart series and the provider list, and each flag is
		/// flipped on its own.
		/// </summary>
		public void ToggleSeriesVisibility(int index)
		{
			ChartControl.Series[index].Visible = !ChartControl.Series[index].Visible;
			DataProviderList[index].IsVisible = !DataProviderList[index].IsVisible;
		}

		public void ToggleLegend()
		{
			ChartControl.Legend.Visible = !ChartControl.Legend.Visible;
			if (ToggleLegendChanged != null)
			{
				ToggleLegendChanged(this, new EventArgs());
			}
		}

		public void ShowLegend()
		{
			ChartControl.Legend.Visible = true;
		}

		public void HideLegend()
		{
			ChartControl.Legend.Visible = false;
		}

		/// <summary>
		/// After this call ChartControl is null, so any member that touches the chart will throw.
		/// </summary>
		public void Shutdown()
		{
			StopAndClearProviders();
			ChartControl.Dispose();
			ChartControl = null;
		}

		/// <summary>
		/// Call this from a thread other than the one running the timer tick. IsBusy covers only
		/// the tick itself, not the collection tasks the tick starts, which may still be running
		/// when the list is cleared.
		/// </summary>
		public void StopAndClearProviders()
		{
			sampleTimer.Stop();
			while (IsBusy)
			{
				Thread.Sleep(250);
			}
			for (int i = 0; i < DataProviderList.Count; i++)
			{
				// StartPolling is called on each provider before its slot is nulled and the list
				// cleared, the same call StopSampling makes.
				DataProviderList[i].StartPolling();
				DataProviderList[i] = null;
			}
			DataProviderList.Clear();
		}

		/// <summary>
		/// The provider must be in the list before AddSeries runs, because AddSeries finds the
		/// series to bind through DataProviderList.Count - 1.
		/// </summary>
		public void AddDataProvider(IDataProvider provider)
		{
			DataProviderList.Add(provider);
			AddSeries(provider.Name, provider.Color, provider.DataStore);
			// The count is taken after adding. With up to 6 counters whose names are at most 50
			// characters, the legend stacks to the right of the chart; a seventh counter or a
			// 51-character name moves it below the chart, left to right.
			if (PerformanceCounterList.List.Count <= 6 && GetMaxCounterNameLength() <= 50)
			{
				ChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
				ChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
				ChartControl.Legend.Direction = LegendDirection.TopToBottom;
			}
			else
			{
				ChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
				ChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
				ChartControl.Legend.Direction = LegendDirection.LeftToRight;
			}
		}

		public List<IDataProvider> GetDataProviders()
		{
			return DataProviderList.ToList();
		}

		/// <summary>
		/// Only the chart series is removed; the matching provider stays in DataProviderList.
		/// </summary>
		public void RemoveSeries(int index)
		{
			ChartControl.Series.RemoveAt(index);
		}

		/// <summary>
		/// Does nothing when there are no providers. The interval is in seconds and is multiplied
		/// into timer milliseconds (5 gives 5000); a SampleInterval below 1 makes the Timer reject
		/// the interval with an exception.
		/// </summary>
		public void StartSampling()
		{
			if (DataProviderList.Count != 0)
			{
				foreach (IDataProvider dataProvider in DataProviderList)
				{
					dataProvider.StopPolling();
				}
				PerformanceCounterList.List = DataProviderList;
				AdjustSplitterPosition();
				// Seeds the round timestamp; the first tick only reads values, because hasSampled
				// is still false.
				sampleTime = DateTime.Now;
				sampleTimer.Interval = SampleInterval * 1000;
				sampleTimer.Start();
			}
		}

		public void StopSampling()
		{
			sampleTimer.Stop();
			foreach (IDataProvider dataProvider in DataProviderList)
			{
				dataProvider.StartPolling();
			}
		}

		/// <summary>
		/// Runs on every draw, so later changes to MarkerKind or MarkerSize take effect on the next
		/// repaint. A MarkerSize of 0 or below keeps the chart's default marker size.
		/// </summary>
		private void ChartControl_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
		{
			if (e.SeriesDrawOptions is LineDrawOptions)
			{
				((MarkerBase)((LineDrawOptions)e.SeriesDrawOptions).Marker).Kind = MarkerConverter.ToPointMarkerStyle(MarkerKind);
				if (MarkerSize > 0)
				{
					((SimpleMarker)((LineDrawOptions)e.SeriesDrawOptions).Marker).Size = MarkerConverter.ToMarkerPixelSize(MarkerSize);
				}
				((MarkerBase)((LineDrawOptions)e.LegendDrawOptions).Marker).Kind = MarkerConverter.ToPointMarkerStyle(MarkerKind);
				if (MarkerSize > 0)
				{
					((SimpleMarker)((LineDrawOptions)e.LegendDrawOptions).Marker).Size = MarkerConverter.ToMarkerPixelSize(MarkerSize);
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread once per interval. It closes the previous round and then opens a
		/// new one on a background task.
		/// </summary>
		private void SampleTimer_Tick(object sender, EventArgs e)
		{
			// StopAndClearProviders spins on this flag. The early return for an empty list clears
			// the flag first.
			IsBusy = true;
			if (DataProviderList.Count == 0)
			{
				IsBusy = false;
				return;
			}
			if (hasSampled)
			{
				// The format "hh" is a 12-hour clock with no AM or PM, so 13:05:07 becomes
				// "01:05:07" and both halves of the day share labels.
				string value = sampleTime.ToString("hh:mm:ss");
				if (ScrollMode == ScrollModeKind.Time)
				{
					timeBar.AxisValue = value;
				}
				// Only providers whose Identifier matches ConnectionId take the label; the others
				// are still polled below but never loaded here.
				foreach (IDataProvider item in DataProviderList.Where(BelongsToConnection))
				{
					item.LoadFrom(value);
				}
			}
			// The timestamp is reset only after the old one was used to label the loaded values;
			// reversing these steps would label them with the new round's time.
			sampleTime = DateTime.Now;
			foreach (IDataProvider dataProvider in DataProviderList)
			{
				// Last values are cleared before the task starts, so a provider that fails to
				// answer this round is left without a value.
				dataProvider.LastValueInternal = null;
			}
			new Task(CollectSamples).Start();
			hasSampled = true;
			IsBusy = false;
		}

		/// <summary>
		/// Any image type not listed here falls back to JPEG.
		/// </summary>
		private ImageFormat GetImageFormat(PerformanceConnectionExportImageType imageType)
		{
			switch (imageType)
			{
				default:
					return ImageFormat.Jpeg;
				case PerformanceConnectionExportImageType.Jpeg:
					return ImageFormat.Jpeg;
				case PerformanceConnectionExportImageType.Png:
					return ImageFormat.Png;
				case PerformanceConnectionExportImageType.Gif:
					return ImageFormat.Gif;
				case PerformanceConnectionExportImageType.Bmp:
					return ImageFormat.Bmp;
			}
		}

		private void AdjustSplitterPosition()
		{
			// The preferred list height is capped at a third of the control height; at 846 pixels
			// the cap is 282, so a preferred 400 becomes 282.
			int num = PerformanceCounterList.GetPreferredHeight();
			if (num > base.Height / 3)
			{
				num = base.Height / 3;
			}
			// The splitter position is the splitter bar height plus 3 pixels plus the capped list
			// height.
			SplitPerformanceView.SplitterPosition = SplitPerformanceView.SplitterBounds.Height + 3 + num;
		}

		private void AddSeries(string name, Color color, SampleSeries samples)
		{
			// The series gets an empty name; the provider name is shown only as legend text.
			ChartControl.Series.Add("", ViewType.Line);
			ChartControl.Series[ChartControl.Series.Count - 1].Visible = true;
			ChartControl.Series[ChartControl.Series.Count - 1].LabelsVisibility = DefaultBoolean.False;
			ChartControl.Series[ChartControl.Series.Count - 1].LegendText = name;
			ChartControl.Series[ChartControl.Series.Count - 1].ArgumentDataMember = "Argument";
			ChartControl.Series[ChartControl.Series.Count - 1].ValueDataMembers.AddRange("Value");
			ChartControl.Series[ChartControl.Series.Count - 1].CrosshairEnabled = DefaultBoolean.False;
			ChartControl.Series[ChartControl.Series.Count - 1].ChangeView(ViewType.Line);
			ChartControl.Series[ChartControl.Series.Count - 1].View.Color = color;
			((LineSeriesView)ChartControl.Series[ChartControl.Series.Count - 1].View).LineStyle.Thickness = 1;
			if (ChartControl.Series[ChartControl.Series.Count - 1].View is LineSeriesView)
			{
				((LineSeriesView)ChartControl.Series[ChartControl.Series.Count - 1].View).LineMarkerOptions.Visible = MarkerSize != 0;
				((MarkerBase)((LineSeriesView)ChartControl.Series[ChartControl.Series.Count - 1].View).LineMarkerOptions).Kind = MarkerConverter.ToPointMarkerStyle(MarkerKind);
				if (MarkerSize > 0)
				{
					((SimpleMarker)((LineSeriesView)ChartControl.Series[ChartControl.Series.Count - 1].View).LineMarkerOptions).Size = MarkerConverter.ToMarkerPixelSize(MarkerSize);
				}
			}
			// The series is located by provider count instead of series count, so it relies on the
			// provider having been appended just before this call.
			ChartControl.Series[DataProviderList.Count - 1].DataSource = samples.GetSamples();
		}

		/// <summary>
		/// Runs on a thread-pool task. It works on a snapshot so UI-thread changes to the binding
		/// list do not disturb the iteration, and sorts it by machine name with an ordinal
		/// comparison.
		/// </summary>
		private void CollectSamples()
		{
			List<IDataProvider> list = DataProviderList.ToList();
			list.Sort((IDataProvider first, IDataProvider second) => string.Compare(first.Machine, second.Machine, StringComparison.Ordinal));
			// A value of 2 polls each provider separately, 1 polls in batches per machine, and
			// every other value chooses per machine using the threshold.
			switch (PollingIntervallStrategy)
			{
				case 2:
					CollectPerProvider(list);
					break;
				case 1:
					CollectPerMachine(list);
					break;
				default:
					CollectByThreshold(list);
					break;
			}
		}

		/// <summary>
		/// Gives each machine 90% of the interval divided by its counter count. With a 1 s interval
		/// and a 300 ms threshold, 3 counters get 300 ms and are polled one by one, while 4
		/// counters get 225 ms and are batched.
		/// </summary>
		private void CollectByThreshold(List<IDataProvider> providers)
		{
			Dictionary<string, List<IDataProvider>> dictionary = new Dictionary<string, List<IDataProvider>>();
			foreach (IDataProvider item in providers)
			{
				if (!dictionary.ContainsKey(item.Machine))
				{
					dictionary[item.Machine] = new List<IDataProvider>();
				}
				dictionary[item.Machine].Add(item);
			}
			foreach (string key in dictionary.Keys)
			{
				try
				{
					if ((int)((double)(SampleInterval * 1000) * 0.9 / (double)dictionary[key].Count) < PollingIntervallStrategyThreashold)
					{
						CollectPerMachine(dictionary[key]);
					}
					else
					{
						CollectPerProvider(dictionary[key]);
					}
				}
				catch (Exception ex)
				{
					// A failure on one machine is logged as fatal, and the loop goes on with the
					// other machines.
					PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Fatal, "Plugin", ex.Message, string.Empty, ex);
				}
			}
		}

		private void CollectPerProvider(IList<IDataProvider> providers)
		{
			CollectorBusy = true;
			// Every provider gets the same time limit of 90% of the interval; 1 s gives 900 ms.
			int num = (int)((double)(SampleInterval * 1000) * 0.9);
			foreach (IDataProvider provider in providers)
			{
				List<IDataProvider> single = new List<IDataProvider>
				{
					provider
				};
				try
				{
					// Each provider runs in its own timed call, so an exception is logged for that
					// provider and the loop continues.
					TimedRunner<decimal?>.Run(new TimeSpan(0, 0, 0, 0, num), () => StartCollectionTask(single));
				}
				catch (Exception ex)
				{
					PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, string.Empty, ex);
				}
			}
			CollectorBusy = false;
		}

		/// <summary>
		/// The 500 set on the next line is always overwritten per machine before use.
		/// </summary>
		private void CollectPerMachine(IList<IDataProvider> providers)
		{
			CollectorBusy = true;
			int num = 500;
			Dictionary<string, List<IDataProvider>> dictionary = new Dictionary<string, List<IDataProvider>>();
			foreach (IDataProvider item in providers)
			{
				if (!dictionary.ContainsKey(item.Machine))
				{
					dictionary[item.Machine] = new List<IDataProvider>();
				}
				dictionary[item.Machine].Add(item);
			}
			foreach (string key in dictionary.Keys)
			{
				try
				{
					// The machine's share is 90% of the interval split across its counters; a 2 s
					// interval with 4 counters gives 450 ms.
					num = (int)((double)(SampleInterval * 1000) * 0.9 / (double)dictionary[key].Count);
					TimedRunner<decimal?>.Run(new TimeSpan(0, 0, 0, 0, num), () => StartCollectionTask(dictionary[key]));
				}
				catch (Exception ex)
				{
					PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, null, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, string.Empty, ex);
				}
			}
			CollectorBusy = false;
		}

		/// <summary>
		/// Returns 1 as soon as the task is started, without waiting for CollectValues, so the
		/// timed caller measures only the task launch.
		/// </summary>
		private int StartCollectionTask(IEnumerable<IDataProvider> providers)
		{
			new Task(delegate
			{
				CollectValues(providers);
			}).Start();
			return 1;
		}

		private void CollectValues(IEnumerable<IDataProvider> providers)
		{
			foreach (IDataProvider item in providers)
			{
				// Reads the shared sampleTime field at each call, so a read that runs after the
				// next tick uses the newer timestamp.
				item.GetValueAt(sampleTime);
			}
		}

		/// <summary>
		/// The label and the split view both fill the control, so bringing the label to the front
		/// covers the chart and counter list. The image and text are reset on every call.
		/// </summary>
		public void ShowEmptyWarning(bool show)
		{
			((AppearanceObject)LabelControlEmptyCounterWarning.Appearance).Image = ResourceCatalog.StatusInformation_48x48;
			((Control)LabelControlEmptyCounterWarning).Text = Localizer.Translate("No performance counters configured for this connection.");
			if (show)
			{
				((Control)LabelControlEmptyCounterWarning).BringToFront();
			}
			else
			{
				((Control)LabelControlEmptyCounterWarning).SendToBack();
			}
			((Control)LabelControlEmptyCounterWarning).Visible = show;
		}

		/// <summary>
		/// Always shows the label; ShowEmptyWarning(false) is the call that hides it again.
		/// </summary>
		public void ShowUnavailableWarning()
		{
			((AppearanceObject)LabelControlEmptyCounterWarning.Appearance).Image = ResourceCatalog.StatusWarning_48x48;
			((Control)LabelControlEmptyCounterWarning).Text = Localizer.Translate("The configured performance counters aren't available. Make sure credentials and permissions are configured correctly.");
			((Control)LabelControlEmptyCounterWarning).BringToFront();
			((Control)LabelControlEmptyCounterWarning).Visible = true;
		}

		/// <summary>
		/// Designer layout. The constant line named here is the one the constructor looks up, and
		/// the timer interval set here is replaced by StartSampling.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.ConstantLine constantLine = new DevExpress.XtraCharts.ConstantLine();
			DevExpress.XtraCharts.RectangleGradientFillOptions rectangleGradientFillOptions = new DevExpress.XtraCharts.RectangleGradientFillOptions();
			DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.StackedLineSeriesView stackedLineSeriesView = new DevExpress.XtraCharts.StackedLineSeriesView();
			DevExpress.XtraCharts.StackedLineSeriesView stackedLineSeriesView2 = new DevExpress.XtraCharts.StackedLineSeriesView();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceViewControl));
			this.ChartControl = new DevExpress.XtraCharts.ChartControl();
			this.PerformanceCounterList = new App.Dashboards.PerformanceCounterListControl();
			this.sampleTimer = new System.Windows.Forms.Timer(this.components);
			this.SplitPerformanceView = new DevExpress.XtraEditors.SplitContainerControl();
			this.LabelControlEmptyCounterWarning = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ChartControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stackedLineSeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stackedLineSeriesView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitPerformanceView)).BeginInit();
			this.SplitPerformanceView.SuspendLayout();
			this.SuspendLayout();
			// 
			// ChartControl
			// 
			this.ChartControl.BorderOptions.Visible = false;
			constantLine.AxisValueSerializable = "1";
			constantLine.Name = "ConstantLine1";
			constantLine.ShowBehind = true;
			constantLine.ShowInLegend = false;
			xyDiagram.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine});
			xyDiagram.AxisX.Range.AlwaysShowZeroLevel = true;
			xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
			xyDiagram.AxisX.Range.SideMarginsEnabled = true;
			xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram.AxisY.Range.AlwaysShowZeroLevel = true;
			xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
			xyDiagram.AxisY.Range.SideMarginsEnabled = true;
			xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram.DefaultPane.BackColor = System.Drawing.Color.Transparent;
			xyDiagram.DefaultPane.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
			rectangleGradientFillOptions.Color2 = System.Drawing.Color.Transparent;
			xyDiagram.DefaultPane.FillStyle.Options = rectangleGradientFillOptions;
			this.ChartControl.Diagram = xyDiagram;
			this.ChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
			this.ChartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
			this.ChartControl.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
			this.ChartControl.Legend.EquallySpacedItems = false;
			this.ChartControl.Location = new System.Drawing.Point(0, 0);
			this.ChartControl.Name = "ChartControl";
			series.Name = "Series 1";
			series.ShowInLegend = false;
			lineSeriesView.LineStyle.Thickness = 1;
			lineSeriesView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
			series.View = lineSeriesView;
			series2.Name = "Series 2";
			series2.ShowInLegend = false;
			stackedLineSeriesView.LineMarkerOptions.Size = 30;
			stackedLineSeriesView.LineStyle.Thickness = 1;
			stackedLineSeriesView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
			series2.View = stackedLineSeriesView;
			this.ChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series,
        series2};
			stackedLineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
			this.ChartControl.SeriesTemplate.View = stackedLineSeriesView2;
			this.ChartControl.Size = new System.Drawing.Size(902, 750);
			this.ChartControl.TabIndex = 0;
			// 
			// PerformanceCounterList
			// 
			this.PerformanceCounterList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PerformanceCounterList.List = null;
			this.PerformanceCounterList.Location = new System.Drawing.Point(0, 0);
			this.PerformanceCounterList.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.PerformanceCounterList.Name = "PerformanceCounterList";
			this.PerformanceCounterList.Size = new System.Drawing.Size(902, 91);
			this.PerformanceCounterList.TabIndex = 0;
			// 
			// sampleTimer
			// 
			this.sampleTimer.Interval = 1000;
			this.sampleTimer.Tick += new System.EventHandler(this.SampleTimer_Tick);
			// 
			// SplitPerformanceView
			// 
			this.SplitPerformanceView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitPerformanceView.Horizontal = false;
			this.SplitPerformanceView.Location = new System.Drawing.Point(0, 0);
			this.SplitPerformanceView.Name = "SplitPerformanceView";
			// 
			// SplitPerformanceView.Panel1
			// 
			this.SplitPerformanceView.Panel1.Controls.Add(this.ChartControl);
			this.SplitPerformanceView.Panel1.Text = "Panel1";
			// 
			// SplitPerformanceView.Panel2
			// 
			this.SplitPerformanceView.Panel2.Controls.Add(this.PerformanceCounterList);
			this.SplitPerformanceView.Panel2.Text = "Panel2";
			this.SplitPerformanceView.Size = new System.Drawing.Size(902, 846);
			this.SplitPerformanceView.SplitterPosition = 750;
			this.SplitPerformanceView.TabIndex = 1;
			this.SplitPerformanceView.Text = "splitContainerControl1";
			// 
			// LabelControlEmptyCounterWarning
			// 
			this.LabelControlEmptyCounterWarning.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControlEmptyCounterWarning.Appearance.Image")));
			this.LabelControlEmptyCounterWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.LabelControlEmptyCounterWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.LabelControlEmptyCounterWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.LabelControlEmptyCounterWarning.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelControlEmptyCounterWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlEmptyCounterWarning.Location = new System.Drawing.Point(0, 0);
			this.LabelControlEmptyCounterWarning.Name = "LabelControlEmptyCounterWarning";
			this.LabelControlEmptyCounterWarning.Size = new System.Drawing.Size(902, 846);
			this.LabelControlEmptyCounterWarning.TabIndex = 2;
			this.LabelControlEmptyCounterWarning.Text = "No counters configured for this connection.";
			this.LabelControlEmptyCounterWarning.Visible = false;
			// 
			// PerformanceViewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.SplitPerformanceView);
			this.Controls.Add(this.LabelControlEmptyCounterWarning);
			this.Name = "PerformanceViewControl";
			this.Size = new System.Drawing.Size(902, 846);
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stackedLineSeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stackedLineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChartControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitPerformanceView)).EndInit();
			this.SplitPerformanceView.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Used by the tick to choose which providers load the finished round's label.
		/// </summary>
		private bool BelongsToConnection(IDataProvider provider)
		{
			return provider.Identifier == ConnectionId;
		}
	}
}
