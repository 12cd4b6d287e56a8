using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using App.Import.Settings2;
using App.Performance.Settings2;

namespace ActionGroups
{
	/// <summary>
	/// Provides means of storage for a callback function.
	/// </summary>
	/// <remarks>
	/// The instance of this type is to be assigned to an unmanaged function pointer,
	/// the native code is then able to callback any called delegate and access the
	/// associated user data.
	/// </remarks>
	/// <threadsafety static="true" instance="true"/>
	class NativeHook : CriticalFinalizerObject, IDisposable
	{
		#region Attributes
		/// <summary>
		/// Serializes Dispose between explicit calls and the finalizer, so the native block is
		/// released once.
		/// </summary>
		private object m_lock = new object();
		/// <summary>
		/// Return the user defined object associated with the callback.
		/// </summary>
		public object Callback { get { return this.m_callback; } }

		/// <summary>
		/// Zero means the instance is disposed or its install failed; public members check this
		/// first.
		/// </summary>
		IntPtr m_callbackAddr = IntPtr.Zero;
		/// <summary>
		/// Return the thread ACL created for the callback.
		/// </summary>
		/// <exception cref="ObjectDisposedException">
		/// This instance has already been disposed.
		/// </exception>
		public IndexSelection ThreadACL
		{ 
			get 
			{ 
				if (IntPtr.Zero == this.m_callbackAddr)
					throw new ObjectDisposedException(typeof(NativeHook).FullName);
				return this.m_threadAcl; 
			} 
		}
		
		/// <summary>
		/// Check if a delegate is defined.
		/// </summary>
		/// <param name="typeIdx">The index of the delegate type to check.</param>
		/// <returns>Return <em>true</em> if the given delegate is defined.</returns>
		/// <exception cref="ObjectDisposedException">
		/// This instance has already been disposed.
		/// </exception>
		public bool QueryFlag(int typeIdx)
		{
			if (IntPtr.Zero == this.m_callbackAddr)
				throw new ObjectDisposedException(typeof(NativeHook).FullName);
			bool result;
			SelectionHelper.GetDelegate(this.m_callbackAddr, typeIdx, out result);
			return result;
		}
		#endregion

		#region Global ACL
		/// <summary>
		/// Return the global ACL for all native callbacks.
		/// </summary>
		/// <remarks>
		/// The callback constructors use this global ACL if no thread ACL is specified.
		/// </remarks>
		public static IndexSelection GlobalThreadACL { get { return s_globalThreadACL; } }
		/// <summary>
		/// Wraps a zero address, so it is not tied to any single callback block.
		/// </summary>
		private static IndexSelection s_globalThreadACL = new IndexSelection(IntPtr.Zero);
		#endregion

		#region Constructor
		/// <summary>
		/// Instances only come from Install or InstallRaw.
		/// </summary>
		private NativeHook()
		{
		}

		/// <summary>
		/// Release the native resources when the instance is collected.
		/// </summary>
		~NativeHook()
		{
			((IDisposable)this).Dispose();
		}

		/// <summary>
		/// Disposing of the instance.
		/// </summary>
		/// <remarks>
		/// Do not call this method within native code.
		/// </remarks>
		/// <threadsafety static="false" instance="true"/>
		void IDisposable.Dispose()
		{
			// Order matters: delegates are disabled while the block at m_callbackAddr is still
			// allocated, and only then is it freed. Zeroing the address makes every later call
			// throw or return early.
			lock (this.m_lock)
			{
				if (IntPtr.Zero == this.m_callbackAddr)
					return; // Object has already been disposed

				// Release the unmanaged function pointers
				SelectionHelper.DisableDelegates(this.m_callbackAddr);
				Marshal.FreeCoTaskMem(this.m_callbackAddr);

				// Release all managed resources
				this.m_callbackAddr = IntPtr.Zero;
				this.m_callback = null;
				this.m_delegate = null;
				this.m_gchandle.Free();
			}
		}
		#endregion

		#region Invokation
		private GCHandle m_gchandle = new GCHandle();
		/// <summary>
		/// Holds the managed delegate while native code uses the pointer from
		/// GetFunctionPointerForDelegate; that pointer does not keep the delegate reachable by
		/// itself.
		/// </summary>
		private Delegate m_delegate;
		private object m_callback;
		private IndexSelection m_threadAcl;

