// Stand-in for the management server's TerminalServices module (RoyalServer.ManagementEndpoint.Module.TerminalServices),
// which lists Terminal Services sessions through the Windows session API. This machine has no Terminal Services:
// GetSessions answers with the columns the sessions view reads and no rows.
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;

namespace RoyalServer.ManagementEndpoint.Module.TerminalServices
{
    public class Module_TerminalServices : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.TerminalServices"; }
        }

        public Module_TerminalServices()
        {
            Commands.Add(new ModuleCommand_GetSessions());
        }
    }

    class ModuleCommand_GetSessions : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "GetSessions"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("WindowStationName", "Window Station Name", typeof(string), true, false);
            builder.AddResultTableColumn("UserName", "User Name", typeof(string), true, true);
            builder.AddResultTableColumn("SessionId", "Session ID", typeof(int), true, false);
            builder.AddResultTableColumn("ConnectionState", "Connection State", typeof(string), true, false);
            builder.AddResultTableColumn("ClientName", "Client Name", typeof(string), true, true);
            builder.AddResultTableColumn("IdleTime", "Idle Time", typeof(TimeSpan), true, true);
            builder.AddResultTableColumn("LoginTime", "Login Time", typeof(DateTime), true, true);
            builder.AddResultTableColumn("ConnectTime", "Connect Time", typeof(DateTime), true, true);
            builder.AddResultTableColumn("DisconnectTime", "Disconnect Time", typeof(DateTime), true, true);
            builder.AddResultTableColumn("ClientIPAddress", "Client IP Address", typeof(string), true, true);
            builder.AddResultTableColumn("LastInputTime", "Last Input Time", typeof(DateTime), true, true);
            builder.AddResultTableColumn("DesktopWidth", "Desktop Width", typeof(int), true, true);
            builder.AddResultTableColumn("DesktopHeight", "Desktop Height", typeof(int), true, true);
            builder.AddResultTableColumn("ColorDepth", "Color Depth", typeof(int), true, true);
            builder.AddResultTableColumn("DomainName", "Domain Name", typeof(string), true, true);
            builder.AddResultTableColumn("CurrentTime", "Current Time", typeof(DateTime), true, true);
            builder.AddResultTableColumn("BuildNumber", "Build Number", typeof(int), true, true);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);
            builder.TotalRecords = 0;
        }
    }
}
