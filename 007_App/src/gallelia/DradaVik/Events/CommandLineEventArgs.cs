/*
 * Event hub data that carries one CommandLineArguments instance for its handlers.
 */
using ns27;

namespace gallelia.DradaVik.Events
{
    public class CommandLineEventArgs : EventHubEventArgs
    {
        public CommandLineArguments Arguments { get; set; }
    }
}
