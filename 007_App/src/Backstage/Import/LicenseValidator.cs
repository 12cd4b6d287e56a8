using System;
using System.Globalization;
using System.IO;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Properties;

namespace Backstage.Import
{
	/// <summary>
	/// Checks licence keys and keeps the entered licence (name and key) in the configuration
	/// folder. No key is accepted: every key is refused as invalid, so the program runs as the
	/// unregistered "Free Shareware License".
	/// </summary>
	internal static class LicenseValidator
	{
		private static string LicenseFilePath
		{
			get { return Path.Combine(Settings.Default.ConfigurationPath.ExpandPath(""), "gallelia.DradaVik.License.config"); }
		}

		/// <summary>
		/// Checks the stored licence, if any, and sets the result as EventHub's licence state
		/// without raising LicenseUpdated.
		/// </summary>
		public static void LoadLicense()
		{
			if (!File.Exists(LicenseFilePath))
			{
				EventHub.Hub.LicenseInformation = new LicenseState();
				return;
			}
			string[] lines = File.ReadAllLines(LicenseFilePath);
			ApplyLicense(lines.Length > 0 ? lines[0] : string.Empty, lines.Length > 1 ? lines[1] : string.Empty);
		}

		/// <summary>
		/// Checks a key for a licensee and sets the result as EventHub's licence state. Every key
		/// is refused.
		/// </summary>
		public static void ApplyLicense(string licensedTo, string licenseKey)
		{
			EventHub.Hub.LicenseInformation = new LicenseState { State = LicenseState.LicenseStatus.InvalidKey };
		}

		public static void SaveLicense(LicenseState license)
		{
			File.WriteAllLines(LicenseFilePath, new string[] { license.LicensedTo, license.LicenseKey });
		}

		public static void ClearLicense()
		{
			if (File.Exists(LicenseFilePath))
			{
				File.Delete(LicenseFilePath);
			}
		}

		/// <summary>
		/// The date after "Exp:" in a licensee text, e.g. "Jane Doe (Exp: 2016-05-01)".
		/// </summary>
		public static DateTime GetExpiryDate(string licensedTo)
		{
			string date = licensedTo.Substring(licensedTo.IndexOf("Exp:", StringComparison.Ordinal) + 4).Trim().TrimEnd(')').Trim();
			return DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
