/*
 * Sequential native struct that describes one object-picker scope. Native code expects cbSize to
 * hold the marshalled struct size, and hr receives the result for that scope.
 */
namespace gallelia.DradaVik.Controls.ADObjectPicker
{
  using System;
  using System.Runtime.InteropServices;

  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Auto)]
  internal struct DSOP_SCOPE_INIT_INFO
  {
    public uint cbSize;
    public uint flType;
    public uint flScope;

    [MarshalAs(UnmanagedType.Struct)]
    public DSOP_FILTER_FLAGS FilterFlags;

    [MarshalAs(UnmanagedType.LPWStr)]
    public string pwzDcName;

    [MarshalAs(UnmanagedType.LPWStr)]
    public string pwzADsPath;

    public uint hr;
  }
}
