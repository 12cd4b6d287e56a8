// Stand-in for the management server (the endpoint service that runs management module requests for the machines
// it manages), which is not part of this repository: a request handed to it for an endpoint on this machine
// (localhost, a loopback address, this machine's own name or address; any port) is run here through
// ServerRequestProcessor, with the module assemblies beside this one, and answered with the server's response XML.
// An endpoint on any other host fails as an unreachable server does: the resolver's error for a name that doesn't
// resolve, a refused connection otherwise.
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace CytaTro.Server.RoyalServer
{
    public static class ManagementServer
    {
        public static string SendRequest(string host, int port, RoyalServerRequest request)
        {
            var own = NetworkInterface.GetAllNetworkInterfaces().SelectMany(i => i.GetIPProperties().UnicastAddresses).Select(u => u.Address);
            if (!Dns.GetHostAddresses(host).Any(a => IPAddress.IsLoopback(a) || own.Contains(a)))
            {
                throw new SocketException((int)SocketError.ConnectionRefused);
            }
            return new ServerRequestProcessor { ModulePath = typeof(ManagementServer).Assembly.Location }.Process(request);
        }
    }
}
