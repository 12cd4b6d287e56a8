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

		/// <summary>
		/// Calls back once per screen, as user32's EnumDisplayMonitors does; the handle is the
		/// screen's position in Screen.AllScreens plus one, which GetMonitorInfo reads.
		/// </summary>
		public static bool EnumDisplayMonitors(IntPtr hdc, IntPtr clipRect, MonitorEnumProc callback, IntPtr data)
		{
			for (int i = 0; i < System.Windows.Forms.Screen.AllScreens.Length; i++)
			{
				Rectangle bounds = System.Windows.Forms.Screen.AllScreens[i].Bounds;
				NativeStructs.NativeRect rect = new NativeStructs.NativeRect { Left = bounds.Left, Top = bounds.Top, Right = bounds.Right, Bottom = bounds.Bottom };
				if (!callback(new IntPtr(i + 1), hdc, ref rect, data))
				{
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Fills the monitor and work-area rectangles, the primary flag (1) and the device name of
		/// a screen handed out by EnumDisplayMonitors.
		/// </summary>
		public static bool GetMonitorInfo(IntPtr monitorHandle, NativeStructs.MonitorInfo monitorInfo)
		{
			int index = monitorHandle.ToInt32() - 1;
			if (index < 0 || index >= System.Windows.Forms.Screen.AllScreens.Length)
			{
				return false;
			}
			System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.AllScreens[index];
			monitorInfo.Monitor = new NativeStructs.NativeRect { Left = screen.Bounds.Left, Top = screen.Bounds.Top, Right = screen.Bounds.Right, Bottom = screen.Bounds.Bottom };
			monitorInfo.WorkArea = new NativeStructs.NativeRect { Left = screen.WorkingArea.Left, Top = screen.WorkingArea.Top, Right = screen.WorkingArea.Right, Bottom = screen.WorkingArea.Bottom };
			monitorInfo.Flags = screen.Primary ? 1 : 0;
			monitorInfo.DeviceName = (screen.DeviceName ?? string.Empty).PadRight(32, '\0').Substring(0, 32).ToCharArray();
			return true;
		}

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
