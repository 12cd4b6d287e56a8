using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;

namespace CytaTro.UpdateHandling
{
	/// <summary>
	/// A version offered by the update server (read from its version information XML), and the
	/// version helpers for the running program.
	/// </summary>
	[XmlRoot("VersionInfo")]
	public class RoyalVersionInfo
	{
		public int Major { get; set; }

		public int Minor { get; set; }

		public int Build { get; set; }

		/// <summary>
		/// The build number shown to the user ("Build #...").
		/// </summary>
		public int MinorRevision { get; set; }

		/// <summary>
		/// Where the installer (.msi) of this version is downloaded from.
		/// </summary>
		public string DownloadURL { get; set; }

		/// <summary>
		/// HTML shown in the update dialog.
		/// </summary>
		public string ReleaseNotes { get; set; }

		[XmlIgnore]
		public Exception LastException { get; set; }

		/// <summary>
		/// Betas are built with an odd revision number, releases with an even one.
		/// </summary>
		public static bool IsBeta(string revision)
		{
			int number;
			return int.TryParse(revision, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && number % 2 == 1;
		}

		/// <summary>
		/// Major.Minor.Build.Revision of the running program.
		/// </summary>
		public static string GetAssemblyVersionString()
		{
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <summary>
		/// Major.Minor.Build.MinorRevision of an offered version.
		/// </summary>
		public static string GetAvailableVersionString(RoyalVersionInfo versionInfo)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", versionInfo.Major, versionInfo.Minor, versionInfo.Build, versionInfo.MinorRevision);
		}

		/// <summary>
		/// A version string as one comparable number, 16 bits a part; 0 when the text is no
		/// version (e.g. empty).
		/// </summary>
		public static long GetFullAssemblyVersion(string version)
		{
			Version parsed;
			if (!Version.TryParse(version, out parsed))
			{
				return 0;
			}
			return ((long)parsed.Major << 48) | ((long)parsed.Minor << 32) | ((long)Math.Max(parsed.Build, 0) << 16) | (long)Math.Max(parsed.Revision, 0);
		}
	}
}
