using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace App.ButtonPainting
{
	/// <summary>
	/// Win32 window, monitor and console calls used to embed and position external windows.
	/// </summary>
	internal static class NativeWindowMethods
	{
		public delegate bool MonitorEnumProc(IntPtr monitorHandle, IntPtr deviceContext, ref NativeStructs.NativeRect clipRect, IntPtr data);

		[DllImport("kernel32.dll")]
		public static extern bool AttachConsole(int processId);

		[DllImport("kernel32.dll")]
		public static extern bool FreeConsole();

		[DllImport("user32.dll")]
		public static extern bool BringWindowToTop(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool EnumDisplayMonitors(IntPtr hdc, IntPtr clipRect, MonitorEnumProc callback, IntPtr data);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern bool GetMonitorInfo(IntPtr monitorHandle, [In, Out] NativeStructs.MonitorInfo monitorInfo);

		[DllImport("user32.dll")]
		public static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern int GetWindowLongA(IntPtr hWnd, int index);

		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr hWnd, int index, uint newLong);

		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, out NativeStructs.NativeRect rect);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

		[DllImport("user32.dll")]
		public static extern int GetWindowTextLengthA(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

		[DllImport("user32.dll")]
		public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr SetParent(IntPtr child, IntPtr newParent);

		[DllImport("user32.dll")]
		public static extern bool ShowWindow(IntPtr hWnd, int command);

		[DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool revert);

		[DllImport("user32.dll")]
		private static extern int TrackPopupMenuEx(IntPtr menu, uint flags, int x, int y, IntPtr owner, IntPtr parameters);

		/// <summary>
		/// The icon Windows shows for the file or program, e.g. the icon of an .exe.
		/// </summary>
		public static Icon GetAssociatedIcon(string path)
		{
			return Icon.ExtractAssociatedIcon(Environment.ExpandEnvironmentVariables(path));
		}

		/// <summary>
		/// Shows the system menu of an external window at the given screen point, owned by
		/// ownerHandle, and sends the chosen command (WM_SYSCOMMAND) to that window.
		/// </summary>
		public static void ShowSystemMenu(IntPtr windowHandle, IntPtr ownerHandle, Point location)
		{
			IntPtr menu = GetSystemMenu(windowHandle, false);
			// TPM_RETURNCMD (0x100): the command is returned instead of posted to the owner.
			int command = TrackPopupMenuEx(menu, 0x100, location.X, location.Y, ownerHandle, IntPtr.Zero);
			if (command != 0)
			{
				PostMessage(windowHandle, 0x112, new IntPtr(command), IntPtr.Zero);
			}
		}
	}
}
