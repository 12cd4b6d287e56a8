/*
 * Four target formats for export; Image is value 0.
 */
namespace gallelia.DradaVik.Plugins.Performance
{
  public enum PerformanceConnectionExportFileType
  {
    Image,
    Pdf,
    Html,
    Xls
  }
}
