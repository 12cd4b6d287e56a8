using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Low-level keyboard hook (WH_KEYBOARD_LL) for the deep keyboard hook option.
	/// </summary>
	public static class KeyboardHook
	{
		public delegate IntPtr ActionCallback(int code, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// The installed hook; passed on to CallNextHookEx and removed with UnhookWindowsHookEx.
		/// </summary>
		public static IntPtr HookHandle;

		/// <summary>
		/// Installs the hook for the whole desktop. The caller must keep the callback referenced
		/// for as long as the hook is installed.
		/// </summary>
		public static IntPtr SetHook(ActionCallback callback)
		{
			using (Process process = Process.GetCurrentProcess())
			{
				using (ProcessModule module = process.MainModule)
				{
					// 13 is WH_KEYBOARD_LL.
					return SetWindowsHookEx(13, callback, GetModuleHandle(module.ModuleName), 0);
				}
			}
		}

		[DllImport("user32.dll", SetLastError = true)]
		private static extern IntPtr SetWindowsHookEx(int hookId, ActionCallback callback, IntPtr module, uint threadId);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool UnhookWindowsHookEx(IntPtr hook);

		[DllImport("user32.dll")]
		public static extern IntPtr CallNextHookEx(IntPtr hook, int code, IntPtr wParam, IntPtr lParam);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr GetModuleHandle(string moduleName);
	}
}
