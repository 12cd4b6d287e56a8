using System.Management;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Name and service pack of the operating system, read from WMI (Win32_OperatingSystem).
	/// </summary>
	public class OperatingSystemInfo
	{
		public OperatingSystemInfo()
		{
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption, CSDVersion FROM Win32_OperatingSystem"))
			{
				foreach (ManagementBaseObject os in searcher.Get())
				{
					this.Caption = (string)os["Caption"];
					this.CSDVersion = (string)os["CSDVersion"];
				}
			}
		}

		public string Caption { get; private set; }

		public string CSDVersion { get; private set; }
	}
}
