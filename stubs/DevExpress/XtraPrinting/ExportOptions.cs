// Stand-in for DevExpress.XtraPrinting export options (and the PrintingSystem / PageWatermark names the code
// imports): plain settings objects read by the chart's exports.
namespace DevExpress.XtraPrinting
{
	public class XlsExportOptions
	{
		public bool RawDataMode { get; set; }
		public string SheetName { get; set; }
	}

	public class XlsxExportOptions
	{
		public bool RawDataMode { get; set; }
		public string SheetName { get; set; }
	}

	public class PdfExportOptions
	{
		public bool ConvertImagesToJpeg { get; set; }
	}

	public class HtmlExportOptions
	{
		public string CharacterSet { get; set; }
		public bool RemoveSecondarySymbols { get; set; }
		public string Title { get; set; }
	}

	public class ImageExportOptions
	{
		public System.Drawing.Imaging.ImageFormat Format { get; set; }
	}

	public class PrintingSystem : System.ComponentModel.Component
	{
	}
}

namespace DevExpress.XtraPrinting.Drawing
{
	public class PageWatermark
	{
		public string Text { get; set; }
	}
}
