/*
 * Groups user32 imports for reading key state, injecting input and mapping key codes.
 */
namespace WindowsInput.Native
{
	using System;
	using System.Runtime.InteropServices;

	public static class NativeMethods
	{
		/// <summary>
		/// These values are passed as the uMapType argument of MapVirtualKey after a cast to uint.
		/// </summary>
		internal enum MAPVK
		{
			MAPVK_VK_TO_VSC = 0x00,
			MAPVK_VSC_TO_VK = 0x01,
			MAPVK_VK_TO_CHAR = 0x02,
			MAPVK_VSC_TO_VK_EX = 0x03,
		}

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern short GetAsyncKeyState(ushort virtualKeyCode);

		[DllImport("user32.dll", SetLastError = true)]
		internal static extern short GetKeyState(ushort virtualKeyCode);

		/// <summary>
		/// Returns the number of inputs inserted; sizeOfInputStructure must equal the marshalled
		/// INPUT size. On a zero result, the error can be read with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		internal static extern uint SendInput(uint numberOfInputs, INPUT[] inputs, int sizeOfInputStructure);

		[DllImport("user32.dll")]
		internal static extern IntPtr GetMessageExtraInfo();

		[DllImport("user32.dll")]
		internal static extern uint MapVirtualKey(uint uCode, uint uMapType);
	}
}
