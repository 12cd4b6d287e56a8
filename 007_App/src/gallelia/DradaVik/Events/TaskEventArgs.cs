/*
 * Event hub data pairing a RoyalTask with a single target connection and a list of target
 * connections.
 */
using RoyalDocumentLibrary;
using System.Collections.Generic;

namespace gallelia.DradaVik.Events
{
    public class TaskEventArgs : EventHubEventArgs
    {
        public RoyalTask Task { get; set; }

        public RoyalConnection TargetConnection { get; set; }

        public List<RoyalConnection> TargetConnections { get; set; }
    }
}
