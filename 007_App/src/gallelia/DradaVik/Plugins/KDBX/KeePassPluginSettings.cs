/*
 * Holds a KeePass path and the last key file for a plugin, on top of whatever GenericSettingsBase
 * supplies.
 */
using System.Xml.Serialization;

namespace gallelia.DradaVik.Plugins.KDBX
{
	public class KeePassPluginSettings : GenericSettingsBase
	{
		private string keePassPath;

		private string lastKeyFile;

		public string KeePassPath
		{
			get
			{
				return this.keePassPath;
			}
			set
			{
				this.keePassPath = value;
			}
		}

		public string LastKeyFile
		{
			get
			{
				return this.lastKeyFile;
			}
			set
			{
				this.lastKeyFile = value;
			}
		}

		/// <summary>
		/// Both strings start empty rather than null, though the setters still accept null
		/// afterwards.
		/// </summary>
		public KeePassPluginSettings()
		{
			this.KeePassPath = string.Empty;
			this.LastKeyFile = string.Empty;
		}
	}
}
