/*
 * Event data holding one log entry, set once by the constructor and read-only afterwards.
 */
using System;

namespace RoyalDocumentLibrary
{
    public class RoyalLogEntryAddedEventArgs : EventArgs
    {
        public RoyalLogEntryAddedEventArgs(RoyalLogEntry addedLogEntry)
        {
            AddedLogEntry = addedLogEntry;
        }

        public RoyalLogEntry AddedLogEntry { get; private set; }
    }
}
