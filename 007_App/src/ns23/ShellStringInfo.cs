/*
 * Sequential native struct holding four string pointers, an owner handle and flags. Each string
 * marshals as LPWStr, whatever CharSet.Auto would otherwise choose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace ns23
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	struct ShellStringInfo
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Caption;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string FileName;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Filter;
		public IntPtr Owner;
		public uint Flags;
	}
}
