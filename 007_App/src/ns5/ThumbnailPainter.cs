/*
 * Intercepts the process's gdi32 BitBlt and StretchBlt calls through NativeHook so that drawing
 * aimed at certain windows can be copied into per-window shadow bitmaps and scaled into
 * thumbnails. Windows are registered by handle with a ThumbnailSurface. Each intercepted call
 * finds the window behind the destination DC, walks four parents up to reach the registered
 * handle, and copies the source pixels. At most once per refresh interval, a half-tone scaled
 * bitmap is built and passed to a thread-pool item that stores it on the surface. Current lazily
 * creates one shared instance that owns both hooks and the registry, and the registry is guarded
 * by lock(this).
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using ActionGroups;
using App.Dashboard;

namespace ns5
{
	internal class ThumbnailPainter
	{
		private enum RasterOperation : uint
		{
			SrcCopy = 0x00CC0020,
			SrcPaint = 0x00EE0086,
			SrcAnd = 0x008800C6,
			SrcInvert = 0x00660046,
			SrcErase = 0x00440328,
			NotSrcCopy = 0x00330008,
			NotSrcErase = 0x001100A6,
			MergeCopy = 0x00C000CA,
			MergePaint = 0x00BB0226,
			PatCopy = 0x00F00021,
			PatPaint = 0x00FB0A09,
			PatInvert = 0x005A0049,
			DstInvert = 0x00550009,
			Blackness = 0x00000042,
			Whiteness = 0x00FF0062,
			NoMirrorBitmap = 0x40000000
		}

		private enum ObjectType : uint
		{
			Pen = 1,
			Brush = 2,
			DeviceContext = 3,
			MetaDeviceContext = 4,
			Palette = 5,
			Font = 6,
			Bitmap = 7,
			Region = 8,
			MetaFile = 9,
			MemoryDeviceContext = 10,
			ExtPen = 11,
			EnhMetaDeviceContext = 12,
			EnhMetaFile = 13
		}

		private enum StretchMode
		{
			BlackOnWhite = 0x00000001,
			WhiteOnBlack = 0x00000002,
			ColorOnColor = 0x00000003,
			HalfTone = 0x00000004
		}

		/// <summary>
		/// The direct import is what the wrappers call to do the real drawing after capturing. The
		/// delegate type below gives the managed wrapper's signature for the function pointer
		/// handed to NativeHook.Install.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
		private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc,
			int nXSrc, int nYSrc, RasterOperation dwRop);
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = false)]
		private delegate bool BitBltDelegate(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc,
			int nXSrc, int nYSrc, RasterOperation dwRop);
		/// <summary>
		/// Holding the hook in a field keeps it, and through it the wrapper delegate, reachable;
		/// once collected, its finalizer disposes the native callback slot.
		/// </summary>
		private NativeHook NativeBitBltCallback;

		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		private static extern void RtlMoveMemory(IntPtr Destination, IntPtr Source, Int32 Length);

		[DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
		private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

		[DllImport("gdi32.dll", SetLastError = true)]
		static extern IntPtr CreateCompatibleDC(IntPtr hdc);

		[StructLayout(LayoutKind.Sequential)]
		public struct BitmapInfo
		{
			public Int32 Type;
			public int Width;
			public int Height;
			public int WidthBytes;
			public Int16 Planes;
			public Int16 BitsPerPixel;
			public IntPtr Bits;
		}

		private struct Dimensions
		{
			public int Width;
			public int Height;

			public Dimensions(int cx, int cy)
			{
				this.Width = cx;
				this.Height = cy;
			}
		}

		[DllImport("gdi32.dll")]
		static extern bool GetBitmapDimensionEx(IntPtr hBitmap, out Dimensions dimension);

		[DllImport("gdi32.dll")]
		static extern IntPtr GetCurrentObject(IntPtr hdc, ObjectType uObjectType);

		[DllImport("gdi32.dll")]
		static extern int GetObject(IntPtr hgdiobj, int cbBuffer, IntPtr lpvObject);

		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
		static extern IntPtr GetParent(IntPtr hWnd);

		[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		static extern int GetWindowText(IntPtr hWnd, [Out]StringBuilder lpString, int nMaxCount);

		[DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
		static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

		[DllImport("gdi32.dll")]
		private static extern int SetStretchBltMode(IntPtr hdc, StretchMode nStretchMode);

		[DllImport("gdi32.dll")]
		private static extern bool StretchBlt(IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest,
			int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightYSrc,
			RasterOperation dwRop);
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = false)]
		private delegate bool StretchBltDelegate(IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest,
			int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightYSrc,
			RasterOperation dwRop);
		private NativeHook NativeStretchBltCallback = null;

		[DllImport("user32.dll")]
		static extern IntPtr WindowFromDC(IntPtr hdc);

		/// <summary>
		/// Keys are the ancestor handles passed to RegisterWindow, four parent levels above the
		/// window that actually draws.
		/// </summary>
		private Dictionary<IntPtr, ThumbnailSurface> readableWindows = new Dictionary<IntPtr, ThumbnailSurface>();

		private static ThumbnailPainter singletonInstance;
		private static object singletonInstanceLock = new object(); // Lock for creating ThumbnailPainter singleton instance

		/// <summary>
		/// The instance is assigned only after the constructor returns, so if installing a hook
		/// throws, singletonInstance stays null and the next access tries again.
		/// </summary>
		public static ThumbnailPainter Current
		{ 
			get {
				ThumbnailPainter capture;

				lock (singletonInstanceLock)
				{
					if (singletonInstance == null)
					{
						singletonInstance = new ThumbnailPainter();
					}

					capture = singletonInstance;
				}

				return capture;
			}
		}
		
		/// <summary>
		/// Each hook is installed from gdi32's own export address plus a managed wrapper.
		/// GetProcedureAddress throws DllNotFoundException or MissingMethodException if gdi32 or
		/// the export can't be found.
		/// </summary>
		protected ThumbnailPainter()
		{
			try
			{
				if (NativeStretchBltCallback == null)
				{
					NativeStretchBltCallback = NativeHook.Install(
						NativeHook.GetProcedureAddress(
							"gdi32.dll", "StretchBlt"),
								new StretchBltDelegate(this.StretchBltCustomizableWrapper),
								this);
					NativeStretchBltCallback.ThreadACL.SetExclusive(new int[1]);
				}

				if (NativeBitBltCallback == null)
				{
					NativeBitBltCallback = NativeHook.Install(
						NativeHook.GetProcedureAddress(
							"gdi32.dll", "BitBlt"),
								new BitBltDelegate(this.BitBltCustomizableWrapper),
								this);
					NativeBitBltCallback.ThreadACL.SetExclusive(new int[1]);
				}

			}
			catch (Exception x)
			{
				throw x;
			}

		}

		/// <summary>
		/// Duplicate handles are ignored, so the first registration's position, size and connection
		/// stay in effect; a later call for the same handle does not update them.
		/// </summary>
		public void RegisterWindow(IntPtr handle, int x, int y, uint width, uint height, RoyalDocumentLibrary.RoyalConnection royalConnection)
		{
			lock (this)
			{
				if (!readableWindows.ContainsKey(handle))
				{
					ThumbnailSurface capture = new ThumbnailSurface(handle, x, y, width, height, royalConnection);
					readableWindows.Add(handle, capture);
				}
			}
		}

		/// <summary>
		/// Capturing happens first, then the original arguments are always forwarded, so the caller
		/// gets the real BitBlt result and its drawing is unchanged.
		/// </summary>
		private bool BitBltCustomizableWrapper(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc,
			int nXSrc, int nYSrc, RasterOperation dwRop)
		{
			if (IsMemDC(hdcDest))
			{
				//If it's targeting a memory device context, it means that a 
				//window is being drawn on it
				//Let's try to capture the window drawing
				this.TakeThumbnailForWindow(hdcDest, nXDest, nYDest, hdcSrc, nXSrc, nYSrc, nWidth, nHeight);

			}

			return BitBlt(hdcDest, nXDest, nYDest, nWidth, nHeight, hdcSrc, nXSrc, nYSrc, dwRop);
		}

		/// <summary>
		/// Lazily creates the shadow DC and a surface-sized bitmap, keeping the previously selected
		/// object in OldDCObject. It then copies the intercepted rectangle into the shadow at the
		/// destination offset, so partial repaints build up a full image of the window.
		/// </summary>
		private Bitmap CreateThumbnailFromCapture(
			ThumbnailSurface capture,
			IntPtr hdcDest,
			IntPtr hdcSrc,
			int nXSrc,
			int nYSrc,
			int nWidth,
			int nHeight,
			int nXDest,
			int nYDest)
		{
			if (capture.ShadowMemoryDC == IntPtr.Zero)
			{
				capture.ShadowMemoryDC = CreateCompatibleDC(hdcSrc);
			}

			if (capture.ShadowBitmap == IntPtr.Zero)
			{
				capture.ShadowBitmap = CreateCompatibleBitmap(hdcSrc, capture.Width, capture.Height);
				capture.OldDCObject = SelectObject(capture.ShadowMemoryDC, capture.ShadowBitmap);
			}

			BitBlt(capture.ShadowMemoryDC, nXDest, nYDest, nWidth, nHeight, hdcSrc, nXSrc, nYSrc, RasterOperation.SrcCopy);

			Bitmap thumbnail = null;

			if (capture.ShadowBitmap != IntPtr.Zero)
			{
				if (this.CanRefreshThumbnail(capture))
				{
					// The resolution is the thumbnail width, and the height keeps the aspect
					// ratio: a 1280x720 surface at resolution 256 gives 720*256/1280 = 144.
					double factor = Convert.ToDouble(capture.ThumbnailResolution);
					double height = ((double)capture.Height * factor) / capture.Width;

					if (capture.ThumbnailMemoryDC == IntPtr.Zero)
					{
						capture.ThumbnailMemoryDC = CreateCompatibleDC(hdcSrc);
					}

					// The thumbnail bitmap is created once, at the first computed size; a later
					// change of ThumbnailResolution does not resize it.
					if (capture.ThumbnailBitmap == IntPtr.Zero)
					{
						capture.ThumbnailBitmap = CreateCompatibleBitmap(hdcSrc, (int)factor, (int)height);
						capture.OldDCThumbnailObject = SelectObject(capture.ThumbnailMemoryDC, capture.ThumbnailBitmap);
					}

					// HalfTone averages source pixels while shrinking instead of dropping rows and
					// columns.
					SetStretchBltMode(capture.ThumbnailMemoryDC, StretchMode.HalfTone);

					StretchBlt(
						capture.ThumbnailMemoryDC,
						0,
						0,
						(int)factor,
						(int)height,
						capture.ShadowMemoryDC,
						0,
						0,
						capture.Width,
						capture.Height,
						RasterOperation.SrcCopy);

					IntPtr hbitmap = capture.ThumbnailBitmap;

					try
					{
						// FromHbitmap makes a separate GDI+ bitmap, so the GDI thumbnail bitmap
						// can be reused on the next refresh. Tag carries the UTC tick stamp just
						// recorded by CanRefreshThumbnail. If creation fails, the result is null
						// and nothing is queued.
						thumbnail = Bitmap.FromHbitmap(hbitmap);
						thumbnail.Tag = (ulong)capture.TicksStamp;
					}
					catch
					{
						thumbnail = null;
					}
				}
			}

			return thumbnail;
		}

		/// <summary>
		/// Lookup runs under the lock, but the shadow copy and scaling run on the drawing thread
		/// inside the hook. Only storing the finished bitmap is deferred to the thread pool.
		/// </summary>
		private void TakeThumbnailForWindow(IntPtr hdcDest, int nXDest, int nYDest, IntPtr hdcSrc, int nXSrc, int nYSrc, int nWidth, int nHeight)
		{
			IntPtr hwnd = WindowFromDC(hdcDest);

			if (hwnd == IntPtr.Zero) return;

			ThumbnailSurface capture;

			lock (this)
			{
				if (readableWindows.ContainsKey(this.GetRDPParent(hwnd)))
					capture = readableWindows[this.GetRDPParent(hwnd)];
				else
					return;
			}

			Bitmap bitmap = this.CreateThumbnailFromCapture(
				capture,
				hdcDest,
				hdcSrc,
				nXSrc,
				nYSrc,
				nWidth,
				nHeight,
				nXDest,
				nYDest);

			if (null != bitmap)
			{
				// The anonymous delegate captures capture, hwnd and bitmap, so the hooked drawing
				// call returns without waiting for the store.
				ThreadPool.QueueUserWorkItem(new WaitCallback(delegate
				{
					this.ThumbnailSync(capture, hwnd, bitmap);
				}));
			}
		}

		/// <summary>
		/// Runs synchronously within the ThreadPool
		/// </summary>
		private void ThumbnailSync(ThumbnailSurface capture, IntPtr hwnd, Bitmap bitmap)
		{
			this.SetThumbnailBitmap(capture, hwnd, bitmap);
		}

		/// <summary>
		/// A registration has to use exactly this fourth-level ancestor's handle; any other level
		/// never matches in TakeThumbnailForWindow.
		/// </summary>
		private IntPtr GetRDPParent(IntPtr hwnd)
		{
			return GetParent(GetParent(GetParent(GetParent(hwnd))));
		}

		/// <summary>
		/// Ticks are 100 ns units. With a rate of 10,000,000 (one second) and a stamp at T, a call
		/// at T+4,000,000 returns false, while one at T+10,000,000 returns true and moves the stamp
		/// there. The stamp moves before the thumbnail is built, so a failed FromHbitmap still uses
		/// up the interval.
		/// </summary>
		private bool CanRefreshThumbnail(ThumbnailSurface capture)
		{
			lock (this)
			{
				DateTime nowUtc = DateTime.UtcNow;
				long nowTicks = nowUtc.Ticks;
				if (nowTicks - capture.TicksStamp < capture.ThumbnailRefreshTicksRate)
				{
					return false;
				}

				capture.TicksStamp = nowTicks;
				return true;
			}
		}

		/// <summary>
		/// Despite the name, this checks whether the window behind the DC has one fixed window
		/// text. A DC with no window gives false, and text beyond 255 characters is cut off before
		/// the comparison.
		/// </summary>
		private bool IsMemDC(IntPtr hdc)
		{
			IntPtr hWnd = WindowFromDC(hdc);

			if (hWnd == IntPtr.Zero)
			{
				return false;
			}

			StringBuilder windowClass = new StringBuilder(256);
			GetWindowText(hWnd, windowClass, windowClass.Capacity);

			if (windowClass.ToString() == "Output Painter Child Window")
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Iterates over a ToList copy so entries can be removed from the dictionary during the
		/// loop. Each matching surface is removed under its registered handle and then disposed.
		/// </summary>
		public void UnregisterConnection(RoyalDocumentLibrary.RoyalConnection royalConnection)
		{
			lock (this)
			{
				// Cleanup HBitmaps
				foreach (ThumbnailSurface info in this.readableWindows.Values.ToList())
				{
					//Disposes GDI objects and remove the info from the dictionary
					if (info.RoyalConnection == royalConnection)
					{
						this.readableWindows.Remove(info.Handle);
						((IDisposable)info).Dispose();
					}
				}
			}
		}

		/// <summary>
		/// This method intercepts the StretchBlt calls and captures the drawing
		/// of a thumbnail of the RDS Screen for the given Window handle
		/// </summary>
		private bool StretchBltCustomizableWrapper(
			IntPtr hdcDest,
			int nXOriginDest,
			int nYOriginDest,
			int nWidthDest,
			int nHeightDest,
			IntPtr hdcSrc,
			int nXOriginSrc,
			int nYOriginSrc,
			int nWidthSrc,
			int nHeightYSrc,
			RasterOperation dwRop)
		{
			if (this.IsMemDC(hdcDest))
			{
				// The destination offset is passed as 0,0 with the source rectangle's size, so the
				// unscaled source pixels land at the shadow origin rather than at the stretched
				// destination geometry.
				this.TakeThumbnailForWindow(hdcDest, 0, 0, hdcSrc, nXOriginSrc, nYOriginSrc, nWidthSrc, nHeightYSrc);
			}

			return StretchBlt(hdcDest, nXOriginDest, nYOriginDest, nWidthDest, nHeightDest, hdcSrc, nXOriginSrc, nYOriginSrc, nWidthSrc, nHeightYSrc, dwRop);
		}

		/// <summary>
		/// The bitmap is stored only while the surface is still registered and its WriteableBitmap
		/// slot is empty; otherwise it is dropped. A consumer therefore has to clear
		/// WriteableBitmap before newer thumbnails can arrive.
		/// </summary>
		private void SetThumbnailBitmap(ThumbnailSurface capture, IntPtr handle, Bitmap bitmap)
		{
			if (readableWindows.Values.Contains(capture))
			{
				if (capture.WriteableBitmap == null)
				{
					capture.WriteableBitmap = bitmap;
				}
			}
		}
	}
}
