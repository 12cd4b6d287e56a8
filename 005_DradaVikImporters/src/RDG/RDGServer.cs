/*
 * A server entry in the parsed tree. parent is the enclosing group, or null for servers directly
 * under the file element, and it is where inherited settings are looked up. Every settings block
 * is created non-null with inherit false, so GetServer only replaces or flags the blocks the XML
 * names.
 */
using RoyalDocumentLibrary;

namespace DradaVik.Importers.RDG
{
    public class RDGServer
    {
        public RDGGroup parent { get; set; }

        public string name { get; set; }

        public string displayName { get; set; }

        public string comment { get; set; }

        public RDGLogonCredentials logonCredentials { get; set; }

        public RDGConnectionSettings connectionSettings { get; set; }

        public RDGGatewaySettings gatewaySettings { get; set; }

        public RDGRemoteDesktop remoteDesktop { get; set; }

        public RDGLocalResources localResources { get; set; }

        public RDGSecuritySettings securitySettings { get; set; }

        public RDGServer()
        {
            logonCredentials = new RDGLogonCredentials();
            connectionSettings = new RDGConnectionSettings();
            gatewaySettings = new RDGGatewaySettings();
            remoteDesktop = new RDGRemoteDesktop();
            localResources = new RDGLocalResources();
            securitySettings = new RDGSecuritySettings();
        }
    }
}
