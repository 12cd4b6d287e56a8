/*
 * Holds one level's gateway options; the importer maps logonMethod 0 to custom credentials, 1 to a
 * password prompt and any other value to UsingRDP.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGGatewaySettings
	{
		public bool inherit { get; set; }

		public string userName { get; set; }

		public string domain { get; set; }

		public string password { get; set; }

		public bool enabled { get; set; }

		public string hostName { get; set; }

		public int logonMethod { get; set; }

		public bool localBypass { get; set; }

		public bool credSharing { get; set; }

		public RDGGatewaySettings()
		{
		}
	}
}
