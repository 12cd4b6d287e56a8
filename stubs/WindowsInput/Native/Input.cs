// Stand-in for WindowsInput.Native.INPUT (with its KEYBDINPUT / MOUSEINPUT / HARDWAREINPUT union), the Win32 INPUT
// structure that SendInput takes, and for WindowsInput.Native.VirtualKeyCode (only the keys the code sends).
using System;
using System.Runtime.InteropServices;

namespace WindowsInput.Native
{
	public enum VirtualKeyCode : ushort
	{
		CONTROL = 0x11,
		MENU = 0x12,
		DELETE = 0x2E
	}

	public struct INPUT
	{
		public uint Type;
		public MOUSEKEYBDHARDWAREINPUT Data;
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct MOUSEKEYBDHARDWAREINPUT
	{
		[FieldOffset(0)] public MOUSEINPUT Mouse;
		[FieldOffset(0)] public KEYBDINPUT Keyboard;
		[FieldOffset(0)] public HARDWAREINPUT Hardware;
	}

	public struct MOUSEINPUT
	{
		public int X;
		public int Y;
		public uint MouseData;
		public uint Flags;
		public uint Time;
		public IntPtr ExtraInfo;
	}

	public struct KEYBDINPUT
	{
		public ushort KeyCode;
		public ushort Scan;
		public uint Flags;
		public uint Time;
		public IntPtr ExtraInfo;
	}

	public struct HARDWAREINPUT
	{
		public uint Msg;
		public ushort ParamL;
		public ushort ParamH;
	}
}
