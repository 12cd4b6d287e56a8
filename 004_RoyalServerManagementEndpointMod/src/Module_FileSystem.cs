/*
 * Defines the file system module. It exposes a fixed module ID, reports its version from its own
 * assembly, and registers the ListDrives and FilesInDirectory commands in its constructor.
 */
using CytaTro.Server.RoyalServer;
using System.Reflection;

namespace RoyalServer.ManagementEndpoint.Module.FileSystem
{
    public class Module_FileSystem : RoyalManagementEndpointModuleBase
    {
        public override string ModuleID
        {
            get { return "RoyalServer.ManagementEndpoint.Module.FileSystem"; }
        }
        public override string GetModuleVersion()
        {
            return Assembly.GetAssembly(typeof(Module_FileSystem)).GetName().Version.ToString();
        }

        public Module_FileSystem()
        {
            Commands.Add(new ModuleCommand_ListDrives());
            Commands.Add(new ModuleCommand_FilesInDirectory());
        }
    }
}
