/*
 * Empty EventArgs subclass that the event hub data types derive from; it adds no members.
 */
using RoyalDocumentLibrary;
using System;

namespace gallelia.DradaVik.Events
{
    public class EventHubEventArgs : EventArgs
    {
    }
}