		/// <summary>
		/// Create an object and set a selected delegate with it.
		/// </summary>
		/// <param name="setDelegates">The address of the function doing the delegate setting.</param>
		/// <param name="method">A delegate for the function being called from the native code.</param>
		/// <param name="callback">The callback object to be passed across a native function call.</param>
		/// <returns>Return the newly created instance.</returns>
		/// <exception cref="DllNotFoundException"/>
		/// <exception cref="MissingMethodException"/>
		public static NativeHook Install(IntPtr setDelegates, Delegate method, object callback)
		{
			NativeHook result = new NativeHook();
			result.m_callback = callback;
			result.m_delegate = method;
			result.m_callbackAddr = Marshal.AllocCoTaskMem(IntPtr.Size);
			// Weak handle, so the pointer handed to native code does not keep this instance alive
			// and the finalizer can still run and release the native block.
			result.m_gchandle = GCHandle.Alloc(result, GCHandleType.Weak);

			// Initialize the callback object
			Marshal.WriteIntPtr(result.m_callbackAddr, IntPtr.Zero);
			try
			{
				SelectionHelper.InvokeSelectedDelegate(setDelegates,
					Marshal.GetFunctionPointerForDelegate(result.m_delegate),
					GCHandle.ToIntPtr(result.m_gchandle),
					result.m_callbackAddr);
			}
			catch (Exception x)
			{
				// Cleanup
				Marshal.FreeCoTaskMem(result.m_callbackAddr);
				// Zeroing the address makes the later finalizer's Dispose return early, so the
				// block and the handle are not freed twice.
				result.m_callbackAddr = IntPtr.Zero;
				result.m_gchandle.Free();
				throw x;
			}
			// The thread ACL exists only after a successful install.
			result.m_threadAcl = new IndexSelection(result.m_callbackAddr);
			return result;
		}

		/// <summary>
		/// Create an object and set a selected delegate with it.
		/// </summary>
		/// <param name="setDelegates">The address of the function doing the delegate setting.</param>
		/// <param name="method">The address of the function being called from the native code.</param>
		/// <param name="callback">The address of the callback object.</param>
		/// <returns>Return the newly created instance.</returns>
		/// <remarks>
		/// This is a low-level function which shouldn't be normally called.
		/// </remarks>
		/// <exception cref="DllNotFoundException"/>
		/// <exception cref="MissingMethodException"/>
		public static NativeHook InstallRaw(IntPtr setDelegates, IntPtr method, IntPtr callback)
		{
			NativeHook result = new NativeHook();
			// Raw variant: method and callback are passed as plain addresses and no delegate is
			// stored, so the caller must keep whatever they point to valid.
			result.m_callback = callback;
			result.m_callbackAddr = Marshal.AllocCoTaskMem(IntPtr.Size);
			result.m_gchandle = GCHandle.Alloc(result, GCHandleType.Weak);

			// Initialize the callback object
			try { SelectionHelper.InvokeSelectedDelegate(setDelegates, method, callback, result.m_callbackAddr); }
			catch (Exception x)
			{
				// Cleanup
				Marshal.FreeCoTaskMem(result.m_callbackAddr);
				result.m_callbackAddr = IntPtr.Zero;
				result.m_gchandle.Free();
				throw x;
			}
			result.m_threadAcl = new IndexSelection(result.m_callbackAddr);
			return result;
		}
		#endregion

		#region Library functions
		/// <summary>
		/// Look up the named library function and return its address.
		/// </summary>
		/// <param name="lib">The name of the library to bind the method from.</param>
		/// <param name="method">The name of the method to look up.</param>
		/// <returns>Return the address of the function.</returns>
		/// <exception cref="DllNotFoundException">The library being bound is not loaded.</exception>
		/// <exception cref="MissingMethodException">The method not found in the given library.</exception>
		public static IntPtr GetProcedureAddress(string lib, string method)
		{
			IntPtr clib = SelectionHelper.GetModuleHandle(lib);
			// A zero module handle is reported as the library not being loaded.
			if (IntPtr.Zero == clib)
				throw new DllNotFoundException("The given library is not loaded into the current process.");
			IntPtr proc = SelectionHelper.GetProcAddress(clib, method);
			if (IntPtr.Zero == proc)
				throw new MissingMethodException("The given method does not exist.");
			return proc;
		}

		/// <summary>
		/// Load the named library function and return a delegate for it.
		/// </summary>
		/// <typeparam name="T">The delegate type to be returned, including the calling convention.</typeparam>
		/// <param name="lib">The name of the library to bind the method from.</param>
		/// <param name="method">The name of the method to get the delegate.</param>
		/// <returns>Return a delegate for the native function.</returns>
		/// <exception cref="DllNotFoundException">The library being bound is not loaded.</exception>
		/// <exception cref="MissingMethodException">The method not found in the given library.</exception>
		public static T GetDelegate<T>(string lib, string method)
		{
			IntPtr proc = GetProcedureAddress(lib, method);
			// Goes through object because an unconstrained T cannot be cast from Delegate
			// directly. A T that is not a matching delegate type throws InvalidCastException.
			return (T)(object) Marshal.GetDelegateForFunctionPointer(proc, typeof(T));
		}
		#endregion

		#region Remoting functions
		internal static void ForceCollect()
		{
			// The second collection reclaims objects whose finalizers, including NativeHook's
			// native release, ran in between.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			SelectionHelper.RemoveAllFinished();
		}
		#endregion
	}
}
