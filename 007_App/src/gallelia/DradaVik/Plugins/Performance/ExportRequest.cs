namespace gallelia.DradaVik.Plugins.Performance
{
	/// <summary>
	/// What to export from a performance view: the connection name, the target file and its format.
	/// </summary>
	public class ExportRequest
	{
		public string Name { get; set; }

		public string File { get; set; }

		public PerformanceConnectionExportFileType FileType { get; set; }

		public PerformanceConnectionExportImageType ExportImageType { get; set; }
	}
}
