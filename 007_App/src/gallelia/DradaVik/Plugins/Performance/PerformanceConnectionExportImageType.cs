/*
 * Four raster image formats from Jpeg to Bmp; Jpeg is value 0.
 */
namespace gallelia.DradaVik.Plugins.Performance
{
  public enum PerformanceConnectionExportImageType
  {
    Jpeg,
    Png,
    Gif,
    Bmp
  }
}
