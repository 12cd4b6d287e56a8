/*
 * Base for endpoint commands, each with a name, a list of declared arguments and a request handler
 * that writes into a ResponseBuilder. CheckRequiredArguments compares a request's arguments
 * against that list before a command relies on them.
 */
using System;
using System.Collections.Generic;

namespace CytaTro.Server.RoyalServer
{
    public abstract class RoyalManagementEndpointModuleCommandBase
    {
        public abstract string Name { get; }

        public List<RoyalManagementEndpointModuleCommandArgument> Arguments { get; } = new List<RoyalManagementEndpointModuleCommandArgument>();

        public abstract void HandleRequest(RoyalServerRequest request, ResponseBuilder builder);

        /// <summary>
        /// Throws for the first required argument that the request does not carry.
        /// </summary>
        public void CheckRequiredArguments(Dictionary<string, string> arguments)
        {
            foreach (var argument in Arguments)
            {
                // A null dictionary makes every required argument missing, while optional
                // arguments are never checked. List order decides which missing name is reported.
                if (argument.Required && (arguments == null || !arguments.ContainsKey(argument.Name)))
                {
                    throw new ArgumentException(string.Format("Argument missing: '{0}'", argument.Name));
                }
            }
        }
    }
}
