// Stand-in for the management server's Processes module (RoyalServer.ManagementEndpoint.Module.Processes), which
// lists and ends Windows processes through WMI: here the processes of this machine through System.Diagnostics.Process.
// Columns that Process has no source for (owner, command line, description, I/O counts, peak pool usage) stay empty.
using CytaTro.Server.RoyalServer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace RoyalServer.ManagementEndpoint.Module.Processes
{
    public class Module_Processes : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.Processes"; }
        }

        public Module_Processes()
        {
            Commands.Add(new ModuleCommand_ListProcesses());
            Commands.Add(new ModuleCommand_TerminateProcess());
        }
    }

    class ModuleCommand_ListProcesses : RoyalManagementEndpointModuleCommandBase
    {
        public override string Name
        {
            get { return "ListProcesses"; }
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            builder.AddResultTableColumn("Caption", "Name", typeof(string), true, false);
            builder.AddResultTableColumn("ProcessId", "PID", typeof(int), true, false);
            builder.AddResultTableColumn("Handle", "Handle", typeof(string), true, false);
            builder.AddResultTableColumn("CreationDate", "Creation Date", typeof(DateTime), true, true);
            builder.AddResultTableColumn("Owner", "Process Owner", typeof(string), true, true);
            builder.AddResultTableColumn("WorkingSetSize", "Working Set", typeof(long), true, false);
            builder.AddResultTableColumn("ThreadCount", "Thread Count", typeof(int), true, false);
            builder.AddResultTableColumn("SessionId", "Session Id", typeof(int), true, false);
            builder.AddResultTableColumn("__ComputerName", "__ComputerName", typeof(string), true, false);
            builder.AddResultTableColumn("CSName", "CSName", typeof(string), true, false);
            builder.AddResultTableColumn("CommandLine", "Command Line", typeof(string), true, true);
            builder.AddResultTableColumn("Description", "Description", typeof(string), true, true);
            builder.AddResultTableColumn("VirtualSize", "Virtual Size", typeof(long), true, false);
            builder.AddResultTableColumn("ExecutablePath", "Executable Path", typeof(string), true, true);
            builder.AddResultTableColumn("PeakVirtualSize", "Peak Virtual Size", typeof(long), true, false);
            builder.AddResultTableColumn("Priority", "Priority", typeof(int), true, false);
            builder.AddResultTableColumn("QuotaNonPagedPoolUse", "Quota NonPaged PoolUse", typeof(long), true, false);
            builder.AddResultTableColumn("WriteTransferCount", "Write TransferCount", typeof(long), true, true);
            builder.AddResultTableColumn("WriteOperationCount", "Write OperationCount", typeof(long), true, true);
            builder.AddResultTableColumn("ReadTransferCount", "Read TransferCount", typeof(long), true, true);
            builder.AddResultTableColumn("ReadOperationCount", "Read OperationCount", typeof(long), true, true);
            builder.AddResultTableColumn("QuotaPeakPagedPoolUsage", "Quota Peak Paged PoolUsage", typeof(long), true, true);
            builder.AddResultTableColumn("QuotaPeakNonPagedPoolUsage", "Quota Peak NonPaged PoolUsage", typeof(long), true, true);
            builder.AddResultTableColumn("QuotaPagedPoolUse", "Quota Paged PoolUse", typeof(long), true, false);

            Process[] allProcesses = Process.GetProcesses().OrderBy(p => p.Id).ToArray();
            long maxRecords = request.RequestMaxRecords;
            if (maxRecords == 0)
                maxRecords = allProcesses.Length;

            for (long index = request.RequestRecordOffset; index < request.RequestRecordOffset + maxRecords; index++)
            {
                if (index < 0 || index >= allProcesses.Length)
                    break;

                Process process = allProcesses[index];
                try
                {
                    builder.AddResultTableRow(new object[] {
                        process.ProcessName, process.Id, process.Id.ToString(), process.StartTime, null, process.WorkingSet64,
                        process.Threads.Count, process.SessionId, request.DestinationHostnames, Environment.MachineName, null, null,
                        process.VirtualMemorySize64, process.MainModule.FileName, process.PeakVirtualMemorySize64, process.BasePriority,
                        process.NonpagedSystemMemorySize64, null, null, null, null, null, null, process.PagedSystemMemorySize64
                    });
                }
                catch (InvalidOperationException)
                {
                    // the process ended while it was read
                }
            }
            builder.TotalRecords = allProcesses.Length;
        }
    }

    class ModuleCommand_TerminateProcess : RoyalManagementEndpointModuleCommandBase
    {
        private static readonly string ARGUMENT_HANDLE = "Handle";
        private static readonly string ARGUMENT_TIMEOUT = "Timeout";

        public override string Name
        {
            get { return "TerminateProcess"; }
        }

        public ModuleCommand_TerminateProcess()
        {
            Arguments.Add(new RoyalManagementEndpointModuleCommandArgument(ARGUMENT_HANDLE, true, ""));
            Arguments.Add(new RoyalManagementEndpointModuleCommandArgument(ARGUMENT_TIMEOUT, false, "1000"));
        }

        public override void HandleRequest(RoyalServerRequest request, ResponseBuilder builder)
        {
            CheckRequiredArguments((Dictionary<string, string>)request.RequestArguments);

            var arguments = (Dictionary<string, string>)request.RequestArguments;
            using (Process process = Process.GetProcessById(int.Parse(Arguments.First(a => a.Name == ARGUMENT_HANDLE).GetValue(arguments))))
            {
                process.Kill();
                process.WaitForExit(int.Parse(Arguments.First(a => a.Name == ARGUMENT_TIMEOUT).GetValue(arguments)));
            }
        }
    }
}
