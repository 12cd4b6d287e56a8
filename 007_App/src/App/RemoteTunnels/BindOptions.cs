/*
 * Sequential layout keeps the fields in their declared order when the struct is marshalled to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

namespace App.RemoteTunnels
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct BindOptions
	{
		public int Mode;

		public IntPtr Handle;

		public uint Size;

		public int Timeout;

		public uint Cookie;
	}
}
