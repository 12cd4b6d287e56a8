/*
 * Describes one named argument of an endpoint command: whether it is required, and the fallback
 * text used when a request leaves it out.
 */
using System.Collections.Generic;

namespace CytaTro.Server.RoyalServer
{
    public class RoyalManagementEndpointModuleCommandArgument
    {
        public string Name { get; set; }
        public bool Required { get; set; }
        public string DefaultValue { get; set; }

        public RoyalManagementEndpointModuleCommandArgument(string name, bool required, string defaultValue)
        {
            Name = name;
            Required = required;
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// The request's value, or DefaultValue when the request does not carry this argument.
        /// </summary>
        public string GetValue(Dictionary<string, string> arguments)
        {
            string value;
            // A null dictionary counts as carrying no arguments. A key that is present returns its
            // value, even when that value is null, and not DefaultValue.
            if (arguments != null && arguments.TryGetValue(Name, out value))
            {
                return value;
            }
            return DefaultValue;
        }
    }
}
