using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ns6
{
	/// <summary>
	/// The COM IServiceProvider (not System.IServiceProvider); the browser is asked for its
	/// service proffer through it, and BrowserAuthenticator serves the authentication service.
	/// </summary>
	[ComImport,
	Guid("6D5140C1-7436-11CE-8034-00AA006009FA"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComServiceProvider
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject);
	}
}
