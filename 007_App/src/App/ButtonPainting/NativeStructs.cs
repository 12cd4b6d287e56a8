using System;
using System.Runtime.InteropServices;

namespace App.ButtonPainting
{
	/// <summary>
	/// Win32 structures read by NativeWindowMethods callers.
	/// </summary>
	public static class NativeStructs
	{
		/// <summary>
		/// RECT: screen edges, not a size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct NativeRect
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		/// <summary>
		/// WINDOWPOS, passed in LParam of WM_WINDOWPOSCHANGED.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct WindowPosition
		{
			public IntPtr Hwnd;

			public IntPtr HwndInsertAfter;

			public int X;

			public int Y;

			public int Width;

			public int Height;

			public int Flags;
		}

		/// <summary>
		/// MONITORINFOEX; a class so GetMonitorInfo can fill it in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public class MonitorInfo
		{
			public int Size = Marshal.SizeOf(typeof(MonitorInfo));

			public NativeRect Monitor;

			public NativeRect WorkArea;

			public int Flags;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public char[] DeviceName = new char[32];
		}
	}
}
