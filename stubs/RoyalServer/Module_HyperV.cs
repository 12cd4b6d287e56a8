// Stand-in for the management server's HyperV module (RoyalServer.ManagementEndpoint.Module.HyperV), which lists
// Hyper-V virtual machines through WMI. This machine has no Hyper-V: GetInstances answers with the columns the
// Hyper-V view reads and no rows.
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;

namespace RoyalServer.ManagementEndpoint.Module.HyperV
{
    public class Module_HyperV : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.HyperV"; }
        }

        public Module_HyperV()
        {
            Commands.Add(new ModuleCommand_GetInstances());
        }
    }

    class ModuleCommand_GetInstances : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "GetInstances"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("Name", "Name", typeof(string), true, false);
            builder.AddResultTableColumn("State", "State", typeof(string), true, false);
            builder.AddResultTableColumn("Health", "Health", typeof(string), true, true);
            builder.AddResultTableColumn("OperationalStatus", "Operational Status", typeof(string), true, true);
            builder.AddResultTableColumn("Uptime", "Uptime", typeof(TimeSpan), true, true);
            builder.AddResultTableColumn("LastStateChange", "Last State Change", typeof(DateTime), true, true);
            builder.AddResultTableColumn("LastConfigChange", "Last Config Change", typeof(DateTime), true, true);
            builder.AddResultTableColumn("InstallDate", "Install Date", typeof(DateTime), true, true);
            builder.AddResultTableColumn("ProcessID", "Process ID", typeof(int), true, true);
            builder.AddResultTableColumn("VMID", "ID", typeof(string), true, false);
            builder.AddResultTableColumn("StateValue", "State Value", typeof(int), true, false);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);
            builder.TotalRecords = 0;
        }
    }
}
