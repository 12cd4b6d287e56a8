using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CytaTro.Utils;

namespace CytaTro.Server.RoyalServer
{
    /// <summary>
    /// Runs a request on this machine through the management modules and answers with the
    /// RoyalServerResponse as XML. The module is looked for in the assembly at ModulePath first,
    /// then in the other module assemblies (RoyalServer.ManagementEndpoint.Module.*.dll) beside it.
    /// </summary>
    public class ServerRequestProcessor
    {
        public string ModulePath { get; set; }

        public string Process(RoyalServerRequest request)
        {
            var response = new RoyalServerResponse { RequestID = request.RequestID, ResponseState = ResponseStates.Success };
            try
            {
                var modulePaths = new[] { ModulePath }.Concat(Directory.GetFiles(Path.GetDirectoryName(ModulePath), "RoyalServer.ManagementEndpoint.Module.*.dll"));
                var module = modulePaths.SelectMany(path => Assembly.LoadFrom(path).GetTypes())
                    .Where(t => !t.IsAbstract && typeof(RoyalManagementEndpointModuleBase).IsAssignableFrom(t))
                    .Select(t => (RoyalManagementEndpointModuleBase)Activator.CreateInstance(t))
                    .FirstOrDefault(m => m.ModuleID == request.RequestModule);
                if (module == null)
                {
                    throw new InvalidOperationException(string.Format("Module not found: '{0}'", request.RequestModule));
                }

                var command = module.Commands.FirstOrDefault(c => c.Name == request.RequestCommand);
                if (command == null)
                {
                    throw new InvalidOperationException(string.Format("Command not found: '{0}'", request.RequestCommand));
                }

                var builder = new ResponseBuilder();
                command.HandleRequest(request, builder);
                response.ServiceResponses.Add(new RoyalServerServiceResponse { ResponseData = builder.ResultTable.ToXml(), TotalRecords = builder.TotalRecords });
            }
            catch (Exception ex)
            {
                response.ResponseState = ResponseStates.Error;
                response.ResponseErrorText = ex.Message;
                response.ResponseErrorInfo = RUSerializableException.FromException(ex);
            }
            return RUSerialization.Serialize(response);
        }
    }
}
