/*
 * Imports a COM interface by its IID; its one call returns a window handle plus a user name and a
 * password as wide strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace App.RemoteTunnels
{
	[ComImport,
	Guid("79EAC9D0-BAF9-11CE-8C82-00AA004BA90B"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	ComConversionLoss]
	public interface IAuthenticator
	{
		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT from Authenticate is thrown as an exception
		/// rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Authenticate([ComAliasName("UrlMonInterop.wireHWND")] out IntPtr phwnd, [MarshalAs(UnmanagedType.LPWStr)] out string pszUsername, [MarshalAs(UnmanagedType.LPWStr)] out string pszPassword);
	}
}
