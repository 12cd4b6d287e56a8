// Stand-in for the management server's EventLog module (RoyalServer.ManagementEndpoint.Module.EventLog), which reads
// Windows event logs through WMI. This machine has no Windows event logs: GetLogfileNames and GetEntries answer with
// the columns the event views read and no rows.
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;

namespace RoyalServer.ManagementEndpoint.Module.EventLog
{
    public class Module_EventLog : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.EventLog"; }
        }

        public Module_EventLog()
        {
            Commands.Add(new ModuleCommand_GetLogfileNames());
            Commands.Add(new ModuleCommand_GetEntries());
        }
    }

    class ModuleCommand_GetLogfileNames : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "GetLogfileNames"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("LogfileName", "Log", typeof(string), true, false);
            builder.TotalRecords = 0;
        }
    }

    class ModuleCommand_GetEntries : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "GetEntries"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("Level", "Level", typeof(string), true, false);
            builder.AddResultTableColumn("Logged", "Logged", typeof(DateTime), true, false);
            builder.AddResultTableColumn("Source", "Source", typeof(string), true, false);
            builder.AddResultTableColumn("EventID", "Event ID", typeof(uint), true, false);
            builder.AddResultTableColumn("User", "User", typeof(string), true, true);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);
            builder.AddResultTableColumn("Log", "Log", typeof(string), true, false);
            builder.AddResultTableColumn("Computer", "Computer", typeof(string), true, false);
            builder.AddResultTableColumn("Message", "Message", typeof(string), true, true);
            builder.AddResultTableColumn("Index", "Index", typeof(uint), true, false);
            builder.AddResultTableColumn("TaskCategory", "Task Category", typeof(string), true, true);
            builder.TotalRecords = 0;
        }
    }
}
