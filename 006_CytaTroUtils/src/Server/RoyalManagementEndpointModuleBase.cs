using System.Collections.Generic;

namespace CytaTro.Server.RoyalServer
{
    /// <summary>
    /// A management module: ServerRequestProcessor finds it by ModuleID in its assembly and runs
    /// the command whose Name the request gives.
    /// </summary>
    public abstract class RoyalManagementEndpointModuleBase
    {
        public abstract string ModuleID { get; }

        public List<RoyalManagementEndpointModuleCommandBase> Commands { get; } = new List<RoyalManagementEndpointModuleCommandBase>();

        public virtual string GetModuleVersion()
        {
            return GetType().Assembly.GetName().Version.ToString();
        }
    }
}
