// Stand-in for the management server's WindowsServices module (RoyalServer.ManagementEndpoint.Module.WindowsServices),
// which lists Windows services through WMI. This machine has no Windows services: ListServices answers with the
// columns the services view reads and no rows.
using CytaTro.Server.RoyalServer;
using System.Collections.Generic;

namespace RoyalServer.ManagementEndpoint.Module.WindowsServices
{
    public class Module_WindowsServices : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.WindowsServices"; }
        }

        public Module_WindowsServices()
        {
            Commands.Add(new ModuleCommand_ListServices());
        }
    }

    class ModuleCommand_ListServices : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "ListServices"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("DisplayName", "Display Name", typeof(string), true, false);
            builder.AddResultTableColumn("State", "State", typeof(string), true, false);
            builder.AddResultTableColumn("StartMode", "Startup Type", typeof(string), true, false);
            builder.AddResultTableColumn("StartName", "Log On As", typeof(string), true, true);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);
            builder.AddResultTableColumn("SystemName", "System Name", typeof(string), true, false);
            builder.AddResultTableColumn("Description", "Description", typeof(string), true, true);
            builder.AddResultTableColumn("Name", "Name", typeof(string), true, false);
            builder.AddResultTableColumn("DesktopInteract", "Desktop Interact", typeof(bool), true, false);
            builder.AddResultTableColumn("ErrorControl", "Error Control", typeof(string), true, false);
            builder.AddResultTableColumn("ServiceType", "Service Type", typeof(string), true, false);
            builder.AddResultTableColumn("ProcessId", "Process Id", typeof(uint), true, false);
            builder.AddResultTableColumn("PathName", "Path Name", typeof(string), true, true);
            builder.AddResultTableColumn("ExitCode", "Exit Code", typeof(uint), true, false);
            builder.AddResultTableColumn("Started", "Started", typeof(bool), true, false);
            builder.TotalRecords = 0;
        }
    }
}
