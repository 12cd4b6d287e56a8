// Stand-in for the management server (the endpoint service that runs management module requests for the machines
// it manages), which is not part of this repository: a request handed to it is run on this machine through
// ServerRequestProcessor, with the module assemblies beside this one, and answered with the server's response XML.
namespace CytaTro.Server.RoyalServer
{
    public static class ManagementServer
    {
        public static string SendRequest(RoyalServerRequest request)
        {
            return new ServerRequestProcessor { ModulePath = typeof(ManagementServer).Assembly.Location }.Process(request);
        }
    }
}
