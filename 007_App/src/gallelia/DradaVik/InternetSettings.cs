using System.Runtime.InteropServices;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Internet Explorer feature controls for the web browser controls of this process.
	/// </summary>
	public static class InternetSettings
	{
		/// <summary>
		/// INTERNETFEATURELIST values.
		/// </summary>
		public enum InternetFeature
		{
			DisableNavigationSounds = 21
		}

		/// <summary>
		/// Returns an HRESULT; flags 2 is SET_FEATURE_ON_PROCESS.
		/// </summary>
		[DllImport("urlmon.dll")]
		[return: MarshalAs(UnmanagedType.Error)]
		public static extern int CoInternetSetFeatureEnabled(InternetFeature feature, [MarshalAs(UnmanagedType.U4)] int flags, bool enable);
	}
}
