using System;
using System.Diagnostics;
using System.Threading;
using App.ButtonPainting;
using gallelia.DradaVik.Properties;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Holds the named mutex (Settings.MutexId) that marks the first running instance.
	/// </summary>
	public static class SingleInstance
	{
		/// <summary>
		/// Posted to the first instance's main window to bring it forward (WM_APP + 1).
		/// </summary>
		public const int WM_SHOWFIRSTINSTANCE = 0x8001;

		private static Mutex mutex;

		/// <summary>
		/// The mutex name: MutexId filled with the program and the user name, so each user has
		/// one instance.
		/// </summary>
		public static string InstanceName
		{
			get { return string.Format(Settings.Default.MutexId, "DradaVik", Environment.UserName); }
		}

		/// <summary>
		/// True when this process is the first instance and now holds the mutex.
		/// </summary>
		public static bool Start()
		{
			bool createdNew;
			mutex = new Mutex(true, InstanceName, out createdNew);
			return createdNew;
		}

		/// <summary>
		/// Asks the main window of the first instance, another process of this program, to come
		/// to the front.
		/// </summary>
		public static void ShowFirstInstance()
		{
			using (Process current = Process.GetCurrentProcess())
			{
				foreach (Process process in Process.GetProcessesByName(current.ProcessName))
				{
					if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero)
					{
						NativeWindowMethods.PostMessage(process.MainWindowHandle, WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);
					}
					process.Dispose();
				}
			}
		}

		public static void Stop()
		{
			mutex.ReleaseMutex();
			mutex.Close();
		}
	}
}
