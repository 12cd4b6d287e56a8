/*
 * Event hub data that carries one RoyalBase as SelectedObject for connection state change
 * handlers.
 */
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Events
{
    public class ConnectionStateChangedEventArgs : EventHubEventArgs
    {
        public RoyalBase SelectedObject { get; set; }
    }
}
