/*
 * Declares an access enum and two COM interfaces imported by IID. The proffer interface registers
 * a service provider under a service GUID and returns a cookie through an out parameter, and
 * RevokeService takes a cookie back. The data-object interface passes BindOptions and
 * VariantHolder by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using App.RemoteTunnels;
using Resources;

namespace App.Web.Pages
{
	/// <summary>
	/// Each value is a distinct power of two, so values can be combined with bitwise OR: ReadAccess
	/// | WriteAccess gives 3.
	/// </summary>
	enum ServiceFlags
	{
		ReadAccess = 1,
		WriteAccess = 2,
		ExecuteAccess = 4,
		DeleteAccess = 8
	}

	[ComImport,
	Guid("CB728B20-F786-11CE-92AD-00AA00A74CD0"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IServiceProffer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ProfferService([In] ref Guid rguidService, [In, MarshalAs(UnmanagedType.Interface)] ns6.IComServiceProvider psp, out uint pdwCookie);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RevokeService([In] uint dwCookie);
	}

	[ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	Guid("0000010e-0000-0000-C000-000000000046")]
	interface IDataObjectNative
	{
		/// <summary>
		/// PreserveSig returns the HRESULT as an int, so no exception is raised and the caller must
		/// check the result itself; every member here except SetData works this way.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetData(ref BindOptions format, ref VariantHolder medium);
		/// <summary>
		/// This is the one member without PreserveSig, so a failing HRESULT is thrown as an
		/// exception instead of being returned.
		/// </summary>
		void SetData(ref BindOptions format, ref VariantHolder medium);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int QueryGetData(IntPtr format);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetCanonicalFormat(IntPtr formatIn, IntPtr formatOut);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int Advise(IntPtr format, IntPtr sink, int flags);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int Unadvise(uint connection, IntPtr data);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int EnumAdvise(IntPtr enumerator, uint count, IntPtr data, ref uint fetched);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetFlags(uint flags);
		[MethodImpl(MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int Notify(IntPtr data);
	}
}
