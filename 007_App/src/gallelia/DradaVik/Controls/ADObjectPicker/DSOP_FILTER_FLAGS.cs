namespace gallelia.DradaVik.Controls.ADObjectPicker
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// The object filters of one picker scope; the layout matches the native structure.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct DSOP_FILTER_FLAGS
  {
    public DSOP_UPLEVEL_FILTER_FLAGS Uplevel;
    public uint flDownlevel;
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct DSOP_UPLEVEL_FILTER_FLAGS
  {
    public uint flBothModes;
    public uint flMixedModeOnly;
    public uint flNativeModeOnly;
  }
}
