/*
 * Collects the windows belonging to one process through the user32 enumeration calls, optionally
 * keeping only visible or only titled ones. GetChildWindows runs a single callback first over all
 * top-level windows and then, when a parent handle is given, over that parent's child windows,
 * appending matches from both passes to one list in the order found.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace gallelia.DradaVik.ExternalApps
{
	/// <summary>
	/// A window found by WindowEnumerator.
	/// </summary>
	public class WindowInfo
	{
		public IntPtr hWnd;

		public string Title;
	}

	/// <summary>
	/// Lists the windows of a process: its top-level windows and the children of a parent window.
	/// </summary>
	public class WindowEnumerator
	{
		private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr data);

		private readonly bool visibleOnly;

		private readonly bool titledOnly;

		/// <summary>
		/// Zero means the child-window pass is skipped.
		/// </summary>
		private readonly int parentHandle;

		private readonly int processId;

		public WindowEnumerator(bool visibleOnly, bool titledOnly, int parentHandle, int processId)
		{
			this.visibleOnly = visibleOnly;
			this.titledOnly = titledOnly;
			this.parentHandle = parentHandle;
			this.processId = processId;
		}

		public List<WindowInfo> GetChildWindows()
		{
			List<WindowInfo> windows = new List<WindowInfo>();
			// The callback always returns true, so enumeration never stops early.
			EnumWindowsProc add = delegate (IntPtr hWnd, IntPtr data)
			{
				uint windowProcessId;
				GetWindowThreadProcessId(hWnd, out windowProcessId);
				// Windows of other processes are dropped first; visibility is tested only when
				// visibleOnly is set.
				if (windowProcessId == (uint)this.processId && (!this.visibleOnly || IsWindowVisible(hWnd)))
				{
					// With a 1024-character buffer, GetWindowText returns at most 1023 characters
					// of a title.
					StringBuilder title = new StringBuilder(1024);
					GetWindowText(hWnd, title, title.Capacity);
					if (!this.titledOnly || title.Length > 0)
					{
						windows.Add(new WindowInfo { hWnd = hWnd, Title = title.ToString() });
					}
				}
				return true;
			};
			EnumWindows(add, IntPtr.Zero);
			// The child pass reuses the same callback, so children also have to belong to
			// processId and pass the same filters.
			if (this.parentHandle != 0)
			{
				EnumChildWindows(new IntPtr(this.parentHandle), add, IntPtr.Zero);
			}
			// Keeps the delegate reachable until both native enumerations have returned, so the
			// garbage collector cannot collect it while native code may still call it.
			GC.KeepAlive(add);
			return windows;
		}

		[DllImport("user32.dll")]
		private static extern bool EnumWindows(EnumWindowsProc callback, IntPtr data);

		[DllImport("user32.dll")]
		private static extern bool EnumChildWindows(IntPtr parent, EnumWindowsProc callback, IntPtr data);

		[DllImport("user32.dll")]
		private static extern bool IsWindowVisible(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);
	}
}
