/*
 * Binds entry points of the native hooking library, plus two kernel32 lookups, under the member
 * names the rest of the program calls. GetModuleHandle and GetProcAddress supply native function
 * addresses of the kind InvokeSelectedDelegate takes as its entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Import.Settings2
{
	/// <summary>
	/// Calls into the native hooking library (EasyHook) and kernel32 for NativeHook and IndexSelection.
	/// A failing status is raised as an exception (PreserveSig = false).
	/// </summary>
	internal static class SelectionHelper
	{
		private const string HookLibrary = "EasyHook64.dll";

		/// <summary>
		/// Member names differ from the native functions, so match calls by EntryPoint. This one is
		/// LhInstallHook, and its last argument is the hook handle that the other calls also take.
		/// </summary>
		[DllImport(HookLibrary, EntryPoint = "LhInstallHook", PreserveSig = false)]
		public static extern void InvokeSelectedDelegate(IntPtr entryPoint, IntPtr hookProc, IntPtr callback, IntPtr handle);

		[DllImport(HookLibrary, EntryPoint = "LhUninstallHook", PreserveSig = false)]
		public static extern void DisableDelegates(IntPtr handle);

		[DllImport(HookLibrary, EntryPoint = "LhWaitForPendingRemovals", PreserveSig = false)]
		public static extern void RemoveAllFinished();

		/// <summary>
		/// PreserveSig false makes the marshaller check the status, so the answer arrives only
		/// through result.
		/// </summary>
		[DllImport(HookLibrary, EntryPoint = "LhIsThreadIntercepted", PreserveSig = false)]
		public static extern void GetDelegate(IntPtr handle, int threadId, out bool result);

		/// <summary>
		/// count tells the native side how many entries of threadIds to read, so it must not exceed
		/// the array length.
		/// </summary>
		[DllImport(HookLibrary, EntryPoint = "LhSetInclusiveACL", PreserveSig = false)]
		public static extern void SelectInclusiveInWindow(int[] threadIds, int count, IntPtr handle);

		[DllImport(HookLibrary, EntryPoint = "LhSetExclusiveACL", PreserveSig = false)]
		public static extern void SelectExclusiveInWindow(int[] threadIds, int count, IntPtr handle);

		[DllImport(HookLibrary, EntryPoint = "LhSetGlobalInclusiveACL", PreserveSig = false)]
		public static extern void SelectInclusive(int[] threadIds, int count);

		[DllImport(HookLibrary, EntryPoint = "LhSetGlobalExclusiveACL", PreserveSig = false)]
		public static extern void SelectExclusive(int[] threadIds, int count);

		/// <summary>
		/// Returns IntPtr.Zero when the named module is not loaded in this process.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr GetModuleHandle(string moduleName);

		/// <summary>
		/// GetProcAddress only accepts ANSI names. Turning BestFitMapping off stops unmappable
		/// characters from being replaced with look-alikes.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, BestFitMapping = false)]
		public static extern IntPtr GetProcAddress(IntPtr module, string procName);
	}
}
