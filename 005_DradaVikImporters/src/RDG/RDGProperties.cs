/*
 * Holds the name, comment and six settings blocks for the file or for a group. The constructor
 * fills every block with a default whose inherit flag is false. A level whose XML lacks a block
 * therefore uses these defaults rather than its parent's.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGProperties
	{
		public string name { get; set; }

		public string comment { get; set; }

		public RDGLogonCredentials logonCredentials { get; set; }

		public RDGConnectionSettings connectionSettings { get; set; }

		public RDGGatewaySettings gatewaySettings { get; set; }

		public RDGRemoteDesktop remoteDesktop { get; set; }

		public RDGLocalResources localResources { get; set; }

		public RDGSecuritySettings securitySettings { get; set; }

		public RDGProperties()
		{
			this.logonCredentials = new RDGLogonCredentials();
			this.connectionSettings = new RDGConnectionSettings();
			this.gatewaySettings = new RDGGatewaySettings();
			this.remoteDesktop = new RDGRemoteDesktop();
			this.localResources = new RDGLocalResources();
			this.securitySettings = new RDGSecuritySettings();
		}
	}
}
