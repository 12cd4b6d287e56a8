/*
 * Delimiter choices for import; Semicolon is value 0 and so the default.
 */
namespace gallelia.DradaVik.Plugins.Import.CSVFile
{
  public enum CSVImportDelimiters
  {
    Semicolon,
    Comma,
    Tab
  }
}
