/*
 * Delimiter choices for export; Semicolon is value 0 and so the default.
 */
namespace gallelia.DradaVik.Plugins.Export.CSVFile
{
  public enum CSVExportDelimiters
  {
    Semicolon,
    Comma,
    Tab
  }
}
